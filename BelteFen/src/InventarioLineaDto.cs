/*
 * Holds inventory figures as plain property bags with no logic. InventarioLineaDto is one line per
 * article and centre. InventarioLineaDetailDto is a finer row that adds warehouse, lot, lot dates
 * and per-lot average-cost fields. A line owns its detail rows through ListEntradasSalidas, which
 * starts as an empty list on each new line. The two classes repeat many property names but are
 * unrelated types, so values have to be copied between them explicitly, and nothing here keeps the
 * repeated fields in step.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Row held in an InventarioLineaDto's list. It is the only one of the two classes with
    /// warehouse and lot keys, so rows are told apart by those keys as well as by CodigoArticulo
    /// and Fk_centro.
    /// </summary>
    public class InventarioLineaDetailDto
    {
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }

        public string Fk_almacen { get; set; }
        public string AlmacenDescripcion { get; set; }

        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }

        public decimal Grado { get; set; }
        /// <summary>
        /// Nullable, unlike Grado, so a missing value stays null instead of reading as 0.
        /// </summary>
        public int? Añada { get; set; }

        public string EstadoLote { get; set; }


        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        /// <summary>
        /// The non-nullable decimals in this group default to 0 on a new instance, so an unset
        /// quantity cannot be told apart from a real zero.
        /// </summary>
        public decimal CantidadInicial { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasOtros { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasOtros { get; set; }
        public decimal CantidadFinal { get; set; }
        public decimal CantidadAjustes { get; set; }
        /// <summary>
        /// Nullable companions to CantidadFinal. They stay null unless set, while CantidadFinal is
        /// never null.
        /// </summary>
        public decimal? Cantidad_final_litros { get; set; }
        public decimal? Cantidad_final_kilos { get; set; }


        public decimal PrecioUltimaCompra { get; set; }

        public string UltPrecioAlbaranOFactura { get; set; }

        /// <summary>
        /// Ultimo precio del artículo en alguna compra 
        /// </summary>
        public decimal? PrecioUltimaCompraGeneral { get; set; }


        /// <summary>
        /// The _Inicial set mirrors the three last-purchase fields above but has separate storage,
        /// so setting one set leaves the other untouched.
        /// </summary>
        public decimal PrecioUltimaCompra_Inicial { get; set; }

        public string UltPrecioAlbaranOFactura_Inicial { get; set; }

        /// <summary>
        /// Ultimo precio del artículo en alguna compra dentro del periodo
        /// </summary>
        public decimal? PrecioUltimaCompraGeneral_Inicial { get; set; }
        public decimal PrecioInicial { get; set; }
        public decimal PrecioEntradas { get; set; }
        public decimal PrecioSalidas { get; set; }

        public decimal PrecioFinal { get; set; }

        /// <summary>
        /// Only the detail row has these lot-level values. The line class has just a single
        /// nullable Pmp.
        /// </summary>
        public decimal PmpLoteInicial { get; set; }
        public decimal PmpLoteFinal { get; set; }

        public decimal PmpInicial { get; set; }
        public decimal PmpFinal { get; set; }

        public decimal ImporteInicial { get; set; }

        public decimal ImporteEntradas { get; set; }

        public decimal ImporteSalidas { get; set; }

        public decimal ImporteFinal { get; set; }

        /// <summary>
        /// ImporteAjustes and CantidadAjustes exist only on the detail row, not on
        /// InventarioLineaDto.
        /// </summary>
        public decimal ImporteAjustes { get; set; }
        public string GruposArticulo { get; set; }

        public string NombresGruposArticulos { get; set; }

        public int? Codigo_grupo_habitual { get; set; }

        public string Desc_grupo_habitual { get; set; }

        /// <summary>
        /// Nullable flags, so each can be true, false or null.
        /// </summary>
        public bool? Articulo_deposito { get; set; }

        public bool? No_inventariable { get; set; }

        public string Desc_tipo_articulo { get; set; }

        public DateTime? Fecha_lote { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }

        public string Fk_ficha_tecnica { get; set; }

        public string Desc_ficha_tecnica { get; set; }

        public string Fk_persona { get; set; }

        public string Desc_persona { get; set; }

        public string Obs_lote { get; set; }

        public string Desc_do { get; set; }

        public string Descripcion_abreviada { get; set; }
        

        public decimal? Peso_neto { get; set; }

        public decimal? Capacidad { get; set; }

        public bool? No_incluir_pesos_listados { get; set; }

        public string Fito_registro { get; set; }

        public string Desc_unidad { get; set; }
    }

    /// <summary>
    /// Summary line. Its Pmp is nullable, while the Precio and Importe figures default to 0.
    /// </summary>
    public class InventarioLineaDto
    {
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }
        public decimal CantidadInicial { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasOtros { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasOtros { get; set; }
        public decimal CantidadFinal { get; set; }

        public decimal PrecioUltimaCompra { get; set; }

        public string UltPrecioAlbaranOFactura { get; set; }

        /// <summary>
        /// Ultimo precio del artículo en alguna compra 
        /// </summary>
        public decimal? PrecioUltimaCompraGeneral { get; set; }

        public decimal PrecioUltimaCompra_Inicial { get; set; }

        public string UltPrecioAlbaranOFactura_Inicial { get; set; }

        /// <summary>
        /// Ultimo precio del artículo en alguna compra dentro del periodo
        /// </summary>
        public decimal? PrecioUltimaCompraGeneral_Inicial { get; set; }

        public decimal? Pmp { get; set; }
        public decimal PrecioInicial { get; set; }
        public decimal PrecioEntradas { get; set; }
        public decimal PrecioSalidas { get; set; }

        public decimal PrecioFinal { get; set; }

        public decimal ImporteInicial { get; set; }

        public decimal ImporteEntradas { get; set; }

        public decimal ImporteSalidas { get; set; }

        public decimal ImporteFinal { get; set; }

        public string GruposArticulo { get; set; }

        public string NombresGruposArticulos { get; set; }

        public int? Codigo_grupo_habitual { get; set; }

        public string Desc_grupo_habitual { get; set; }

        public decimal? Peso_neto { get; set; }

        public decimal? Capacidad { get; set; }

        public bool? Articulo_deposito { get; set; }
        public string Desc_tipo_articulo { get; set; }

        public bool? No_incluir_pesos_listados { get; set; }

        public string Desc_do { get; set; }
        public string Descripcion_abreviada { get; set; }

        /// <summary>
        /// Fk_cc_existencias, Desc_cc_existencias and Desc_unidad_breve appear only on this class.
        /// The detail row's Desc_unidad has no counterpart here.
        /// </summary>
        public string Fk_cc_existencias { get; set; }

        public string Desc_cc_existencias { get; set; }

        public string Desc_unidad_breve { get; set; }

        /// <summary>
        /// Initialized on construction, so Add works on a fresh line. A caller or serializer can
        /// still assign null over it.
        /// </summary>
        public List<InventarioLineaDetailDto> ListEntradasSalidas { get; set; } = new List<InventarioLineaDetailDto>();

        public string Fito_registro { get; set; }

        /// <summary>
        /// Both are nullable, so a line that never had them set holds null rather than 0.
        /// </summary>
        public int? orden { get; set; }
        public int? NumNivel { get; set; }
    }
}
