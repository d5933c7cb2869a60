/*
 * Describes a facturas compra series: its last number, No_calculo_pmp and No_integrar flags,
 * closed flag, Serie_alralia, account, report and company settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_facturas_compraDto
    {
        /// <summary>
        /// Joins Serie and Descripcion with " - " on each read, so "FC" and "Main" give "FC -
        /// Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// No_calculo_pmp and No_integrar are plain bools that default to false, unlike the
        /// nullable Cerrada and Proceso_act_tarifa_auto.
        /// </summary>
        public bool No_calculo_pmp { get; set; }
        public bool No_integrar { get; set; }
        public bool? Cerrada { get; set; }
        public string Serie_alralia { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public string Report_habitual { get; set; }
        public bool? Proceso_act_tarifa_auto { get; set; }
        public int? Fk_empresa_habitual { get; set; }
    }
}
