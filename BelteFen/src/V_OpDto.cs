/*
 * Flat row shape for one op, holding its own columns together with description texts, calendar
 * parts, lote summaries, firma counters and libro references. Only DifDiasLanzadaPropuesta
 * computes anything; every other member is a plain auto-property whose value comes from whoever
 * fills the object. StringLength attributes declare maximum text lengths for DataAnnotations
 * validation and are not enforced on assignment. Most columns are nullable, so readers must handle
 * null, while Cantidad, Fk_centro, Tipo_op, Control_materiales and HayComponentesLotes are value
 * types without null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class V_OpDto
    {
        /// <summary>
        /// Left out of System.Text.Json output and recomputed on each read. It is null when either
        /// date is null; otherwise .Date strips both times before subtracting, so it counts
        /// calendar days. Lanzada at 00:30 one day after propuesta at 23:30 gives 1 although only
        /// an hour passed, and lanzada at 15:00 two days after propuesta at 09:00 gives 2, not
        /// 2.25. A lanzada earlier than propuesta gives a negative number.
        /// </summary>
        [JsonIgnore]
        public int? DifDiasLanzadaPropuesta { get { return Fecha_lanzada != null && Fecha_propuesta != null ? (int?)((Fecha_lanzada.Value.Date - Fecha_propuesta.Value.Date).TotalDays) : null; } }

        public int? Mes { get; set; }
        /// <summary>
        /// SemanaNumero is text, not a number, so sorting on it compares characters, e.g. "10"
        /// orders before "9".
        /// </summary>
        [StringLength(30)]
        public string SemanaNumero { get; set; }
        public int? Dia { get; set; }
        [StringLength(30)]
        public string DiaNombre { get; set; }
        [StringLength(30)]
        public string MesNombre { get; set; }
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Non-nullable, so a missing quantity reads as 0 rather than null, unlike Cantidad_real
        /// below.
        /// </summary>
        public decimal Cantidad { get; set; }
        public decimal? Cantidad_real { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_entrega { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public TimeSpan? Hora_inicio { get; set; }
        public TimeSpan? Hora_fin { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public byte? Estado { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Importe { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        public byte[] Bloqueo { get; set; }
        public int Fk_centro { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        public DateTime? Fecha_inicio_real { get; set; }
        public DateTime? Fecha_fin_real { get; set; }
        public decimal? Tiempo_invertido { get; set; }
        public int? Prioridad { get; set; }
        [StringLength(30)]
        public string Usuario_propuesta { get; set; }
        [StringLength(30)]
        public string Usuario_lanzada { get; set; }
        [StringLength(30)]
        public string Usuario_cerrada { get; set; }
        public DateTime? Fecha_propuesta { get; set; }
        public DateTime? Fecha_lanzada { get; set; }
        public DateTime? Fecha_cerrada { get; set; }
        [StringLength(20)]
        public string Lote_etiqueta { get; set; }
        [StringLength(20)]
        public string Fk_ficha_tecnica { get; set; }
        [StringLength(15)]
        public string Id_auxiliar { get; set; }
        public Guid? Fk_ped_venta_linea { get; set; }
        public Guid? Fk_calidad { get; set; }
        /// <summary>
        /// The identifier contains a non-ASCII letter, which C# allows; serializers use it as
        /// written, so JSON member names must include the ñ to bind.
        /// </summary>
        public int? Añada { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(10)]
        public string Fk_maquina { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        /// <summary>
        /// A plain byte with no null state; when unset it reads as 0. Its code and description text
        /// come separately in Tipo_op_codigo and Desc_tipo_op.
        /// </summary>
        public byte Tipo_op { get; set; }
        [StringLength(4)]
        public string Ped_venta_serie { get; set; }
        public long? Ped_venta_numero { get; set; }
        public short? Ped_venta_linea { get; set; }
        public bool Control_materiales { get; set; }
        [StringLength(50)]
        public string Lote_granel { get; set; }
        [StringLength(22)]
        public string Codigo_articulo_tipo_palet { get; set; }
        [StringLength(20)]
        public string Campo_filtro { get; set; }
        /// <summary>
        /// Nullable flags like these have three states, so code must treat null separately from
        /// false.
        /// </summary>
        public bool? Ultimo_cierre_parcial { get; set; }
        public bool? Pdte_supervision { get; set; }
        public decimal? Dato_referencia { get; set; }
        public int? Ref_numerica { get; set; }
        public decimal? Grado_enologico { get; set; }
        public decimal? Grado_etiqueta { get; set; }
        public DateTime? Cierre_planificacion { get; set; }
        [StringLength(30)]
        public string Usuario_cierre_planificacion { get; set; }
        [StringLength(1000)]
        public string Notas_planificacion { get; set; }
        public decimal? Cantidad_proxima_produccion { get; set; }
        public int? Orden { get; set; }
        [StringLength(30)]
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        [StringLength(2000)]
        public string Situacion_anterior { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        public bool? Visible_etiquetas { get; set; }
        public bool? Km0 { get; set; }
        [StringLength(500)]
        public string Observaciones_op { get; set; }
        [StringLength(100)]
        public string Desc_serie { get; set; }
        [StringLength(50)]
        public string ISO_propuesta { get; set; }
        [StringLength(50)]
        public string ISO_lanzada { get; set; }
        [StringLength(50)]
        public string ISO_cerrada { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        [StringLength(403)]
        public string NombreCompleto { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        public string Lotes { get; set; }
        public string Lotes_etiqueta { get; set; }
        /// <summary>
        /// Held as an int, not a bool, so callers test it against zero instead of reading it as
        /// true or false.
        /// </summary>
        public int HayComponentesLotes { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        public short? Fk_do { get; set; }
        [StringLength(50)]
        public string Desc_do { get; set; }
        public decimal? Capacidad { get; set; }

        [StringLength(150)]
        public string Desc_maquina { get; set; }

        [StringLength(20)]
        public string Desc_tipo_op { get; set; }
        [StringLength(2)]
        public string Tipo_op_codigo { get; set; }

        [StringLength(73)]
        public string Pedido_relacionado { get; set; }

        public decimal? Cantidad_por_bulto { get; set; }
        public int? Cajas_por_palet { get; set; }

        [StringLength(150)]
        public string Desc_ficha_tecnica { get; set; }

        [StringLength(100)]
        public string DescTipoPalet { get; set; }

        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(50)]
        public string Desc_tipo_seccion { get; set; }
        [StringLength(22)]
        public string Fk_envase { get; set; }
        [StringLength(100)]
        public string Desc_envase { get; set; }
        public decimal? Litros { get; set; }

        public decimal? Cantidad_kg { get; set; }
        public DateTime? Fecha_inicio_primer_cierre { get; set; }
        public DateTime? Fecha_fin_ultimo_cierre { get; set; }
        /// <summary>
        /// The firma counters use different types, int? for done and pending but byte? for needed,
        /// so arithmetic between them widens to int and stays null if any operand is null.
        /// </summary>
        public int? Num_firmas_realizadas { get; set; }
        public byte? Num_firmas_necesarias { get; set; }
        public int? Num_firmas_pendientes { get; set; }
        public bool? Firma_completa { get; set; }
        public decimal? Cantidad_real_litros { get; set; }
        public decimal? Cantidad_real_kg { get; set; }
        public decimal? Ref_numerica_litros { get; set; }
        [StringLength(4)]
        public string Libro_tipo_mov { get; set; }
        public long? Libro_num_mov { get; set; }
        public Guid? Libro_Id { get; set; }
        public bool? EstadoControlPesos { get; set; }
        /// <summary>
        /// These lengths match OperariosDto: Nombre_operario at 200 like Nombre, Departamento_id at
        /// 10 like Fk_departamento, and Fk_operario at 10 like Codigo, so values copied across stay
        /// within both limits.
        /// </summary>
        [StringLength(200)]
        public string Nombre_operario { get; set; }
        [StringLength(100)]
        public string Departamento_descripcion { get; set; }
        [StringLength(10)]
        public string Departamento_id { get; set; }
    }
}
