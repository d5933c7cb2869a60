/*
 * Describes a distribution entry with its type, section, campaign, an external code and an active
 * flag.
 */
namespace BelteFen
{
    public class RepartoDocDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public short? Fk_tipo_reparto { get; set; }
        public string Descripcion_tipo_reparto { get; set; }
        public int? Fk_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string Codigo_alralia { get; set; }
        public bool Activo { get; set; }
    }
}
