/*
 * Serializable totals per tax code: the description, article and tax quantities, tax price and
 * total tax amount, with only the code non-nullable.
 */
namespace Globales
{
    [System.Serializable]
    public class Dto_otros_impuestos_agrupado
    {
        public short Codigo_impuesto { get; set; }
        public string Desc_impuesto { get; set; }
        public decimal? Cantidad_articulo { get; set; }
        public decimal? Cantidad_impuesto { get; set; }
        public decimal? Precio_impuesto { get; set; }
        public decimal? Total_importe_impuesto { get; set; }
    }
}
