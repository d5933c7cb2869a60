using System;

namespace CalreNix
{
    /// <summary>
    /// Línea de rendimiento industrial de un albarán de cosecha (artículo, lote y fecha)
    /// </summary>
    [Serializable]
    public class DTO_LinRendimientoIndustrial
    {
        public DateTime Fecha { get; set; }
        public string Articulo { get; set; }
        public string Lote { get; set; }
    }
}
