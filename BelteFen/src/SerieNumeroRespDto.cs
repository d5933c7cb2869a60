/*
 * Response row for a document: optional id, series type, series, number, person code and name,
 * date, line, quantity and invoice total, plus auxiliary string, int and long slots. Every field
 * can hold null.
 */
using System;

namespace BelteFen
{
    [Serializable]
    public class SerieNumeroRespDto
    {
        public Guid? Id { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public string CodigoPersona { get; set; }
        /// <summary>
        /// Fecha del documento
        /// </summary>
        public DateTime? Fecha { get; set; }
        public int? Linea { get; set; }

        public decimal? Cantidad { get; set; }

        public string Auxiliar { get; set; }
        public int? AuxiliarInt { get; set; }
        public long? AuxLong { get; set; }

        public string NombreCompleto { get; set; }

        public decimal? TotalFactura { get; set; }
    }
}
