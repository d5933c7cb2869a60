/*
 * Describes a presupuestos venta series with its last number, closed flag, Report_habitual and
 * nullable Fk_empresa_habitual.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_presupuestos_ventaDto
    {
        /// <summary>
        /// Joins Serie and Descripcion with " - " on each read, so "PR" and "Main" give "PR -
        /// Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        public long? Ultimo_numero { get; set; }
        public bool? Cerrada { get; set; }
        public string Report_habitual { get; set; }
        public int? Fk_empresa_habitual { get; set; }
    }
}
