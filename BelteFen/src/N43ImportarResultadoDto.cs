/*
 * Carries an Ok flag and a message that defaults to empty.
 */
namespace BelteFen
{
    public class N43ImportarResultadoDto
    {
        public bool Ok { get; set; }
        public string Mensaje { get; set; } = string.Empty;
    }
}
