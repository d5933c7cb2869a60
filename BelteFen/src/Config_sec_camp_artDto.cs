/*
 * Holds one configuration row keyed by an optional Fk_seccion and Fk_campaña plus a Fk_articulo of
 * up to 22 characters. The row also carries nullable decimal values and nullable int parameter
 * keys.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public partial class Config_sec_camp_artDto
    {
        /// <summary>
        /// The constructor sets nothing, so Id starts as Guid.Empty and every other property starts
        /// as null.
        /// </summary>
        public Config_sec_camp_artDto()
        {
        }

        public System.Guid Id { get; set; }
        public System.Nullable<int> Fk_seccion { get; set; }
        public System.Nullable<int> Fk_campaña { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        public Nullable<decimal> Grado_maximo { get; set; }
        public Nullable<decimal> Gm_si_gluconico_mayor { get; set; }
        public Nullable<int> Fk_param_tamaño_neutro { get; set; }
        public Nullable<decimal> Pc_tamaño_neutro { get; set; }
        public Nullable<int> Fk_param_correc_penal_maxima { get; set; }
        public Nullable<decimal> Pc_penal_maxima { get; set; }
    }
}
