/*
 * A template row binding optional keys to up to four partner slots, each a key paired with a
 * nullable decimal share, plus two free-text note fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Plantilla_alb_liq_per_sec_campDto
    {
        public System.Guid Id { get; set; }
        public string Fk_persona { get; set; }
        public Nullable<int> Fk_seccion { get; set; }
        public Nullable<int> Fk_campanya { get; set; }
        public string Fk_serie_alb_liq { get; set; }
        public Nullable<short> Tipo_liq { get; set; }
        public Nullable<int> Fk_empresa { get; set; }
        public string Fk_articulo { get; set; }
        public Nullable<int> Fk_finca1 { get; set; }
        public Nullable<int> Fk_finca2 { get; set; }
        /// <summary>
        /// The four Fk_socio_part/Pc_socio_part pairs are independent properties; the class keeps
        /// no rule tying the shares together or to their keys.
        /// </summary>
        public string Fk_socio_part1 { get; set; }
        public Nullable<decimal> Pc_socio_part1 { get; set; }
        public string Fk_socio_part2 { get; set; }
        public Nullable<decimal> Pc_socio_part2 { get; set; }
        public string Fk_socio_part3 { get; set; }
        public Nullable<decimal> Pc_socio_part3 { get; set; }
        public string Fk_socio_part4 { get; set; }
        public Nullable<decimal> Pc_socio_part4 { get; set; }
        public string Notas { get; set; }
        public string Notas_internas { get; set; }

    }
}
