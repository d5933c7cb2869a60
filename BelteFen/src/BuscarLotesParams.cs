/*
 * Carries the inputs of a lot search: the document to validate with its associated documents, a
 * cut-off date, lots already in memory, the user, the search type and a generic lot line, plus
 * switches for reserved quantity and proposing a default lot.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    [Serializable]
    public class BuscarLotesParams
    {
        public string SerieTipoDocAValidar { get; set; }

        public string SerieAValidar { get; set; }

        /// <summary>
        /// Numero de parture donde se asignaran los lotes encontrados
        /// </summary>
        public long NumeroAValidar { get; set; }

        public List<SerieNumero> DocsAsociados { get; set; }

        /// <summary>
        /// Hasta que fecha buscar lotes.
        /// </summary>
        public DateTime FechaHasta { get; set; }

        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check.
        /// </summary>
        public List<ArticuloLoteCantidadDTO> LotesEnMemoria { get; set; } = new List<ArticuloLoteCantidadDTO>(); 
        
        public string Usuario { get; set; }
        public BuscarLotesEnum Tipo { get; set; } 
        public LineaLoteGenerica Linea { get; set; }
        public bool TenerEnCuentaCantidadReservada { get; set; }
        public bool ProponerLotePorDefecto { get; set; }
    }
}
