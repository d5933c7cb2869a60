/*
 * Pairs a string Fk_persona with a non-nullable int Fk_contacto, which defaults to 0.
 */
namespace BelteFen
{
    public class Personas_contactosDto
    {
        public string Fk_persona { get; set; }
        public int Fk_contacto { get; set; }
    }
}
