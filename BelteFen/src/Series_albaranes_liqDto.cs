/*
 * Data carrier for a liquidation delivery-note series, holding the series code, description,
 * numbering and several optional defaults and flags, with string lengths limited by StringLength
 * attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
	public class Series_albaranes_liqDto
	{
		public String DisplayValue
		{
			// Joins code and description with " - ", so an empty series still yields the
			// separator.
			get { return Serie + " - " + Descripcion; }
		}               

        [StringLength(6)]
        public String Serie { get; set; } 
        [StringLength(100)]
        public String Descripcion { get; set; } 
        public Int64? Ultimo_numero { get; set; } 
        public Boolean? Cerrada { get; set; } 
        [StringLength(100)]
        public String Report_habitual { get; set; } 
        /// <summary>
        /// Limited to six characters, the same limit as Serie.
        /// </summary>
        [StringLength(6)]
        public String Fk_serie_variedad_pri { get; set; } 
        public Boolean? Variedad_pri { get; set; } 
        public Int32? Empresa_habitual { get; set; } 
        public Boolean? No_imprimir_albaran { get; set; } 
        public Boolean? No_sincro_numeraciones_prioritaria { get; set; } 
        public Int32? Fk_centro_habitual { get; set; } 
        public Int32? Fk_seccion_habitual { get; set; } 
        [StringLength(200)]
        public String Centros_permitidos { get; set; } 
        public Boolean Forzar_ultimo_numero_serie { get; set; } 

    }
}
