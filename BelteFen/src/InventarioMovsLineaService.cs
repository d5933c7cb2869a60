/*
 * Declares movement-summary shapes with no logic. InventarioMovsLineaService is the per-article
 * line: it pairs each quantity with a KgsLts figure for initial, entries, production, transfers,
 * adjustments, other and final, and holds a ListEntradasSalidas of detail rows.
 * InventarioMovsLineaServiceDetail derives from it, redeclares most of its properties and adds
 * warehouse and lot fields. MovsPorArt is a separate small record keyed by article and centre with
 * one flag.
 */
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Keyed by Articulo plus Fk_centro. MovsEnPeriodo defaults to false on a new instance.
    /// </summary>
    public class MovsPorArt
    {

        public string Articulo { get; set; }
        public int Fk_centro { get; set; }

        public bool  MovsEnPeriodo { get; set; }
    }

    /// <summary>
    /// Each property redeclared here with the same name hides the base one and has its own storage.
    /// Code that holds the object as InventarioMovsLineaService reads the base values, not these.
    /// Desc_do and Descripcion_abreviada are not redeclared, so they come from the base. Being a
    /// subclass, it also inherits ListEntradasSalidas, so a detail row can hold detail rows of its
    /// own.
    /// </summary>
    public class InventarioMovsLineaServiceDetail : InventarioMovsLineaService
    {
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }

        public string Fk_almacen { get; set; }
        public string AlmacenDescripcion { get; set; }

        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }


        /// <summary>
        /// Nullable, so a row without it holds null rather than 0.
        /// </summary>
        public int? Añada { get; set; }

        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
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

        public string GruposArticulo { get; set; }

        public string NombresGruposArticulos { get; set; }

        public int? Codigo_grupo_habitual { get; set; }

        public string Desc_grupo_habitual { get; set; }


        /// <summary>
        /// Estado and Estado_tpv are bytes and default to 0, so an unset value looks the same as 0.
        /// </summary>
        public byte Estado { get; set; }

        public byte Estado_tpv { get; set; }
    }

    public class InventarioMovsLineaService
    {

        /// <summary>
        /// Has no initializer, so it is null on a new instance. Add to it only after assigning a
        /// list.
        /// </summary>
        public List<InventarioMovsLineaServiceDetail> ListEntradasSalidas { get; set; }

        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public int Fk_centro { get; set; }
        public string CentroDescripcion { get; set; }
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

        public string GruposArticulo { get; set; }

        public string NombresGruposArticulos { get; set; }

        public int? Codigo_grupo_habitual { get; set; }

        public string Desc_grupo_habitual { get; set; }

        public byte Estado { get; set; }

        public byte Estado_tpv { get; set; }

        public string Desc_do { get; set; }

        public string Descripcion_abreviada { get; set; }
    }
}
