using System;

namespace Globales
{
    /// <summary>
    /// Ventas de un artículo a un cliente en un solo periodo, sumadas por cliente, artículo y nombre;
    /// de ellas sale cada periodo de <see cref="VentasClienteArticulo"/>.
    /// </summary>
    [Serializable]
    public class VentasClienteArticuloPeriodo
    {
        public string CodigoPersona { get; set; }
        public string NombreCompleto { get; set; }
        public string CodigoArticulo { get; set; }
        public string DescripcionArticulo { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Importe { get; set; }

        /// <summary>
        /// Unidades vendidas: la cantidad, o 0 si no hay.
        /// </summary>
        public decimal Unidades => Cantidad.GetValueOrDefault();

        /// <summary>
        /// Importe vendido (base), o 0 si no hay.
        /// </summary>
        public decimal Importe_total => Importe.GetValueOrDefault();
    }
}
