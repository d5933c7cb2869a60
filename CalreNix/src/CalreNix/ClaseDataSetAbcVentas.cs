using System;

namespace CalreNix
{
    /// <summary>
    /// Clase para almacenar los campos devueltos por el procedimiento que calcula datos para el
    /// informe ABC de ventas
    /// </summary>
    [Serializable]
    public class ClaseDataSetAbcVentas
    {
        /// <summary>
        /// Orden del primer grupo principal del listado (normalmente persona)
        /// </summary>
        public int Orden_g1 { get; set; }

        /// <summary>
        /// Segundo nivel de agrupación ej. artículo
        /// </summary>
        public int Orden_g2 { get; set; }

        /// <summary>
        /// Tercer nivel de agrupación ej. fecha, forzar que por lo menos esté para que elista lo
        /// ordene (ponemos el año)
        /// </summary>
        public int Orden_g3 { get; set; }

        /// <summary>
        /// Primer nivel de agrupación ej. empresa
        /// </summary>
        public string Codigo_g1 { get; set; }

        /// <summary>
        /// Segundo nivel de agrupación ej. artículo
        /// </summary>
        public string Codigo_g2 { get; set; }

        /// <summary>
        /// Tercer nivel de agrupación ej. fecha, forzar que por lo menos esté para que elista lo
        /// ordene (ponemos el año)
        /// </summary>
        public string Codigo_g3 { get; set; }

        /// <summary>
        /// Cantidad de unidades del segundo nivel
        /// </summary>
        public decimal Unidades_c1 { get; set; }

        /// <summary>
        /// Importe del segundo nivel
        /// </summary>
        public decimal Importe_c1 { get; set; }

        /// <summary>
        /// Bultos del segundo nivel
        /// </summary>
        public decimal Bultos1_c1 { get; set; }

        /// <summary>
        /// Bultos del segundo nivel
        /// </summary>
        public decimal Bultos2_c1 { get; set; }

        /// <summary>
        /// The _c2 suffix repeats the _c1 measures for a second column. Unlike AbcVentasGenerico,
        /// every field is non-nullable and defaults to zero, so a missing value cannot be told
        /// apart from zero.
        /// </summary>
        public decimal Unidades_c2 { get; set; }

        public decimal Importe_c2 { get; set; }

        public decimal Bultos1_c2 { get; set; }

        public decimal Bultos2_c2 { get; set; }

        /// <summary>
        /// The _c3 suffix is a third column with the same measures.
        /// </summary>
        public decimal Unidades_c3 { get; set; }

        public decimal Importe_c3 { get; set; }

        public decimal Bultos1_c3 { get; set; }

        public decimal Bultos2_c3 { get; set; }

        /// <summary>
        /// Kilos and litres follow the same _c1 to _c3 column split as the other measures; nulls
        /// from the source must be converted before filling them.
        /// </summary>
        public decimal Quilos_c1 { get; set; }

        public decimal Litros_c1 { get; set; }

        public decimal Quilos_c2 { get; set; }

        public decimal Litros_c2 { get; set; }

        public decimal Quilos_c3 { get; set; }

        public decimal Litros_c3 { get; set; }
    }
}
