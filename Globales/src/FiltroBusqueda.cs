/*
 * Holds the search criteria that the screens fill in. The other partial declarations of this class
 * add three things: the search-bar flag that keeps default date ranges off, the forecast year and
 * class, and ToFiltroBusquedaServicio, which copies the object into a FiltroBusquedaServicio
 * through MapsterConfigGlobalesClass.MC_Glob before it goes to the services. Because the class is
 * marked Serializable, any field added here must have a serializable type for the object to
 * serialize.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// Filtro de búsqueda de las pantallas. Lleva los mismos criterios que FiltroBusquedaServicio,
    /// al que se copia con MapsterConfigGlobalesClass.MC_Glob para enviarlo a los servicios.
    /// </summary>
    [Serializable]
    public partial class FiltroBusqueda
    {
        public string SqlAnd { get; set; }
        public int CantidadRangoFechas { get; set; }
        public byte TipoRangoFechas { get; set; }
        public string NombreFormal { get; set; }
        public DateTime? FechaUltimaPagina { get; set; }
        public int NumRegistrosCargados { get; set; }
        public string Articulo { get; set; }
        public int NumRegistros { get; set; }
        public DateTime? FechaInicio { get; set; }
        /// <summary>
        /// FechaInicio and FechaFin are nullable and independent, so each starts as null and either
        /// can be set without the other.
        /// </summary>
        public DateTime? FechaFin { get; set; }
        /// <summary>
        /// Margen de fechas de vencimiento. El servicio no las recibe (FiltroBusquedaServicio no las lleva): las aplica quien lee
        /// los vencimientos.
        /// </summary>
        public DateTime? FechaInicioVencimiento { get; set; }
        public DateTime? FechaFinVencimiento { get; set; }
        public bool Cargado { get; set; }
        public Int32? Centro { get; set; }
        public string Activo { get; set; }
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
        public Int16? Terminal { get; set; }
        public string Persona { get; set; }
        public string Usuario_incidencias { get; set; }
        public int? Campaña { get; set; }
        public string CuentaEmpresa { get; set; }
        public byte? EstadoFacturacion { get; set; }
        public byte? EstadoVencimientos { get; set; }
        /// <summary>
        /// Numero is not nullable, unlike NumeroLinea. Before it is set it reads 0, which can't be
        /// told apart from an explicit 0. The same holds for Expediente_numero, NPag and the other
        /// non-nullable numbers.
        /// </summary>
        public long Numero { get; set; }
        public int? NumeroLinea { get; set; }
        public string SerieTipoDoc { get; set; }
        public byte? TipoVencimientos { get; set; }
        public int NPag { get; set; }
        public string Lote { get; set; }
        public string Expediente_serie { get; set; }
        public long Expediente_numero { get; set; }
        public int? Meses_paginados { get; set; }
        public string Almacen { get; set; }
        public string Id_auxiliar { get; set; }
        public string TipoMovimiento { get; set; }
        public Int16? Pais { get; set; }
        public Boolean? Tpv { get; set; }
        /// <summary>
        /// Null here is distinct from Guid.Empty, which is an ordinary value once assigned.
        /// </summary>
        public Guid? Id_asociado { get; set; }
        public bool? Aux_bool { get; set; }
        public byte? Aux_byte { get; set; }
        public Byte? Tipo { get; set; }
        /// <summary>
        /// TipoFecha is a plain byte that defaults to 0, while Tipo just above is nullable and
        /// defaults to null.
        /// </summary>
        public byte TipoFecha { get; set; }
        public string Fk_operario { get; set; }
        public string Fk_representante1 { get; set; }
        /// <summary>
        /// ListaSeries has no initializer, so it stays null until a caller assigns a list, and
        /// adding to it before then throws a NullReferenceException.
        /// </summary>
        public List<string> ListaSeries { get; set; }
        public bool? IncluirEstocCero { get; set; }
        public string Cuenta_contable { get; set; }
        public int? Seccion { get; set; }
    }
}
