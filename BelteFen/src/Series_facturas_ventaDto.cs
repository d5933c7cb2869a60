/*
 * Holds one sales-invoice series, with numbering, accounting, report and export settings as
 * settable properties. Most flags are nullable and have three states. Serie_rectificativa,
 * No_integrar, Forzar_ultimo_numero_serie and Serie_cobros_anticipados are plain bools that
 * default to false. DisplayValue is the only computed member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen

{
    public class Series_facturas_ventaDto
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
        /// Plain bool: it is false until set and cannot be null.
        /// </summary>
        public Boolean Serie_rectificativa { get; set; }

        public Boolean No_integrar { get; set; }

        public Boolean? Cerrada { get; set; }

        /// <summary>
        /// StringLength(2) allows at most two characters, so "ABC" fails validation.
        /// </summary>
        [StringLength(2)]
        public String Serie_alralia { get; set; }

        [StringLength(12)]
        public String Fk_cuenta_contable { get; set; }

        [StringLength(100)]
        public String Report_habitual { get; set; }

        /// <summary>
        /// Limited to 15 characters when validated; null and "" pass.
        /// </summary>
        [StringLength(15)]
        public String Cae { get; set; }

        public Boolean? No_sumar_a_vencimientos_pendientes { get; set; }

        public Boolean? Factura_resumen_tpv { get; set; }

        [StringLength(2)]
        public String Serie_sage { get; set; }

        [StringLength(3)]
        public String Canal_sage { get; set; }

        [StringLength(10)]
        public String Serie_icg { get; set; }

        public Int32? Fk_empresa_habitual { get; set; }

        /// <summary>
        /// Three-state: null means not set, which is distinct from an explicit false.
        /// </summary>
        public Boolean? Verifactu_no_enviar { get; set; }

        [StringLength(10)]
        public String Concepto_contable_belbeza { get; set; }

        [StringLength(10)]
        public String Cuenta_articulo_comodines { get; set; }

        public Boolean? Integrar_con_serie_tiquets { get; set; }

        public Boolean? Imprimir_por_impresora_tpv { get; set; }

        /// <summary>
        /// This and Serie_cobros_anticipados below are plain bools and read false when absent from
        /// the input JSON.
        /// </summary>
        public Boolean Forzar_ultimo_numero_serie { get; set; }

        public Boolean Serie_cobros_anticipados { get; set; }
    }
}
