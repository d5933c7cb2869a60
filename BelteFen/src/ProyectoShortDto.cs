/*
 * Holds only a proyecto's Codigo and Descripcion.
 */
namespace BelteFen
{
    public class ProyectoShortDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
