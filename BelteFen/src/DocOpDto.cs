/*
 * Holds one record identified both by Id and by serie and number. It carries its item, planned and
 * real quantities, dates and times, the users and dates of several stages, and lot and grade data.
 * It also holds links to a Ped_venta line and its collection of DocOp_cierreDto entries. The
 * constructor is the only member with behaviour; every other member is a plain auto-property.
 */
#nullable disable

using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class DocOpDto
    {
        /// <summary>
        /// Starts DocsOp_cierres as an empty HashSet, so a new instance can take entries without a
        /// null check.
        /// </summary>
        public DocOpDto()
        {
            DocsOp_cierres = new HashSet<DocOp_cierreDto>();
        }

        /// <summary>
        /// The HashSet relies on reference equality, since DocOp_cierreDto overrides neither Equals
        /// nor GetHashCode, so two separate entries with the same Id are both kept.
        /// </summary>
        public virtual ICollection<DocOp_cierreDto> DocsOp_cierres { get; set; }
        
        public Guid Id { get; set; }
        public string Fk_serie { get; set; }
        public long Numero { get; set; }
        public string Fk_articulo { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Optional, unlike Cantidad, which is a non-null decimal and reads 0 when never set.
        /// </summary>
        public decimal? Cantidad_real { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_entrega { get; set; }
        public string Fk_persona { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        /// <summary>
        /// Times are held apart from the Fecha_inicio and Fecha_fin dates, so a full start or end
        /// moment needs both fields.
        /// </summary>
        public TimeSpan? Hora_inicio { get; set; }
        public TimeSpan? Hora_fin { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public byte? Estado { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Importe { get; set; }
        public string Observaciones { get; set; }
        public byte[] Bloqueo { get; set; }
        public int Fk_centro { get; set; }
        public string Fk_almacen { get; set; }
        public DateTime? Fecha_inicio_real { get; set; }
        public DateTime? Fecha_fin_real { get; set; }
        public decimal? Tiempo_invertido { get; set; }
        public int? Prioridad { get; set; }
        public string Usuario_propuesta { get; set; }
        public string Usuario_lanzada { get; set; }
        public string Usuario_cerrada { get; set; }
        public DateTime? Fecha_propuesta { get; set; }
        public DateTime? Fecha_lanzada { get; set; }
        public DateTime? Fecha_cerrada { get; set; }
        public string Lote_etiqueta { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Id_auxiliar { get; set; }
        /// <summary>
        /// The Ped_venta line is referenced two ways, by Guid here and by serie, number and line
        /// below; nothing in this class keeps them in agreement.
        /// </summary>
        public Guid? Fk_ped_venta_linea { get; set; }
        public Guid? Fk_calidad { get; set; }
        public int? Añada { get; set; }
        public string Lote { get; set; }
        public string Fk_maquina { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        /// <summary>
        /// Non-null byte that reads 0 when unset, whereas Estado is nullable.
        /// </summary>
        public byte Tipo_op { get; set; }
        public string Ped_venta_serie { get; set; }
        public long? Ped_venta_numero { get; set; }
        public short? Ped_venta_linea { get; set; }
        public bool Control_materiales { get; set; }
        public string Lote_granel { get; set; }
        public string Codigo_articulo_tipo_palet { get; set; }
        public string Campo_filtro { get; set; }
        public bool? Ultimo_cierre_parcial { get; set; }
        public bool? Pdte_supervision { get; set; }
        public decimal? Dato_referencia { get; set; }
        public int? Ref_numerica { get; set; }
        public decimal? Grado_enologico { get; set; }
        public decimal? Grado_etiqueta { get; set; }
        public DateTime? Cierre_planificacion { get; set; }
        public string Usuario_cierre_planificacion { get; set; }
        public string Notas_planificacion { get; set; }
        public decimal? Cantidad_proxima_produccion { get; set; }
        public int? Orden { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Situacion_anterior { get; set; }
        public string Fk_operario { get; set; }
        public bool? Visible_etiquetas { get; set; }
        public bool? Km0 { get; set; }
        public string Observaciones_op { get; set; }
    }
}
