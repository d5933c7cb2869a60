// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Maps a centre code and a four-character series code to their descriptions and to two codes,
    /// Cebe_SAP of up to 12 characters and Ceco_SAP of up to 20.
    /// </summary>
    public class V_Conf_centros_seriesDto
    {
        /// <summary>
        /// Fk_centro is a non-nullable Int32, so an unset centre reads as 0.
        /// </summary>
        public System.Int32 Fk_centro { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_centro { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String Fk_serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_serie { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(12)] public System.String Cebe_SAP { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(20)] public System.String Ceco_SAP { get; set; }
    }
}
