/*
 * Reports a nullable success flag, error text and new version string.
 */
namespace BelteFen
{
    public class LogActualizacionesCierreDto
    {
        public bool? Exito { get; set; }
        public string? Mensaje_error { get; set; }
        public string? Version_nueva { get; set; }
    }
}
