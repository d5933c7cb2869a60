/*
 * Describes a contratos venta series with its last number, closed flag, Report_habitual and
 * nullable Fk_empresa_habitual.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_contratos_ventaDto
    {
        /// <summary>
        /// Computed on every read from Serie and Descripcion, so "V" and "Main" give "V - Main"; a
        /// null Serie leaves " - Main".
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
