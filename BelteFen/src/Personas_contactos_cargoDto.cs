/*
 * Row that assigns a role, by integer key, to one contact of one person.
 */
namespace BelteFen
{
    public class Personas_contactos_cargoDto
    {
        public string Fk_persona { get; set; }
        public int Fk_contacto { get; set; }
        public int Fk_cargo { get; set; }
    }
}
