/*
 * A person type, held as an int code paired with its description.
 */
namespace BelteFen
{
    public class Personas_tiposDto
    {

        public int Codigo { get; set; }

        public string Descripcion { get; set; }

    }
}
