/*
 * A tariff code, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class Codigos_arancelariosDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
