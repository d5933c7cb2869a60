/*
 * Holds data only, with no logic: one line per article and centre carrying its quantity totals,
 * and a detail type with the same quantity fields per warehouse and lot.
 */
using System.Collections.Generic;

namespace Aplicacion.Model
{
    /// <summary>
    /// Línea del inventario de movimientos tal como la muestra y la imprime el cliente: los totales
    /// del artículo en el centro y, en ListEntradasSalidas, su desglose por almacén y lote.
    /// </summary>
    public class InventarioMovsLineaReport
    {
        /// <summary>
        /// Initialized to an empty list, so a new line can be added to without a null check.
        /// </summary>
        public List<InventarioMovsLineaReportDetail> ListEntradasSalidas { get; set; } = new List<InventarioMovsLineaReportDetail>();

        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }
        /// <summary>
        /// Each quantity comes in a pair with a KgsLts counterpart, for opening, inflows,
        /// production inflows, outflows, production outflows, transfers, adjustments, others and
        /// final stock.
        /// </summary>
        public decimal CantidadInicial { get; set; }
        public decimal CantidadInicialKgsLts { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasKgsLts { get; set; }
        public decimal CantidadEntradasProd { get; set; }
        public decimal CantidadEntradasProdKgsLts { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasKgsLts { get; set; }
        public decimal CantidadSalidasProd { get; set; }
        public decimal CantidadSalidasProdKgsLts { get; set; }
        public decimal CantidadTraspasos { get; set; }
        public decimal CantidadTraspasosKgsLts { get; set; }
        public decimal CantidadAjustes { get; set; }
        public decimal CantidadAjustesKgsLts { get; set; }
        public decimal CantidadOtros { get; set; }
        public decimal CantidadOtrosKgsLts { get; set; }
        public decimal CantidadFinal { get; set; }
        public decimal CantidadFinalKgsLts { get; set; }
        /// <summary>
        /// Kept as display text; nothing here links it to Codigo_grupo_habitual.
        /// </summary>
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
        public int? Codigo_grupo_habitual { get; set; }
        public string Desc_grupo_habitual { get; set; }
        /// <summary>
        /// Both states are raw byte codes whose meaning is not defined in this type.
        /// </summary>
        public byte Estado { get; set; }
        public byte Estado_tpv { get; set; }
        public string Desc_do { get; set; }
        public string Descripcion_abreviada { get; set; }
    }

    /// <summary>
    /// Desglose por centro, almacén y lote de una línea del inventario de movimientos.
    /// </summary>
    public class InventarioMovsLineaReportDetail
    {
        /// <summary>
        /// Repeats the centre and article of its parent line so that each detail row can be shown
        /// on its own.
        /// </summary>
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }
        /// <summary>
        /// Unlike the centre, the warehouse key is a string.
        /// </summary>
        public string Fk_almacen { get; set; }
        public string AlmacenDescripcion { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        /// <summary>
        /// Nullable because a lot may carry no vintage year.
        /// </summary>
        public int? Añada { get; set; }
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        /// <summary>
        /// These are the same quantity pairs as on the parent line, restricted to this warehouse
        /// and lot.
        /// </summary>
        public decimal CantidadInicial { get; set; }
        public decimal CantidadInicialKgsLts { get; set; }
        public decimal CantidadEntradas { get; set; }
        public decimal CantidadEntradasKgsLts { get; set; }
        public decimal CantidadEntradasProd { get; set; }
        public decimal CantidadEntradasProdKgsLts { get; set; }
        public decimal CantidadSalidas { get; set; }
        public decimal CantidadSalidasKgsLts { get; set; }
        public decimal CantidadSalidasProd { get; set; }
        public decimal CantidadSalidasProdKgsLts { get; set; }
        public decimal CantidadTraspasos { get; set; }
        public decimal CantidadTraspasosKgsLts { get; set; }
        public decimal CantidadAjustes { get; set; }
        public decimal CantidadAjustesKgsLts { get; set; }
        public decimal CantidadOtros { get; set; }
        public decimal CantidadOtrosKgsLts { get; set; }
        public decimal CantidadFinal { get; set; }
        public decimal CantidadFinalKgsLts { get; set; }
    }
}
