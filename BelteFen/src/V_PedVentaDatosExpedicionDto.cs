/*
 * Carries the shipping data of one sales order as plain properties. It covers the order series and
 * number and the ordered, associated, cancelled and pending quantities. It also holds customer,
 * carrier, vehicle and driver, packages and pallets, weights, incoterm, consignee, delivery dates
 * and freight terms. It has no Id property; the order is given by Serie and Numero. Nothing in the
 * class derives one field from another.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen;

    public class V_PedVentaDatosExpedicionDto
    {
        /// <summary>
        /// Serie is declared non-nullable but starts as null through null!, and StringLength(4)
        /// lets null through, so an unset series passes validation while a five-character one
        /// fails.
        /// </summary>
        [StringLength(4)]
        public string Serie { get; set; } = null!;

        public long Numero { get; set; }

        public DateTime? Fecha_hora { get; set; }

        public int? Estado_asociado { get; set; }

        public int? Estado_carga { get; set; }

        /// <summary>
        /// The four quantity fields are independent nullable decimals. Cantidad_pendiente is not
        /// recomputed here from Cantidad and the associated or cancelled amounts, so a caller
        /// changing one has to keep the others in step itself.
        /// </summary>
        public decimal? Cantidad { get; set; }

        public decimal? Cantidad_asociada { get; set; }

        public decimal? Cantidad_anulada { get; set; }

        public decimal? Cantidad_pendiente { get; set; }

        [StringLength(15)]
        public string Codigo_cliente { get; set; } = null!;

        [StringLength(403)]
        public string? Nombre_cliente { get; set; }

        /// <summary>
        /// Codigo_transportista is non-nullable with null!, while Nombre_transportista is nullable,
        /// so a carrier code can be set without a name.
        /// </summary>
        [StringLength(15)]
        public string Codigo_transportista { get; set; } = null!;

        [StringLength(403)]
        public string? Nombre_transportista { get; set; }

        [StringLength(40)]
        public string? Matricula { get; set; }

        public int? Forma_envio { get; set; }

        [StringLength(100)]
        public string? Desc_forma_envio { get; set; }

        [StringLength(200)]
        public string? Persona_contacto { get; set; }

        /// <summary>
        /// Conductor_dni is limited to 20 characters and Conductor_nombre to 200, and both are
        /// optional.
        /// </summary>
        [StringLength(20)]
        public string? Conductor_dni { get; set; }

        [StringLength(200)]
        public string? Conductor_nombre { get; set; }

        public bool? Recogida_cliente { get; set; }

        [StringLength(30)]
        public string? Numero_EMCS { get; set; }

        public DateTime? Fecha_produccion { get; set; }

        public int? Total_bultos { get; set; }

        public int? Total_pales { get; set; }

        public int Fk_centro { get; set; }

        [StringLength(100)]
        public string? Desc_centro { get; set; }

        [StringLength(15)]
        public string? Cae { get; set; }

        [StringLength(10)]
        public string? Fk_incoterm { get; set; }

        [StringLength(50)]
        public string? Desc_incoterm_extension { get; set; }

        [StringLength(300)]
        public string? Desc_incoterm { get; set; }

        public decimal? Peso_bruto { get; set; }

        public decimal? Peso_neto { get; set; }

        [StringLength(15)]
        public string? Fk_destinatario { get; set; }

        [StringLength(403)]
        public string? Nombre_destinatario { get; set; }

        [StringLength(15)]
        public string? Cae_destinatario { get; set; }

        /// <summary>
        /// The four delivery-date fields and Dias_entrega are all nullable and unrelated in this
        /// class; nothing orders them or checks the limit date against the planned one.
        /// </summary>
        public DateTime? Fecha_prevista_entrega { get; set; }

        public DateTime? Fecha_recogida { get; set; }

        public DateTime? Fecha_limite_entrega { get; set; }

        public DateTime? Fecha_entrega_concreta { get; set; }

        [StringLength(50)]
        public string? Horario_entrega { get; set; }

        public int? Dias_entrega { get; set; }

        public int? Fk_empresa { get; set; }

        [StringLength(100)]
        public string? Desc_empresa { get; set; }

        /// <summary>
        /// Porte allows at most 8 characters and is paired with the longer Desc_portes text.
        /// </summary>
        [StringLength(8)]
        public string? Porte { get; set; }

        [StringLength(100)]
        public string? Desc_portes { get; set; }

        [StringLength(15)]
        public string? Representante1 { get; set; }
    }
