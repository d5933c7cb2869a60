/*
 * Document key that gives the series type as a string instead of a TipoDoc.
 */
namespace BelteFen
{
    public class SerNumTipoDocDTO
    {
        public string SerieTipoDoc { get; set; }

        public string Serie { get; set; }
        public long Numero { get; set; }
    }
}
