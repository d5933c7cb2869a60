/*
 * Describes a liquidaciones series with Regimen_ss, integration flags, closed flag and company; it
 * has no Ultimo_numero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Series_liquidacionesDto
    {
        /// <summary>
        /// Joins Serie and Descripcion with " - " on each read, so "L" and "Main" give "L - Main".
        /// </summary>
        public string DisplayValue =>
            $"{Serie} - {Descripcion}";

        public string Serie { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// A non-nullable byte, so it ranges from 0 to 255 and reads 0 when not set.
        /// </summary>
        public byte Regimen_ss { get; set; }
        public bool No_integrar { get; set; }
        public bool? Cerrada { get; set; }
        public int? Fk_empresa_habitual { get; set; }
        public bool? No_integrar_sin_factura_proveedor { get; set; }
    }
}
