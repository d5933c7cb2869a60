/*
 * Holds Numero_certificado for one pair of a Fk_persona string and a short Fk_do.
 */
namespace BelteFen
{
    public class Persona_certificado_doDto
    {
        public string Fk_persona { get; set; }
        public short Fk_do { get; set; }
        public string Numero_certificado { get; set; }
    }
}
