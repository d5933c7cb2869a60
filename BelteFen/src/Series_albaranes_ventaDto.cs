/*
 * Holds one delivery-note series record as settable properties; the only computed member is
 * DisplayValue, which is rebuilt from Serie and Descripcion on each read. The StringLength limits
 * take effect only when DataAnnotations validation is run on the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_albaranes_ventaDto
    {
        /// <summary>
        /// C# treats a null string as empty when concatenating, so Serie "A1" with a null
        /// Descripcion gives "A1 - ".
        /// </summary>
        public string DisplayValue
        {
            get
            {
                return Serie + " - " + Descripcion;
            }
        }
        /// <summary>
        /// A value such as "ABCDE" (5 characters) fails validation and "AB" passes; a null value
        /// also passes.
        /// </summary>
        [StringLength(4)]
        public String Serie { get; set; }

        [StringLength(100)]
        public String Descripcion { get; set; }

        public Int64? Ultimo_numero { get; set; }

        [StringLength(4)]
        public String Fk_serie_fac_venta { get; set; }

        public Boolean? Cerrada { get; set; }

        public Boolean? Autoconsumo { get; set; }

        [StringLength(100)]
        public String Report_habitual { get; set; }

        [StringLength(2)]
        public String Serie_sage { get; set; }

        [StringLength(3)]
        public String Canal_sage { get; set; }

        public Boolean? Num_fac_igual_num_alb { get; set; }

        public Int32? Fk_empresa_habitual { get; set; }

        [StringLength(10)]
        public String Serie_icg { get; set; }

        public Int32? Fk_centro { get; set; }

        public Boolean? No_exp_anawin { get; set; }

        /// <summary>
        /// Unlike the nullable flags above, this is a plain bool, so it reads false whenever it has
        /// not been set.
        /// </summary>
        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
