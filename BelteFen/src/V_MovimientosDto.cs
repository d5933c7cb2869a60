/*
 * Carries a flat record of values as public read-write auto-properties with no logic. Most values
 * are nullable, so null can mark an absent value apart from zero; No_inventariable and Fk_centro
 * are the exceptions and fall back to false and 0 when unset. StringLength limits are checked only
 * when the object is validated, not on assignment.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class V_MovimientosDto
    {
        public System.Guid Id { get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_hora_real { get; set; }
        public Nullable<int> Fk_campaña { get; set; }
        public Nullable<System.Guid> Fk_op_cierre { get; set; }
        [StringLength(50)]
        public string Desc_campaña { get; set; }
        public Nullable<short> Fk_pais { get; set; }
        [StringLength(100)]
        public string Desc_pais { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(6)]
        public string Serie_tipo_mov { get; set; }
        public Nullable<long> Num_movimiento { get; set; }
        public Nullable<int> Linea { get; set; }
        [StringLength(22)]
        public string Articulo { get; set; }
        [StringLength(15)]
        public string Almacen { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(100)]
        public string Articulo_descripcion { get; set; }
        public Nullable<decimal> Precio_coste_articulo { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<decimal> Precio_coste_lote { get; set; }
        /// <summary>
        /// Cantidad, Importe_base and the price and Pmp fields are stored independently, and
        /// nothing here derives one from another, so changing Cantidad leaves Importe_base as it
        /// was.
        /// </summary>
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads as false and cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool No_inventariable { get; set; }
        public Nullable<decimal> Pmp { get; set; }
        public Nullable<decimal> Pmp_lote { get; set; }
        [StringLength(15)]
        public string Codigo_persona { get; set; }
        public int Fk_centro { get; set; }
        public Nullable<System.DateTime> Fecha_consolidacion_inventario { get; set; }
        public Nullable<System.DateTime> Fecha_cierre_inv { get; set; }
        [StringLength(22)]
        public string SerieTipoDocDesc { get; set; }
        public Nullable<long> Num_eti_desde { get; set; }
        public Nullable<long> Num_eti_hasta { get; set; }
        [StringLength(1)]
        public string E_S_N { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// Names containing ñ, such as Añada here and Fk_campaña above, are valid C# identifiers;
        /// any mapping or serialization that matches members by name must use the same spelling.
        /// </summary>
        public Nullable<int> Añada { get; set; }
        [StringLength(15)]
        public string Codigo_proveedor_lote { get; set; }
        [StringLength(22)]
        public string CodigoArticuloFabricado { get; set; }
        [StringLength(100)]
        public string DescArticuloFabricado { get; set; }
        /// <summary>
        /// Typed as a string of up to 90 characters, not as a DateTime, so any date handling on it
        /// needs explicit parsing.
        /// </summary>
        [StringLength(90)]
        public string FechaMaxId { get; set; }
        public Nullable<decimal> Kilos { get; set; }
        public Nullable<decimal> Litros { get; set; }
        public Nullable<bool> Articulo_deposito { get; set; }
        [StringLength(50)]
        public string Desc_tipo_articulo { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        public Nullable<bool> Forzar_precio { get; set; }
        [StringLength(200)]
        public string Art_desc_linea { get; set; }
    }
}
