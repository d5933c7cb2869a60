/*
 * Holds one Tipo_incidencia record keyed by a string Codigo of at most 4 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tipo_incidenciaDto
    {
        [StringLength(4)]
        public string Codigo { get; set; }
        [StringLength(50)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Every flag and code below is nullable, so null is a third state besides true and false,
        /// or besides any number.
        /// </summary>
        public Nullable<bool> No_mostrar_en_calendario { get; set; }
        public Nullable<byte> Clase_incidencia { get; set; }
        public Nullable<byte> Inci_o_res { get; set; }
        public Nullable<bool> No_incluir_en_calculo_horas_crm { get; set; }
        public Nullable<bool> Enable_tiquets { get; set; }
        public Tipo_incidenciaDto() {  }
    }
}
