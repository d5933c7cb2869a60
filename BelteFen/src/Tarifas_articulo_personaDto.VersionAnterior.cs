/*
 * Holds one record's values as plain auto-properties. Id, Tipo_tarifa and Tarifa_iva_incluido are
 * non-nullable and read as their defaults until assigned. The other value fields can be null.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Tarifas_articulo_personaDto
    {

        public Guid Id { get; set; }
        public string Fk_articulo { get; set; }
        public string Fk_persona { get; set; }
        public string Fk_representante { get; set; }
        /// <summary>
        /// Fecha_desde and Fecha_hasta are separate nullable values. Nothing here checks that one
        /// comes before the other.
        /// </summary>
        public DateTime? Fecha_desde { get; set; }
        public DateTime? Fecha_hasta { get; set; }
        public decimal? Precio { get; set; }
        /// <summary>
        /// Non-nullable byte: an unset value reads as 0.
        /// </summary>
        public byte Tipo_tarifa { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        public string Usuario { get; set; }
        public DateTime? Fecha_actualizacion { get; set; }
        public int? Num_actualizacion { get; set; }
        public string Gtin { get; set; }
        /// <summary>
        /// Int64? allows values above the Int32 range, or null.
        /// </summary>
        public Int64? Q_mayor_igual { get; set; }
    }

}
