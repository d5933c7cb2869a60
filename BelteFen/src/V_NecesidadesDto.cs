/*
 * Carries a flat set of quantities and descriptions as public read-write auto-properties with no
 * logic. Several quantities are plain decimals that read as 0 when unset, while the others are
 * nullable.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class V_NecesidadesDto
    {
        public int Fk_centro { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(22)]
        public string Articulo { get; set; }
        [StringLength(100)]
        public string Descripcion { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        public Nullable<short> Fk_do { get; set; }
        [StringLength(50)]
        public string Desc_do { get; set; }
        public Nullable<byte> Provisionamiento_habitual { get; set; }
        /// <summary>
        /// If code combines these with the lifted + operator, one null operand makes the whole
        /// result null: a Cantidad of 10 plus a null Cantidad_alm_excluidos_futura gives null, not
        /// 10.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal Cantidad_alm_excluidos { get; set; }
        public Nullable<decimal> Cantidad_alm_excluidos_futura { get; set; }
        public decimal C_reservada_venta { get; set; }
        public decimal C_reservada_venta_excluidos { get; set; }
        public Nullable<decimal> C_pedida_a_prov { get; set; }
        public Nullable<decimal> C_reservada_produccion { get; set; }
        public decimal C_prevista_prod { get; set; }
        public decimal Estoc_minimo { get; set; }
        public decimal Estoc_maximo { get; set; }
        public Nullable<decimal> Cantidad_disponible { get; set; }
        public Nullable<decimal> Cantidad_virtual_futura { get; set; }
        public Nullable<decimal> Bultos { get; set; }
        /// <summary>
        /// Stored rather than computed here, so it keeps whatever value was assigned even when the
        /// other quantities change.
        /// </summary>
        public Nullable<decimal> C_futura_menos_estoc_minimo { get; set; }
    }
}
