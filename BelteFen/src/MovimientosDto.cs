/*
 * Data holder for one movement line keyed by a Guid Id, carrying article, warehouse, lot, quantity
 * and several price fields, with no behavior. Only Id, Fecha_hora, No_inventariable and Fk_centro
 * are non-nullable value types, so they always hold a value. The other numbers and dates may be
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class MovimientosDto
    {
        public System.Guid Id { get; set; }
        [StringLength(1)]
        public string E_S_N { get; set; }
        public System.DateTime Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_hora_real { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        [StringLength(5)]
        public string Tipo_movimiento { get; set; }
        public Nullable<long> Movimiento { get; set; }
        public Nullable<int> Linea { get; set; }
        [StringLength(22)]
        public string Articulo { get; set; }
        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        [StringLength(15)]
        public string Almacen { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        public bool No_inventariable { get; set; }
        public Nullable<decimal> Precio_coste_articulo { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<decimal> Precio_coste_lote { get; set; }
        public Nullable<int> Bultos { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> Importe_base { get; set; }
        public Nullable<decimal> Pmp { get; set; }
        public int Fk_centro { get; set; }
        public Nullable<System.Guid> Fk_op_cierre { get; set; }
        [StringLength(30)]
        public string Aux_codigo { get; set; }
        public Nullable<System.DateTime> Fecha_cierre_inv { get; set; }
        /// <summary>
        /// Num_eti_desde and Num_eti_hasta are two independent nullable longs, so either can be set
        /// without the other.
        /// </summary>
        public Nullable<long> Num_eti_desde { get; set; }
        public Nullable<long> Num_eti_hasta { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        public Nullable<decimal> Pmp_lote { get; set; }
        public Nullable<decimal> Precio_original { get; set; }
        public Nullable<System.DateTime> Fecha_consolidacion_inventario { get; set; }
        public Nullable<short> Fk_pais_destino_origen { get; set; }
        /// <summary>
        /// The ñ in Fk_campaña is a legal identifier letter in C#, and any code that reads members
        /// by name must use this exact spelling.
        /// </summary>
        public Nullable<int> Fk_campaña { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<bool> Forzar_precio { get; set; }
    }
}
