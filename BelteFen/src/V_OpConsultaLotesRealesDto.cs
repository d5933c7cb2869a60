/*
 * Holds one consumed-lot line of a production order as plain properties. It records the component
 * and warehouse consumed, the lot and label lot, and the quantity beside its theoretical value. It
 * links to its order, closing and component line through the three Guid keys, and carries the
 * closing's produced lot and quantity alongside. After the VistaOpPendientes marker come the same
 * order header fields used by the closing and component DTOs. No member has behaviour; all checks
 * come from StringLength attributes under a DataAnnotations validator.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen;

    public class V_OpConsultaLotesRealesDto
    {
    public Guid Id { get; set; }

    /// <summary>
    /// Relación <c>fk_op</c> - <c>op</c> ( <c>id</c>)
    /// </summary>
    public Guid Fk_op { get; set; }

    /// <summary>
    /// Relación <c>fk_cierre</c> - <c>op_cierres</c> ( <c>id</c>)
    /// </summary>
    public Guid Fk_cierre { get; set; }

    /// <summary>
    /// Relación <c>fk_op_componentes</c> - <c>op_componentes</c> ( <c>id</c>)
    /// </summary>
    public Guid Fk_op_componentes { get; set; }

    /// <summary>
    /// Unlike the component DTO, Fk_articulo_componente is non-nullable here and initialized with
    /// null!, so it reads as required yet holds null until set.
    /// </summary>
    [StringLength(22)]
    public string Fk_articulo_componente { get; set; } = null!;

    [StringLength(100)]
    public string? Desc_articulo_componente { get; set; }

    public short? Fk_articulo_tipo_componente { get; set; }

    [StringLength(50)]
    public string? Desc_tipo_articulo_componente { get; set; }

    [StringLength(15)]
    public string? Fk_almacen { get; set; }

    [StringLength(100)]
    public string? Desc_almacen { get; set; }

    [StringLength(20)]
    public string? Lote_consumido { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta_consumido { get; set; }

    public DateTime? Fecha_lote { get; set; }

    /// <summary>
    /// Cantidad is the only non-nullable quantity and defaults to 0; Cantidad_teorica is nullable,
    /// so comparing the two needs a null check first.
    /// </summary>
    public decimal Cantidad { get; set; }

    public decimal? Cantidad_teorica { get; set; }

    public decimal? Precio { get; set; }

    public decimal? Importe { get; set; }

    public short? Orden { get; set; }

    /// <summary>
    /// Num_cierre is a nullable byte limited to 0 through 255. Assigning a larger int needs an
    /// explicit cast, which wraps in an unchecked context and throws in a checked one.
    /// </summary>
    public byte? Num_cierre { get; set; }

    /// <summary>
    /// Num_eti_desde and Num_eti_hasta are separate nullable longs; nothing in this class orders
    /// them or requires both when one is set.
    /// </summary>
    public long? Num_eti_desde { get; set; }

    public long? Num_eti_hasta { get; set; }

    public bool? Fuera_escandallo { get; set; }

    /// <summary>
    /// Fecha_cierre is nullable here, unlike the non-nullable field of the same name in the closing
    /// DTO, so a lot row may carry no closing date.
    /// </summary>
    public DateTime? Fecha_cierre { get; set; }

    [StringLength(20)]
    public string? Lote_producido { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta_producido { get; set; }

    public decimal? Cantidad_cierre { get; set; }

        // =========== VistaOpPendientes ===========

        [StringLength(4)]
        public string? Fk_serie { get; set; }

        public long Numero { get; set; }

        public DateTime? Fecha { get; set; }

        public DateTime? Fecha_inicio { get; set; }

        public DateTime? Fecha_fin { get; set; }

        public DateTime? Fecha_lanzada { get; set; }

        public DateTime? Fecha_cerrada { get; set; }

        public byte? Estado { get; set; }

        public byte Tipo_op { get; set; }

        public int Fk_centro { get; set; }

        [StringLength(100)]
        public string? Desc_centro { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(100)]
        public string? Desc_articulo { get; set; }

        [StringLength(15)]
        public string? Fk_persona { get; set; }

        [StringLength(403)]
        public string? NombreCompleto { get; set; }

        [StringLength(10)]
        public string? Fk_maquina { get; set; }

        [StringLength(10)]
        public string Fk_operario { get; set; } = null!;

        public int? Prioridad { get; set; }

        public bool? Pdte_supervision { get; set; }

        [StringLength(4)]
        public string? Ped_venta_serie { get; set; }

        public long? Ped_venta_numero { get; set; }

        [StringLength(15)]
        public string? Desc_estado { get; set; }
    }
