/*
 * Data carrier for a purchase delivery-note series: a short code, a description, numbering and
 * behaviour flags, with string length limits declared through DataAnnotations attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	public class Series_albaranes_compraDto
	{
		public String DisplayValue
		{
			// Joins code and description with " - "; a null part concatenates as an empty string,
			// so only the separator remains.
			get { return Serie + " - " + Descripcion; }
		}

        [StringLength(4)]
        public String Serie { get; set; } 
        [StringLength(100)]
        public String Descripcion { get; set; } 
        public Int64? Ultimo_numero { get; set; } 
        public Boolean No_calculo_pmp { get; set; } 
        public Boolean? Cerrada { get; set; } 
        [StringLength(100)]
        public String Report_habitual { get; set; } 
        public Boolean? Proceso_act_tarifa_auto { get; set; } 
        public Int32? Fk_centro { get; set; } 
        public Int32? Fk_empresa_habitual { get; set; } 
        public Boolean? No_integrar { get; set; } 
        public Boolean Forzar_ultimo_numero_serie { get; set; } 
    }
}
