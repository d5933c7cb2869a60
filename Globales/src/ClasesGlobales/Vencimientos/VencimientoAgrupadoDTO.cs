/*
 * Holds three nullable values, each null until a caller sets it.
 */
namespace Globales.ClasesGlobales.Vencimientos
{
    public class VencimientoAgrupadoDTO
    {
        public decimal? CobroPago { get; set; }
        public int? FkFormaPago { get; set; }
        public decimal? Importe { get; set; }
    }
}
