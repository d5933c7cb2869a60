/*
 * Carries one row of production-order closing data as plain auto-properties with no behaviour. The
 * first block holds the closing's own values. The block after the VistaOpPendientes marker holds
 * the order header fields, the same set the component and lot DTOs repeat. The StringLength
 * attributes only take effect when an instance is checked by a DataAnnotations validator;
 * assigning a value never truncates or rejects it.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen;

    public class V_OpConsultaCierresDto
    {
    public Guid Id { get; set; }

    public Guid Fk_op { get; set; }

    /// <summary>
    /// Fecha_cierre is a non-nullable DateTime, so an unset instance holds DateTime.MinValue rather
    /// than null, unlike Fecha_inicio_cierre below.
    /// </summary>
    public DateTime Fecha_cierre { get; set; }

    public DateTime? Fecha_inicio_cierre { get; set; }

    /// <summary>
    /// Start and end times are nullable TimeSpan values kept apart from the date fields, so a full
    /// moment needs a date and a time combined by the caller.
    /// </summary>
    public TimeSpan? Hora_inicio { get; set; }

    public TimeSpan? Hora_fin { get; set; }

    /// <summary>
    /// Cantidad is a required decimal that defaults to 0, while the price, cost, hours, litres and
    /// kilogram figures below are nullable and stay null when absent.
    /// </summary>
    public decimal Cantidad { get; set; }

    [StringLength(20)]
    public string? Lote_producido { get; set; }

    [StringLength(20)]
    public string? Lote_etiqueta_producido { get; set; }

    [StringLength(20)]
    public string? Ref_interna { get; set; }

    public int? Añada { get; set; }

    [StringLength(1000)]
    public string? Observaciones { get; set; }

    public decimal? Precio { get; set; }

    public decimal? Importe { get; set; }

    public decimal? Numero_personas { get; set; }

    public decimal? Coste_minimo { get; set; }

    public decimal? Coste_maximo { get; set; }

    public decimal? Horas { get; set; }

    public decimal? Litros { get; set; }

    public decimal? Cantidad_kg { get; set; }

    [StringLength(15)]
    public string? Fk_almacen { get; set; }

    [StringLength(150)]
    public string? Desc_maquina { get; set; }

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

        /// <summary>
        /// Fk_articulo and Fk_operario are initialized with null! only to silence nullable
        /// warnings, so they hold null until assigned. StringLength treats null as valid, so an
        /// unset value passes validation, while an 11-character Fk_operario fails.
        /// </summary>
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
