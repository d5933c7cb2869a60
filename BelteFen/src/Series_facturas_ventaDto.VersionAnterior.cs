/*
 * Describes a facturas venta series: last number, rectificativa and integration flags, closed
 * flag, accounting and report settings, Cae, series codes for other systems, company and
 * Verifactu_no_enviar.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_facturas_ventaDto
    {
        /// <summary>
        /// Joins Serie and Descripcion with " - " on each read, so "FV" and "Main" give "FV -
        /// Main"; a null part becomes empty.
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";
        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// Serie_rectificativa and No_integrar are non-nullable and default to false; the other
        /// flags are nullable.
        /// </summary>
        public bool Serie_rectificativa { get; set; }
        public bool No_integrar { get; set; }
        public bool? Cerrada { get; set; }
        public string Serie_alralia { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public string Report_habitual { get; set; }
        public string Cae { get; set; }
        public bool? No_sumar_a_vencimientos_pendientes { get; set; }
        public bool? Factura_resumen_tpv { get; set; }
        public string Serie_sage { get; set; }
        public string Canal_sage { get; set; }
        public string Serie_icg { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        public bool? Verifactu_no_enviar { get; set; }
    }
}
