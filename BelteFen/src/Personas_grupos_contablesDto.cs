/*
 * Plain pair of a short Codigo and a Descripcion string.
 */
namespace BelteFen
{
    public class Personas_grupos_contablesDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
