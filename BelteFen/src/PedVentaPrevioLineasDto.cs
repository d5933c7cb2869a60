/*
 * Maps one line of a PedVentaPrevio, tied to its header by Fk_ped_venta_previo, with quantity,
 * price and discount fields, finca and envase references, and text for display. DataAnnotations
 * set the key, the string limits and the decimal column precision.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class PedVentaPrevioLineasDto
    {
        [Key]
        public System.Guid Id { get; set; }
        public System.Guid Fk_ped_venta_previo { get; set; }
        [StringLength(15)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// decimal(15, 2) holds 15 digits with 2 after the point, up to 9999999999999.99; Dto,
        /// Dto_adic1, Dto_adic2 and Cantidad_original use the same type.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal Cantidad { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public Nullable<decimal> Dto { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        /// <summary>
        /// decimal(15, 6) keeps six decimals and leaves nine digits before the point; Precio_neto
        /// uses the same type.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public Nullable<decimal> Precio { get; set; }
        public Nullable<int> Cajas { get; set; }
        public Nullable<bool> Promocion { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public Nullable<decimal> Dto_adic1 { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public Nullable<decimal> Dto_adic2 { get; set; }
        public Nullable<int> Num_linea { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public Nullable<decimal> Precio_neto { get; set; }
        public Nullable<int> Fk_finca1 { get; set; }
        public Nullable<int> Fk_finca2 { get; set; }
        public Nullable<int> Fk_finca3 { get; set; }
        public Nullable<int> Fk_finca4 { get; set; }
        [StringLength(200)]
        public string Pol_parcela { get; set; }
        [StringLength(10)]
        public string C_postal { get; set; }
        public Nullable<int> Fk_envase { get; set; }
        public Nullable<short> Fk_unidad { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public Nullable<decimal> Cantidad_original { get; set; }

        /// <summary>
        /// Unlike the fields above, FormatoPedDesc and the fields after it carry no annotations.
        /// </summary>
        public string FormatoPedDesc { get; set; }

        public string ArticuloDescripcion { get; set; }
        public short? UnidadArt { get; set; }
        public string UnidadArtDesc { get; set; }
    }
}
