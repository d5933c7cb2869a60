/*
 * Pairs a query filter with the row it selects: the filter fixes Centro and an upper date, with an
 * optional lower date, Articulo, Socio, Lote and lists of sections, campaigns, warehouses and ids
 * to exclude. Each row carries its Id, document Serie, Numero and Linea, article and warehouse,
 * quantities, section and campaign, and grade and yield figures.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Filtro para consultar líneas de cosecha disponibles para copage.
    /// </summary>
    public class FiltroLineasCosechaCopage
    {
        /// <summary>
        /// Centro and FechaHasta are non-nullable, so an unset filter still carries 0 and
        /// DateTime.MinValue rather than "no value".
        /// </summary>
        public int Centro { get; set; }
        public DateTime FechaHasta { get; set; }
        /// <summary>
        /// Nullable, unlike FechaHasta, so the lower bound can be left open.
        /// </summary>
        public DateTime? FechaDesde { get; set; }
        public string? Articulo { get; set; }
        public string? Socio { get; set; }
        public string? Lote { get; set; }

        /// <summary>
        /// The list filters start empty rather than null, so a caller can add items without
        /// creating the list first.
        /// </summary>
        public List<int> Secciones { get; set; } = new();

        public List<int> Campañas { get; set; } = new();

        public List<string> Almacenes { get; set; } = new();

        public List<Guid> ExcluirIds { get; set; } = new();
    }

    /// <summary>
    /// Una línea de cosecha disponible para copage.
    /// </summary>
    public class LineaCosechaCopageDto
    {
        public Guid Id { get; set; }
        public DateTime? Fecha { get; set; }
        public string? Serie { get; set; }
        /// <summary>
        /// Numero is a non-nullable long while Serie and Linea are nullable, so a row always
        /// reports a number, 0 when unset.
        /// </summary>
        public long Numero { get; set; }
        public short? Linea { get; set; }

        public string? Articulo { get; set; }
        public string? Desc_articulo { get; set; }
        public string? Almacen { get; set; }
        public string? Desc_almacen { get; set; }
        public string? Lote { get; set; }

        /// <summary>
        /// Quantities and prices are nullable decimals, so consumers must handle null apart from
        /// zero.
        /// </summary>
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Cantidad_estoc { get; set; }

        public decimal? Capacidad { get; set; }
        public int? Fk_seccion { get; set; }
        public string? Desc_seccion { get; set; }
        public int? Fk_campaña { get; set; }
        public string? Desc_campaña { get; set; }
        public string? Nombres_persona { get; set; }
        public string? Observaciones { get; set; }

        public byte? Rvc_estado { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Rendimiento { get; set; }
        public decimal? Grado_oficial { get; set; }
        public int? Añada { get; set; }
        public string? Observaciones_copage { get; set; }
    }
}
