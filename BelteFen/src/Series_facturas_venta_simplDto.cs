/*
 * Holds one simplified-invoice series with its numbering, report and export settings. DisplayValue
 * joins Serie and Descripcion on each read and has no setter.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_facturas_venta_simplDto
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
        /// Plain bool, so it reads false until set; most of the other flags here are nullable.
        /// </summary>
        public Boolean Serie_rectificativa { get; set; }

        public Boolean? Cerrada { get; set; }

        public Boolean? Autoconsumo { get; set; }

        [StringLength(100)]
        public String Report_habitual { get; set; }

        /// <summary>
        /// Three-state flag: null is kept distinct from false.
        /// </summary>
        public Boolean? Sin_factura_resumen { get; set; }

        [StringLength(10)]
        public String Serie_icg { get; set; }

        public Boolean? No_exp_anawin { get; set; }

        public Int32? Fk_empresa_habitual { get; set; }

        public Boolean? Verifactu_no_enviar { get; set; }

        /// <summary>
        /// StringLength(2) allows at most two characters when validated.
        /// </summary>
        [StringLength(2)]
        public String Serie_alralia { get; set; }

        public Boolean Forzar_ultimo_numero_serie { get; set; }
    }
}
