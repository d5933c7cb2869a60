/*
 * Holds limits for a combination of optional section, campaign and article keys. It has two
 * optional maximum grade figures and two parameter keys, each paired with its own percentage.
 */
using System;


namespace BelteFen
{
    public class Config_sec_camp_artDto
    {

        public System.Guid Id { get; set; }

        public Nullable<int> Fk_seccion { get; set; }

        public Nullable<int> Fk_campaña { get; set; }

        public string Fk_articulo { get; set; }

        public Nullable<decimal> Grado_maximo { get; set; }

        /// <summary>
        /// Gm_si_gluconico_mayor keeps its name as written. Like every other figure in this class,
        /// it may be null.
        /// </summary>
        public Nullable<decimal> Gm_si_gluconico_mayor { get; set; }

        public Nullable<int> Fk_param_tamaño_neutro { get; set; }

        public Nullable<decimal> Pc_tamaño_neutro { get; set; }

        public Nullable<int> Fk_param_correc_penal_maxima { get; set; }

        public Nullable<decimal> Pc_penal_maxima { get; set; }
    }
}
