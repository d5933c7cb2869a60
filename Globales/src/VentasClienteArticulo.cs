using System;

namespace Globales
{
    /// <summary>
    /// Ventas de un artículo a un cliente en dos periodos: importe, unidades y precio medio de cada
    /// uno.
    /// </summary>
    [Serializable]
    public class VentasClienteArticulo
    {
        public string CodigoPersona { get; set; }
        public string NombreCompleto { get; set; }
        public string CodigoArticulo { get; set; }
        public string DescripcionArticulo { get; set; }
        public decimal Periodo1_importe { get; set; }
        public decimal Periodo1_unidades { get; set; }
        public decimal Periodo1_precio { get; set; }
        public decimal Periodo2_importe { get; set; }
        public decimal Periodo2_unidades { get; set; }
        public decimal Periodo2_precio { get; set; }
    }
}
