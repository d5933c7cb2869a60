using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace BelteFen
{

    /// <summary>
    /// Filtros del cuadro de mando de producción (estoc + OP + ventas + compras).
    /// </summary>
    public class CuadroMandoProduccionRequest
    {
        /// <summary>FASE | DADOEN | ARTICULOLIQUIDO | TODOS — filtro OP + previsiones + stock servible</summary>
        public string CampoFiltroOP { get; set; }

        /// <summary>Fechas OP: inicio de ventana (incl. filas futuras con fecha hasta = sysdate+6m en planificación).</summary>
        public DateTime? Op_fecha_desde { get; set; }
        /// <summary>Fechas OP: fin de ventana; null = sin cota superior (fechas futuras entran igual).</summary>
        public DateTime? Op_fecha_hasta { get; set; }
        /// <summary>
        /// Operation types sent as bytes; null and an empty list are separate cases for whoever
        /// reads them.
        /// </summary>
        public List<byte> TiposOp { get; set; }
        /// <summary>
        /// Version key; null means no version is chosen.
        /// </summary>
        public Guid? Fk_version { get; set; }

        /// <summary>Previsiones/planificación anual (mismas fechas que planificación anual comercial)</summary>
        public DateTime? Previsiones_fecha_desde { get; set; }
        /// <summary>
        /// Together with Previsiones_fecha_desde this bounds the forecasts; either end can be null.
        /// </summary>
        public DateTime? Previsiones_fecha_hasta { get; set; }

        /// <summary>Albaranes de venta en curso (no facturados) — filtro temporal propio</summary>
        public DateTime? Alb_venta_fecha_desde { get; set; }
        /// <summary>
        /// End of the window for delivery notes still in progress; null leaves it open.
        /// </summary>
        public DateTime? Alb_venta_fecha_hasta { get; set; }

        /// <summary>Contratos de venta abiertos (importes pendientes en curso)</summary>
        public DateTime? Contratos_venta_fecha_desde { get; set; }

        /// <summary>Compras en curso: contratos abiertos con unidades disponibles (no de un periodo concreto)</summary>
        public DateTime? Contratos_compra_fecha_desde { get; set; }

        /// <summary>Fecha de corte para estoc actual</summary>
        public DateTime? Fecha_estoc_actual { get; set; }
    }
    /// <summary>
    /// The three lists start empty, so an empty result serializes as [] and not null.
    /// </summary>
    public class EstadisticaNecesidadesResponse
    {
        public List<ArticuloLoteCantidadDTO> Estoc { get; set; } = new List<ArticuloLoteCantidadDTO>();
        public List<ArticuloNecesidadesEstadisticasDto> MesesCantidad { get; set; } = new List<ArticuloNecesidadesEstadisticasDto>();
        /// <summary>
        /// Name holds a non-ASCII character; with System.Text.Json the JSON property name keeps it
        /// as written.
        /// </summary>
        public List<ArticuloNecesidadesEstadisticasDto> PrevisionesTotalAño { get; set;} = new List<ArticuloNecesidadesEstadisticasDto>(); 
    }
    public class ArticuloNecesidadesEstadisticasDto
    {
        public string Articulo { get; set; }
        public string DescArticulo { get; set; }
        /// <summary>
        /// Mes and Año are non-nullable, so totals without a month come out as 0.
        /// </summary>
        public int Mes { get; set; }
        public int Año { get; set; }
        public decimal Cantidad { get; set; }
        public string DescDO { get; set; }
        public string TipoVino { get; set; }
        /// <summary>OP_ESTADISTICAS | ALBARANES_VENTA | CONTRATOS_VENTA | CONTRATOS_COMPRA | PREVISIONES</summary>
        public byte TipoPeriodo { get; set; }
        /// <summary>0 = estadística OP; 1 = albaranes venta; 2 = contratos venta; 3 = contratos compra; 4 = previsiones</summary>
        public byte DatoRealPrevision { get; set; }
        public string Desc_color { get; set; }
        public decimal? PorcentajeSobreTotalPeriodo { get; set; }
        public decimal? Estoc { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public decimal? PrevisionVenta { get; set; }
        public decimal? CantidadNecesaria { get; set; }
    }

    /// <summary>Enfoque 2: vista plana para cuadro de mando de producción</summary>
    public class CuadroMandoProduccionDto
    {
        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }
        public string Desc_unidad { get; set; }
        public string Desc_unidad_breve { get; set; }
        public string Codigo_secundario { get; set; }
        public short? Fk_articulo_tipo { get; set; }
        public short? Tipo_articulo { get; set; }
        public string Desc_tipo_articulo { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public decimal? Capacidad { get; set; }
        public decimal? Peso_neto { get; set; }

        public decimal? Cantidad_estoc { get; set; }
        public decimal? Litros_estoc { get; set; }
        public decimal? Kilos_estoc { get; set; }

        public decimal? Op_cantidad { get; set; }
        public decimal? Op_litros { get; set; }
        public decimal? Op_kilos { get; set; }

        /// <summary>
        /// Name holds an accented character, unlike Prevision_cantidad; renaming it changes the
        /// JSON key.
        /// </summary>
        public decimal? Previsión_cantidad_segun_acabado_lista { get; set; }

        public decimal? Cantidad_usada_en_op { get; set; }
        public decimal? Litros_usada_en_op { get; set; }
        public decimal? Kilos_usada_en_op { get; set; }

        public decimal? Alb_venta_cantidad { get; set; }
        public decimal? Alb_venta_litros { get; set; }
        public decimal? Alb_venta_kilos { get; set; }

        public decimal? Prevision_cantidad { get; set; }
        public decimal? Prevision_litros { get; set; }
        public decimal? Prevision_kilos { get; set; }

        public decimal? Contrato_compra_disponible_litros { get; set; }
        public decimal? Contrato_compra_disponible_kilos { get; set; }

        public decimal? Contrato_venta_pendiente_litros { get; set; }
        public decimal? Contrato_venta_pendiente_kilos { get; set; }

        /// <summary>
        /// Difference between forecast and production order in units, litres and kilos; null when
        /// the figures are missing.
        /// </summary>
        public decimal? Dif_cantidad_prev_op { get; set; }
        public decimal? Dif_litros_prev_op { get; set; }
        public decimal? Dif_kilos_prev_op { get; set; }
    }
}
