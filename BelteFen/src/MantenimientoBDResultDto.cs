/*
 * Returns a boolean Estado with a message and a full path, both defaulting to empty.
 */
namespace BelteFen
{
    public class MantenimientoBDResultDto
    {
        public bool Estado { get; set; }
        public string Mensaje { get; set; } = "";
        public string RutaCompleta { get; set; } = "";
    }
}
