/*
 * Holds a string Codigo and Descripcion plus optional flags and byte codes as plain
 * auto-properties with no logic.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class Tipo_incidenciaDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// These bool? flags each have three states: null, false and true. Code that reads them has
        /// to handle null, for example with GetValueOrDefault().
        /// </summary>
        public bool? No_mostrar_en_calendario { get; set; }
        /// <summary>
        /// Byte? holds 0 to 255 or null.
        /// </summary>
        public Byte? Clase_incidencia { get; set; }
        public Byte? Inci_o_res { get; set; }
        public bool? No_incluir_en_calculo_horas_crm { get; set; }
        public bool? Enable_tiquets { get; set; }

    }

}
