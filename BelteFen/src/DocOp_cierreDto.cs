/*
 * Holds one entry of DocOpDto.DocsOp_cierres: an Id, a date and a non-null quantity, lot and
 * reference fields, and optional price, time and cost figures.
 */
#nullable disable

using System;

namespace BelteFen
{
    public class DocOp_cierreDto
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Same Guid type as DocOpDto.Id; the class holds no object reference back to it.
        /// </summary>
        public Guid Fk_op { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public string Ref_interna { get; set; }
        public int? Añada { get; set; }
        public string Observaciones { get; set; }
        public decimal? Precio { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public TimeSpan? Hora_inicio { get; set; }
        public TimeSpan? Hora_fin { get; set; }
        public decimal? Numero_personas { get; set; }
        public decimal? Coste_minimo { get; set; }
        public decimal? Coste_maximo { get; set; }
    }
}
