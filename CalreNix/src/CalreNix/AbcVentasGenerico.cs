using System;

namespace CalreNix
{
    /// <summary>
    /// Clase para almacenar los campos devueltos por el procedimiento que calcula datos para el
    /// informe ABC de ventas
    /// </summary>
    [Serializable]
    public class AbcVentasGenerico
    {
        /// <summary>
        /// Orden del primer grupo principal del listado (normalmente persona)
        /// </summary>
        public int? Orden_g1 { get; set; }

        /// <summary>
        /// Primer nivel de agrupación ej. empresa
        /// </summary>
        public string Codigo_g1 { get; set; }

        /// <summary>
        /// Nombre del primer nivel de agrupación ej. empresa
        /// </summary>
        public string Nombre_g1 { get; set; }

        /// <summary>
        /// Posición del segundo nivel de agrupación
        /// </summary>
        public int? Orden_g2 { get; set; }

        /// <summary>
        /// Segundo nivel de agrupación ej. artículo
        /// </summary>
        public string Codigo_g2 { get; set; }

        /// <summary>
        /// Nombre del segundo nivel de agrupación
        /// </summary>
        public string Nombre_g2 { get; set; }

        /// <summary>
        /// Posición del tercer nivel de agrupación
        /// </summary>
        public int? Orden_g3 { get; set; }

        /// <summary>
        /// Tercer nivel de agrupación ej. fecha, forzar que por lo menos esté para que elista lo
        /// ordene (ponemos el año)
        /// </summary>
        public string Codigo_g3 { get; set; }

        /// <summary>
        /// Nombre del tercer nivel de agrupación
        /// </summary>
        public string Nombre_g3 { get; set; }

        /// <summary>
        /// Cantidad de unidades del segundo nivel
        /// </summary>
        public decimal? Unidades { get; set; }

        /// <summary>
        /// Importe del segundo nivel
        /// </summary>
        public decimal? Importe { get; set; }

        /// <summary>
        /// Importe total del segundo nivel incluyendo importes incluidos
        /// </summary>
        public decimal? Importe_total_linea { get; set; }

        /// <summary>
        /// Bultos del segundo nivel
        /// </summary>
        public decimal? Bultos { get; set; }

        /// <summary>
        /// Quilos del segundo nivel
        /// </summary>
        public decimal? Quilos { get; set; }

        /// <summary>
        /// Litros del segundo nivel
        /// </summary>
        public decimal? Litros { get; set; }
    }
}
