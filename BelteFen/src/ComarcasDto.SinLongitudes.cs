/*
 * A district entry, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class ComarcasDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
