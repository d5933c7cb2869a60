/*
 * Holds one currency record: a numeric code, a description and an abbreviation with length limits,
 * optional decimal counts for several uses, an auxiliary code and an ISO 4217 code.
 */
#nullable enable
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class DivisasDto
    {
        /// <summary>
        /// Built on each read from Codigo and Descripcion, so Codigo 1 with Descripcion "Euro"
        /// gives "1 - Euro".
        /// </summary>
        public string DisplayValue => Codigo.ToString() + " - " + Descripcion;

        public short Codigo { get; set; }

        [StringLength(50)]
        public string Descripcion { get; set; } = null!;

        [StringLength(5)]
        public string Descripcion_breve { get; set; } = null!;

        public byte? Decimales_precio { get; set; }

        public byte? Decimales_importes { get; set; }

        public byte? Decimales_total_doc { get; set; }

        [StringLength(4)]
        public string? Aux_codigo { get; set; }

        public byte? Decimales_pvp { get; set; }

        [StringLength(3)]
        public string? ISO4217 { get; set; }

        public byte? Decimales_precio_compra { get; set; }
    }
}
