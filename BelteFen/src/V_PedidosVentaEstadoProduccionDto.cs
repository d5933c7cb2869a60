/*
 * Represents one sales-order line with its production progress as plain properties. It puts the
 * ordered, served, cancelled and pending quantities beside the related order count, the proposed
 * and produced quantities, and their start and end dates. Fk_centro and Fk_empresa are nullable
 * here, unlike Fk_centro in the shipping DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen;

    public class V_PedidosVentaEstadoProduccionDto
    {
        public Guid Id { get; set; }

        public int? Fk_centro { get; set; }

        [StringLength(100)]
        public string? Desc_centro { get; set; }

        public int? Fk_empresa { get; set; }

        [StringLength(4)]
        public string? Serie { get; set; }

        public long Numero { get; set; }

        public DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; } = null!;

        [StringLength(403)]
        public string? NombreCompleto { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; } = null!;

        [StringLength(200)]
        public string? Articulo_descripcion { get; set; }

        public DateTime? Fecha_prevista_entrega { get; set; }

        public decimal? Cantidad_pedido { get; set; }

        public decimal? Cantidad_servida { get; set; }

        public decimal? Cantidad_anulada { get; set; }

        public decimal? Cantidad_pendiente { get; set; }

        /// <summary>
        /// Op_relacionada has no StringLength attribute, so validation sets no length limit on it.
        /// Num_ops is a separate nullable count and is not derived from it.
        /// </summary>
        public string? Op_relacionada { get; set; }

        public int? Num_ops { get; set; }

        public decimal? Cantidad_op_propuesta { get; set; }

        public decimal? Cantidad_producida { get; set; }

        [StringLength(15)]
        public string? Representante1 { get; set; }

        public decimal? Cantidad_pendiente_op { get; set; }

        public DateTime? Fecha_inicio_op { get; set; }

        public DateTime? Fecha_fin_op { get; set; }
    }
