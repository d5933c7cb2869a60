/*
 * Plain data holder with nullable fields for series, number, line, article and quantity.
 */
using System.Xml.Serialization;
using System.Windows;

namespace Globales
{
    public class DTO_Albaran_lin_marcajes
    {
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public int? Linea { get; set; }
        public string Articulo { get; set; }
        public decimal? Cantidad { get; set; }
    }

}
