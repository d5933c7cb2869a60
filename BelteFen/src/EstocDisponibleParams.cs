using System;
using System.Collections.Generic;

namespace BelteFen
{
    [Serializable]
    public class EstocDisponibleParams
    {
        /// <summary>
        /// NULL si se verifican todos
        /// </summary>
        public int? Centro { get; set; }

        /// <summary>
        /// Restricción opcional de almacén
        /// </summary>
        public string? Almacen { get; set; }

        /// <summary>
        /// Restriccion de lote
        /// </summary>
        public string? Lote { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is DateTime.MinValue rather than "no
        /// limit".
        /// </summary>
        public DateTime FechaHasta
        { get; set; }

        /// <summary>
        /// Si envía nulo, no se excluye nada.
        /// </summary>
        public SerieNumero? DocAValidar
        { get; set; }

        /// <summary>
        /// Agregar los documentos que hay que no se han detectado en la consulta anterior
        /// por ser asociados al documento en edición.
        /// </summary>
        public List<SerieNumero>  DocsAsociados
        { get; set; } = new List<SerieNumero>();

        /// <summary>
        /// The lists start empty, so they are never null unless assigned null explicitly.
        /// </summary>
        public List<ArticuloLoteCantidadDTO> LotesEnMemoria
        { get; set; } = new List<ArticuloLoteCantidadDTO>();

        public List<string> Articulos
        { get; set; } = new List<string>();
        
        /// <summary>
        /// Both flags default to false when omitted.
        /// </summary>
        public bool IncluirNegativos { get; set; }
        public bool IncluirEtiquetas { get; set; }
    }
}
