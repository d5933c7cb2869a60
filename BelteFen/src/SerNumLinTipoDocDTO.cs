/*
 * Document key made of a TipoDoc, series and number, with an optional line for line-level keys.
 */
namespace BelteFen
{
    public class SerNumLinTipoDocDTO
    {
        public TipoDoc Tipo { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short? Linea { get; set; }
    }
}
