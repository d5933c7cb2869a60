/*
 * Links a Codigo_persona string to an integer Codigo_grupo.
 */
namespace BelteFen
{
    public class Personas_agrupacionesDTO
    {
        public string Codigo_persona { get; set; }
        public int Codigo_grupo { get; set; }
    }
}
