/*
 * A group row with an integer code, length-limited texts, two optional flags and a read-only
 * display label built from code and description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Personas_gruposDto
    {
        public string DisplayValue
        {
            // Joins code and description with " - ": code 5 and description "Norte" give "5 -
            // Norte"; a null description gives "5 - ".
            get { return this.Codigo.ToString() + " - " + this.Descripcion; }
        }

        public int Codigo { get; set; }

        [StringLength(100)]
        public string Descripcion { get; set; }

        [StringLength(500)]
        public string Notas { get; set; }
        public Nullable<bool> Resumen_tpv { get; set; }

        [StringLength(10)]
        public string Fk_clase { get; set; }
        public Nullable<bool> Estadistica_powerbi { get; set; }

        [StringLength(9)]
        public string Color_codigo_persona { get; set; }
    }
}
