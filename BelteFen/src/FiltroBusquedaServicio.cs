/*
 * A serializable set of search criteria shared by many kinds of query: dates, codes, one series
 * string per document kind, single numbers and ranges, lists, page-related values, a free text and
 * load counters. Nullable and reference properties read null until set, while the plain bool, byte
 * and int ones read false or 0, which a reader cannot tell apart from a chosen 0.
 */
using System.Collections.Generic;
using System;
namespace BelteFen
{
    [Serializable]
    public class FiltroBusquedaServicio 
    {
        /// <summary>
        /// Sets nothing, so every list property is still null after construction, unlike
        /// DTO_Filtro_exportacion_SAP whose lists start empty.
        /// </summary>
        public FiltroBusquedaServicio()
        {

        }
        /// <summary>
        /// Held as given; nothing in this class checks or builds the text.
        /// </summary>
        public string SqlAnd { get; set; }
        public DateTime? FechaUltimaPagina { get; set; }
        public string Articulo { get; set; }
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        public int? Centro { get; set; }
        public string Activo { get; set; }
        /// <summary>
        /// Each document kind has its own series property, and setting one does not touch the
        /// others; SerieGeneral is another independent string.
        /// </summary>
        public string SerieGeneral { get; set; }
        public string SerieOp { get; set; }
        public string SerieAlbCompra { get; set; }
        public string SeriePagoCuenta { get; set; }
        public string SeriePedCompra { get; set; }
        public string SerieFacCompra { get; set; }
        public string SerieFacVenta { get; set; }
        public string SerieCalidad { get; set; }
        public string SerieAlbVenta { get; set; }
        public string SeriePedVenta { get; set; }
        public string SeriePresVenta { get; set; }
        public string SerieAlbLiq { get; set; }
        public string SerieLiquidacion { get; set; }
        public string SerieTraspaso { get; set; }
        public string SerieCopage { get; set; }
        public string SerieOtrosDocs { get; set; }
        public string SerieContratoVenta { get; set; }
        public string SerieContratoCompra { get; set; }
        public string SerieFactSimpl { get; set; }
        /// <summary>
        /// Terminal is a short while TerminalDesde and TerminalHasta are int, so a range bound can
        /// hold values a single Terminal cannot.
        /// </summary>
        public short? Terminal { get; set; }
        public int? TerminalDesde { get; set; }
        public int? TerminalHasta { get; set; }
        public string Persona { get; set; }
        public bool? SoloBascula { get; set; }
        public byte? TipoFacturaCompra { get; set; }
        public string Usuario_incidencias { get; set; }
        public int? Campaña { get; set; }
        public string CuentaEmpresa { get; set; }
        public byte? EstadoFacturacion { get; set; }
        public byte? EstadoVencimientos { get; set; }
        /// <summary>
        /// Numero, NumeroDesde and NumeroHasta are independent; nothing here orders the bounds or
        /// clears one when another is set.
        /// </summary>
        public long? Numero { get; set; }
        public long? NumeroDesde { get; set; }
        public long? NumeroHasta { get; set; }
        public int? NumeroLinea { get; set; }
        public string SerieTipoDoc { get; set; }
        public byte? TipoVencimientos { get; set; }
        public int? NPag { get; set; }
        public string Lote { get; set; }
        public string Expediente_serie { get; set; }
        public long? Expediente_numero { get; set; }
        public int? Meses_paginados { get; set; }
        public string Almacen { get; set; }
        public string Id_auxiliar { get; set; }
        public string TipoMovimiento { get; set; }
        public short? Pais { get; set; }
        public bool? Tpv { get; set; }
        public Guid? Id_asociado { get; set; }
        public bool? Aux_bool { get; set; }
        public byte? Aux_byte { get; set; }
        public byte? Tipo { get; set; }
        /// <summary>
        /// Like TipoPrecio and TipoRangoFechas, this is not nullable and defaults to 0.
        /// </summary>
        public byte TipoFecha { get; set; }
        public string Tipo_seccion { get; set; }
        public string Fk_operario { get; set; }
        public string Fk_representante1 { get; set; }
        /// <summary>
        /// These lists have no initializer, so a caller must create one before adding to it.
        /// </summary>
        public List<SerieNumeroDTO> ListaSeriesNumeros { get; set; }
        public List<string> ListaSeries { get; set; }
        public List<string> ListaPersonas { get; set; }
        public List<string> ListaArticulos { get; set; }
        public bool? IncluirEstocCero { get; set; }
        public string Cuenta_contable { get; set; }
        public int? Seccion { get; set; }
        public List<int> ListaSecciones { get; set; }
        public List<int> ListaCentros { get; set; }
        public List<int> ListaCampañas { get; set; }
        public List<byte> ListaTiposLiquidacion { get; set; }
        public int? ParametroAnalisis { get; set; }
        public int TipoPrecio { get; set; }
        public string Articulo_componente { get; set; }
        public bool RepetirYaFacturados { get; set; }
        public bool Autoconsumos { get; set; }
        public string su_referencia { get; set; }
        public string Busqueda { get; set; }
        public int CantidadRangoFechas { get; set; }
        public byte TipoRangoFechas { get; set; }
        public string NombreFormal { get; set; }
        /// <summary>
        /// NumRegistrosCargados, NumRegistros and Cargado start at 0 and false; this class never
        /// updates them itself.
        /// </summary>
        public int NumRegistrosCargados { get; set; }
        public int NumRegistros { get; set; }
        public bool Cargado { get; set; }
    }
}
