/*
 * Holds a code with two text descriptions, a short one and a full one, keyed by int.
 */
namespace BelteFen
{
    public class CargoDto
    {

        public int Codigo { get; set; }

        public string Desc_corta { get; set; }

        public string Descripcion { get; set; }
    }
}
