using System;

namespace Globales
{
    /// <summary>
    /// Albarán de venta de gasóleo bonificado para la remesa al banco (DatosGasOilCondicion)
    /// </summary>
    [Serializable]
    public class DTO_Alb_Venta_BBVA
    {
        public DateTime? Fecha { get; set; }
        public decimal? Importe_total { get; set; }
        public string Su_referencia { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
    }
}
