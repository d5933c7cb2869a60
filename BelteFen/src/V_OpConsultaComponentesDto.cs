/*
 * Describes one component line of a production order as plain properties with no logic: the
 * component article, its unit and total quantities, price and amount. After the VistaOpPendientes
 * marker it adds Cantidad_op, Cantidad_real_op and Lote_op, then repeats the header block shared
 * with the closing and lot DTOs. Nearly every component field is nullable, so consumers must
 * handle null for quantities, price and order.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen;

    public class V_OpConsultaComponentesDto
    {
    public Guid Id { get; set; }

    public Guid Fk_op { get; set; }

    [StringLength(22)]
    public string? Fk_articulo_componente { get; set; }

    [StringLength(100)]
    public string? Desc_articulo_componente { get; set; }

    public short? Fk_articulo_tipo_componente { get; set; }

    [StringLength(50)]
    public string? Desc_tipo_articulo_componente { get; set; }

    public decimal? Precio { get; set; }

    /// <summary>
    /// Cantidad_unitaria, Cantidad and Cantidad_real are independent nullable decimals; nothing
    /// here computes one from another or keeps Importe in step with Precio times a quantity.
    /// </summary>
    public decimal? Cantidad_unitaria { get; set; }

    public decimal? Cantidad { get; set; }

    public decimal? Cantidad_real { get; set; }

    public decimal? Importe { get; set; }

    public byte? Tipo_producto { get; set; }

    public short? Orden { get; set; }

    /// <summary>
    /// Fuera_escandallo is a nullable bool, so it has three states: true, false and null when no
    /// value was supplied.
    /// </summary>
    public bool? Fuera_escandallo { get; set; }

        // =========== VistaOpPendientes ===========

        public decimal Cantidad_op { get; set; }

        public decimal? Cantidad_real_op { get; set; }

        /// <summary>
        /// Lote_op is declared non-nullable but starts as null through null!, and StringLength(20)
        /// accepts null, so a 21-character lot fails validation while a missing one passes.
        /// </summary>
        [StringLength(20)]
        public string Lote_op { get; set; } = null!;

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
