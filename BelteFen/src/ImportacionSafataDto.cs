/*
 * Input for importing one safata by its code into a given series and section, with a plain
 * overwrite flag.
 */
namespace BelteFen
{
    public class ImportacionSafataDto
    {
        public long CodigoSafata { get; set; }
        public string SerieAlbaran { get; set; }
        public int Seccion { get; set; }
        public int? Fk_empresa { get; set; }
        public short Tipo_liq { get; set; }
        public bool Sobreescribir { get; set; }
    }
}
