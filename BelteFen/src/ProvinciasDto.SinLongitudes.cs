/*
 * String Codigo and Descripcion, plus a Fk_ccaa string key.
 */
namespace BelteFen
{
    public class ProvinciasDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Fk_ccaa { get; set; }
    }
}
