/*
 * Holds an article's code and EAN data with ten tariff prices, each paired with its own update
 * date. The tariffs are separate numbered properties rather than a collection, so code that
 * handles all of them must name each one. Prices, dates and states are nullable. String limits
 * apply only under validation.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ArticulosEANDto
    {
        /// <summary>
        /// Id allows up to 72 characters, well above the 22 allowed for Codigo.
        /// </summary>
        [StringLength(72)]
        public string Id { get; set; } = null!;

        [StringLength(22)]
        public string Codigo { get; set; } = null!;

        public bool? Entrada_web { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; } = null!;

        public decimal? Tarifa1 { get; set; }

        public decimal? Tarifa2 { get; set; }

        public decimal? Tarifa3 { get; set; }

        public decimal? Tarifa4 { get; set; }

        public decimal? Tarifa5 { get; set; }

        public decimal? Tarifa6 { get; set; }

        public decimal? Tarifa7 { get; set; }

        public decimal? Tarifa8 { get; set; }

        public decimal? Tarifa9 { get; set; }

        public decimal? Tarifa10 { get; set; }

        /// <summary>
        /// Cantidad holds whole units as Int32?, while Cantidad_por_bulto further down is decimal?
        /// and can hold fractions.
        /// </summary>
        public Int32? Cantidad { get; set; }

        public Byte? Tipo_codigo { get; set; }

        [StringLength(50)]
        public string CodigoEAN { get; set; } = null!;

        /// <summary>
        /// A date pairs with its tariff only through the number in its name; the dates are declared
        /// in a different order from the tariffs, so code must match them by name, not by position.
        /// </summary>
        public DateTime? Fecha_act_tarifa2 { get; set; }

        public DateTime? Fecha_act_tarifa3 { get; set; }

        public DateTime? Fecha_act_tarifa1 { get; set; }

        public DateTime? Fecha_act_tarifa4 { get; set; }

        public DateTime? Fecha_act_tarifa5 { get; set; }

        public DateTime? Fecha_act_tarifa7 { get; set; }

        public DateTime? Fecha_act_tarifa8 { get; set; }

        public DateTime? Fecha_act_tarifa6 { get; set; }

        public DateTime? Fecha_act_tarifa9 { get; set; }

        public DateTime? Fecha_act_tarifa10 { get; set; }

        public decimal? Cantidad_por_bulto { get; set; }

        /// <summary>
        /// The Byte? states range from 0 to 255, or null.
        /// </summary>
        public Byte? Estado_inventario { get; set; }

        public Byte? Estado { get; set; }

        public Byte? Estado_tpv { get; set; }


    }
}
