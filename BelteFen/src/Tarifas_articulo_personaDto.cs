/*
 * Holds one Tarifas_articulo_persona record keyed by a Guid. Its string keys have length limits of
 * 22 and 15 characters, which DataAnnotations validation checks; assigning a value does not check
 * them.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarifas_articulo_personaDto
    {
        public System.Guid Id { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(15)]
        public string Fk_representante { get; set; }
        /// <summary>
        /// Fecha_desde and Fecha_hasta are each nullable, so either one may be left unset on its
        /// own.
        /// </summary>
        public Nullable<System.DateTime> Fecha_desde { get; set; }
        public Nullable<System.DateTime> Fecha_hasta { get; set; }
        /// <summary>
        /// Precio and Q_mayor_igual are nullable. Tipo_tarifa is a byte, limited to 0 through 255
        /// and 0 by default.
        /// </summary>
        public Nullable<decimal> Precio { get; set; }
        public byte Tipo_tarifa { get; set; }
        public bool Tarifa_iva_incluido { get; set; }
        [StringLength(30)]
        public string Usuario { get; set; }
        public Nullable<System.DateTime> Fecha_actualizacion { get; set; }
        public Nullable<int> Num_actualizacion { get; set; }
        [StringLength(30)]
        public string Gtin { get; set; }
        public Nullable<long> Q_mayor_igual { get; set; }
        public bool Tarifa_sin_descuentos { get; set; }
        public Tarifas_articulo_personaDto() {  }
    }
}
