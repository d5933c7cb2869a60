/*
 * A variety entry, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class Denom_origen_variedadDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
