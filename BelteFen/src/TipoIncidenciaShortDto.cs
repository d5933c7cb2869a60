/*
 * Holds only a Codigo and Descripcion pair.
 */
namespace BelteFen
{
    public class TipoIncidenciaShortDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
