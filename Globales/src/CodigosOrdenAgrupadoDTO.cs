/*
 * Serializable record carrying two code/value pairs, g1 and g2, together.
 */
namespace Globales
{
    [System.Serializable()]
    public class CodigosOrdenAgrupadoDTO
    {
        public string Codigo_g1 { get; set; }
        public decimal Valor_g1 { get; set; }
        public string Codigo_g2 { get; set; }
        public decimal Valor_g2 { get; set; }
    }
}
