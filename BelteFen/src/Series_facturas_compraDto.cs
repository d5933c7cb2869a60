/*
 * Holds one purchase-invoice series with its numbering, accounting and report settings.
 * DisplayValue joins Serie and Descripcion for display and cannot be set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_facturas_compraDto
    {
        public string DisplayValue
        {
            get
            {
                return Serie + " - " + Descripcion;
            }
        }
        [StringLength(4)]
        public String Serie { get; set; }

        [StringLength(100)]
        public String Descripcion { get; set; }

        public Int64? Ultimo_numero { get; set; }

        /// <summary>
        /// This flag and No_integrar are plain bools that default to false, while Cerrada below can
        /// also be null.
        /// </summary>
        public Boolean No_calculo_pmp { get; set; }

        public Boolean No_integrar { get; set; }

        public Boolean? Cerrada { get; set; }

        [StringLength(2)]
        public String Serie_alralia { get; set; }

        /// <summary>
        /// StringLength(12) caps the value at 12 characters when validated; null passes.
        /// </summary>
        [StringLength(12)]
        public String Fk_cuenta_contable { get; set; }

        [StringLength(100)]
        public String Report_habitual { get; set; }

        public Boolean? Proceso_act_tarifa_auto { get; set; }

        public Int32? Fk_empresa_habitual { get; set; }

        /// <summary>
        /// A non-nullable bool, so a series is non-rectifying (false) unless this is set
        /// explicitly.
        /// </summary>
        public Boolean Serie_rectificativa { get; set; }

        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
