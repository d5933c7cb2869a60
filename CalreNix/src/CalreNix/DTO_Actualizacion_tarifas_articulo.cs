/*
 * Serializable record of a tariff update for one article: a Guid Id, an optional Fecha, the
 * article key and description, an Aplicada flag and twenty tariff values, Tarifa1 to Tarifa20.
 * Because each tariff is nullable, zero and a missing value are separate states.
 */
using System;

namespace CalreNix
{
    [Serializable]
    public class DTO_Actualizacion_tarifas_articulo
    {
        public System.Guid Id { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Fk_articulo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false and null.
        /// </summary>
        public Nullable<bool> Aplicada { get; set; }
        public Nullable<decimal> Tarifa1 { get; set; }
        public Nullable<decimal> Tarifa2 { get; set; }
        public Nullable<decimal> Tarifa3 { get; set; }
        public Nullable<decimal> Tarifa4 { get; set; }
        public Nullable<decimal> Tarifa5 { get; set; }
        public Nullable<decimal> Tarifa6 { get; set; }
        public Nullable<decimal> Tarifa7 { get; set; }
        public Nullable<decimal> Tarifa8 { get; set; }
        public Nullable<decimal> Tarifa9 { get; set; }
        public Nullable<decimal> Tarifa10 { get; set; }
        public Nullable<decimal> Tarifa11 { get; set; }
        public Nullable<decimal> Tarifa12 { get; set; }
        public Nullable<decimal> Tarifa13 { get; set; }
        public Nullable<decimal> Tarifa14 { get; set; }
        public Nullable<decimal> Tarifa15 { get; set; }
        public Nullable<decimal> Tarifa16 { get; set; }
        public Nullable<decimal> Tarifa17 { get; set; }
        public Nullable<decimal> Tarifa18 { get; set; }
        public Nullable<decimal> Tarifa19 { get; set; }
        public Nullable<decimal> Tarifa20 { get; set; }
    }
}
