/*
 * Plain serializable data holder with one property per column of a row, grouping centre, group,
 * article, series and number, customer, payment form, quantities and a planned delivery date.
 */
using System;

namespace CalreNix
{
    /// <summary>
    /// Serializable lets instances be serialized as whole objects; the class has no behaviour of
    /// its own.
    /// </summary>
    [Serializable()]
    public class V_Excel_Produccion
    {
        #region PROPIEDADES
        public int Fk_centro { get; set; }

        public string Desc_centro { get; set; }

        /// <summary>
        /// Nullable properties such as this one may be missing for a row and must be checked before
        /// use, whereas Fk_centro, Cantidad, Estoc_minimo, C_prevista_prod and Cantidad_por_bulto
        /// always have a value.
        /// </summary>
        public int? Codigo_grupo { get; set; }

        public string Desc_Grupo { get; set; }

        public string Articulo { get; set; }

        public string Desc_Articulo { get; set; }

        public string Serie { get; set; }

        public long? Numero { get; set; }

        public string Codigo_cliente { get; set; }

        public string Desc_Cliente { get; set; }

        public int? codigo_forma_pago { get; set; }

        public string desc_forma_pago { get; set; }

        public decimal? Cantidad_pendiente { get; set; }

        public decimal Cantidad { get; set; }

        public decimal Estoc_minimo { get; set; }

        public DateTime? Fecha_prevista_entrega { get; set; }

        public decimal C_prevista_prod { get; set; }

        public decimal Cantidad_por_bulto { get; set; }

        #endregion


    }
}
