/*
 * Describes a pedidos venta series with its last number, linked albarán series, closed flag,
 * report and title, flags and company.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_pedidos_ventaDto
    {
        /// <summary>
        /// Computed on each read, so "PV" and "Main" give "PV - Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        /// <summary>
        /// Fk_serie_alb_venta works together with the nullable Forzar_serie_alb_venta flag below.
        /// </summary>
        public string Fk_serie_alb_venta { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        public string Titulo_report { get; set; }
        public bool? Forzar_serie_alb_venta { get; set; }
        public bool? Productos_excluidos_necesidades { get; set; }
        public int? Fk_empresa_habitual { get; set; }
    }
}
