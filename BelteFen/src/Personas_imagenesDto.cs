/*
 * Holds the Imagen bytes for the Persona string; the array reference is kept exactly as assigned.
 */
namespace BelteFen
{
    public class Personas_imagenesDto
    {
        public string Persona { get; set; }
        public byte[] Imagen { get; set; }
    }
}
