/*
 * Holds series-type, person and byte state values; no logic.
 */
namespace BelteFen
{
    public class TrazabilidadConsultaDto
    {
        public string SerieTipoDoc { get; set; }
        public string Persona { get; set; }
        public byte Estado { get; set; }
    }
}
