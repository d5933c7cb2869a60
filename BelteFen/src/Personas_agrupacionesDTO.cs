/*
 * Pairs a person code with an integer group code, one row per membership.
 */
namespace BelteFen
{
    public class Personas_agrupacionesDTO
    {
        public string Codigo_persona { get; set; }
        public int Codigo_grupo { get; set; }
    }
}
