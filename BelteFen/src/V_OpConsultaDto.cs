/*
 * Carries one wide, flat record of values as public read-write auto-properties with no behaviour.
 * Codes and their descriptions, counts and their dates, and quantities in different units are
 * stored side by side and set independently. The class keeps no consistency between related
 * values, and StringLength limits take effect only when the object is validated.
 */
namespace BelteFen
{
    using System;
    using System.ComponentModel.DataAnnotations;
    
    public class V_OpConsultaDto
    {
        public System.Guid Id { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        /// <summary>
        /// Fk_serie and Numero are separate values; Numero is a non-nullable long, so an instance
        /// that never sets it reads 0.
        /// </summary>
        public long Numero { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Cantidad is a plain decimal, while Cantidad_real and Cantidad_pendiente are nullable;
        /// nothing here computes the pending amount, so it keeps whatever was assigned.
        /// </summary>
        public decimal Cantidad { get; set; }
        public Nullable<decimal> Cantidad_real { get; set; }
        public Nullable<decimal> Cantidad_pendiente { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<System.DateTime> Fecha_entrega { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<System.DateTime> Fecha_caducidad { get; set; }
        /// <summary>
        /// These TimeSpan? values are kept apart from the DateTime properties, and no property here
        /// combines a date with a time.
        /// </summary>
        public Nullable<System.TimeSpan> Hora_inicio { get; set; }
        public Nullable<System.TimeSpan> Hora_fin { get; set; }
        public Nullable<System.DateTime> Fecha_inicio { get; set; }
        public Nullable<System.DateTime> Fecha_fin { get; set; }
        /// <summary>
        /// Estado is a nullable byte (0 to 255) and Desc_estado is a separate string; setting one
        /// does not update the other.
        /// </summary>
        public Nullable<byte> Estado { get; set; }
        public Nullable<decimal> Precio { get; set; }
        public Nullable<decimal> Importe { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        public int Fk_centro { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        public Nullable<System.DateTime> Fecha_inicio_real { get; set; }
        public Nullable<System.DateTime> Fecha_fin_real { get; set; }
        public Nullable<decimal> Tiempo_invertido { get; set; }
        public Nullable<int> Prioridad { get; set; }
        [StringLength(30)]
        public string Usuario_propuesta { get; set; }
        [StringLength(30)]
        public string Usuario_lanzada { get; set; }
        [StringLength(30)]
        public string Usuario_cerrada { get; set; }
        public Nullable<System.DateTime> Fecha_propuesta { get; set; }
        public Nullable<System.DateTime> Fecha_lanzada { get; set; }
        public Nullable<System.DateTime> Fecha_cerrada { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        [StringLength(20)]
        public string Fk_ficha_tecnica { get; set; }
        [StringLength(15)]
        public string Id_auxiliar { get; set; }
        public Nullable<System.Guid> Fk_ped_venta_linea { get; set; }
        public Nullable<int> Añada { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(10)]
        public string Fk_maquina { get; set; }
        public Nullable<System.DateTime> Fecha_consumo_preferente { get; set; }
        /// <summary>
        /// Tipo_op is a non-nullable byte that defaults to 0 when unset, while Tipo_op_codigo and
        /// Desc_tipo_op are separate strings not kept in step with it.
        /// </summary>
        public byte Tipo_op { get; set; }
        /// <summary>
        /// Ped_venta_serie, Ped_venta_numero and Ped_venta_linea are stored apart from
        /// Fk_ped_venta_linea and from the 74-character Pedido_relacionado; the class does not
        /// check that they agree.
        /// </summary>
        [StringLength(4)]
        public string Ped_venta_serie { get; set; }
        public Nullable<long> Ped_venta_numero { get; set; }
        public Nullable<short> Ped_venta_linea { get; set; }
        /// <summary>
        /// A plain bool, so an unset value is false and cannot be told apart from an explicit
        /// false, unlike the bool? properties that follow.
        /// </summary>
        public bool Control_materiales { get; set; }
        [StringLength(50)]
        public string Lote_granel { get; set; }
        [StringLength(22)]
        public string Codigo_articulo_tipo_palet { get; set; }
        [StringLength(20)]
        public string Campo_filtro { get; set; }
        public Nullable<bool> Ultimo_cierre_parcial { get; set; }
        public Nullable<bool> Pdte_supervision { get; set; }
        public Nullable<decimal> Dato_referencia { get; set; }
        public Nullable<int> Ref_numerica { get; set; }
        public Nullable<decimal> Grado_enologico { get; set; }
        public Nullable<decimal> Grado_etiqueta { get; set; }
        public Nullable<System.DateTime> Cierre_planificacion { get; set; }
        [StringLength(1000)]
        public string Notas_planificacion { get; set; }
        public Nullable<decimal> Cantidad_proxima_produccion { get; set; }
        public Nullable<int> Orden { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public Nullable<System.DateTime> Fecha_modificacion { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        public Nullable<bool> Visible_etiquetas { get; set; }
        public Nullable<bool> Km0 { get; set; }
        [StringLength(500)]
        public string Observaciones_op { get; set; }
        [StringLength(100)]
        public string Desc_serie { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        public Nullable<short> Fk_articulo_tipo { get; set; }
        [StringLength(50)]
        public string Desc_tipo_articulo { get; set; }
        public Nullable<short> Fk_do { get; set; }
        [StringLength(50)]
        public string Desc_do { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(100)]
        public string Desc_almacen { get; set; }
        [StringLength(150)]
        public string Desc_maquina { get; set; }
        [StringLength(200)]
        public string Nombre_operario { get; set; }
        [StringLength(150)]
        public string Desc_ficha_tecnica { get; set; }
        [StringLength(15)]
        public string Desc_estado { get; set; }
        [StringLength(20)]
        public string Desc_tipo_op { get; set; }
        [StringLength(2)]
        public string Tipo_op_codigo { get; set; }
        [StringLength(74)]
        public string Pedido_relacionado { get; set; }
        public Nullable<decimal> Litros { get; set; }
        public Nullable<decimal> Cantidad_kg { get; set; }
        public Nullable<decimal> Cantidad_real_litros { get; set; }
        public Nullable<decimal> Cantidad_real_kg { get; set; }
        /// <summary>
        /// A count stored apart from the two closing dates that follow, so a Num_cierres of 0 can
        /// sit next to non-null dates; nothing here enforces agreement.
        /// </summary>
        public int Num_cierres { get; set; }
        public Nullable<System.DateTime> Fecha_primer_cierre { get; set; }
        public Nullable<System.DateTime> Fecha_ultimo_cierre { get; set; }
        /// <summary>
        /// These two strings have no StringLength attribute, so validation sets no length limit on
        /// them, and the class defines no separator for several values.
        /// </summary>
        public string Lotes_producidos { get; set; }
        public string Lotes_etiqueta_producidos { get; set; }
        public Nullable<int> Mes { get; set; }
        /// <summary>
        /// SemanaNumero is a string of up to 30 characters, not a number like Mes and Dia, so
        /// sorting it as text puts "10" before "9".
        /// </summary>
        [StringLength(30)]
        public string SemanaNumero { get; set; }
        public Nullable<int> Dia { get; set; }
        [StringLength(30)]
        public string DiaNombre { get; set; }
        [StringLength(30)]
        public string MesNombre { get; set; }
        public Nullable<int> DifDiasLanzadaPropuesta { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        public Nullable<decimal> Capacidad { get; set; }
        [StringLength(100)]
        public string DescTipoPalet { get; set; }

        public Nullable<decimal> Ref_numerica_litros { get; set; }
        public Nullable<decimal> Cantidad_por_bulto { get; set; }
        public Nullable<int> Cajas_por_palet { get; set; }
        [StringLength(100)]
        public string Departamento_descripcion { get; set; }
        /// <summary>
        /// Num_firmas_realizadas and Num_firmas_pendientes are int?, while Num_firmas_necesarias is
        /// byte? and holds at most 255. Firma_completa is stored as well, so none of these four is
        /// derived from the others. Comparing realizadas with necesarias lifts the byte to int, and
        /// a &lt; or &gt; comparison with null on either side yields false.
        /// </summary>
        public Nullable<int> Num_firmas_realizadas { get; set; }
        public Nullable<byte> Num_firmas_necesarias { get; set; }
        public Nullable<int> Num_firmas_pendientes { get; set; }
        public Nullable<bool> Firma_completa { get; set; }
        [StringLength(4)]
        public string Libro_tipo_mov { get; set; }
        public Nullable<long> Libro_num_mov { get; set; }
        public Nullable<System.Guid> Libro_Id { get; set; }
        /// <summary>
        /// An int rather than a bool, and nothing here restricts it to 0 or 1.
        /// </summary>
        public int HayComponentesLotes { get; set; }
        /// <summary>
        /// bool? is the same type as Nullable&lt;bool&gt;, so null here is a third state distinct
        /// from false.
        /// </summary>
        public bool? Estado_control_pesos { get; set; }
    }
}
