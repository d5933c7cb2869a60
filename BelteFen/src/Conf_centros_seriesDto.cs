/*
 * Maps a numeric Fk_centro and a four-character Fk_serie to Cebe_SAP, which is capped at 12
 * characters, and to Ceco_SAP, which is capped at 20.
 */
namespace BelteFen
{
    using System.ComponentModel.DataAnnotations;

    public class Conf_centros_seriesDto
    {
        public int Fk_centro { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        [StringLength(12)]
        public string Cebe_SAP { get; set; }
        [StringLength(20)]
        public string Ceco_SAP { get; set; }
    }

}
