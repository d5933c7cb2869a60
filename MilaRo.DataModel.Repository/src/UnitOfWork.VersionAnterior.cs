/*
 * Gives the rest of the program a single object through which every remote data repository is
 * reached, and each repository works over a RestSharp client that talks to one web API. Login
 * posts the user's credentials to the API's Login resource. When the reply carries no error, Login
 * passes the returned token to Connect. Connect builds two clients from the same base URL, one
 * sending a bearer token and one sending an X-API-KEY header, and then creates every repository on
 * top of them. SetDatabase must follow a successful connection, because it adds the tenantId
 * header to the bearer client that already exists, and Dispose releases that client.
 */
using BelteFen;
using MilaRo.DataModel.Repository.VeriFactu;
using Newtonsoft.Json.Converters;
using RestSharp;
using System;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Callers reach the API only through the repository properties below, and each property keeps
    /// its default null until Connect assigns it. The properties have public setters, so a caller
    /// can swap in another implementation, but the next Connect overwrites it. All repositories
    /// except VeriFactu are handed the same Proxy instance. A header added to that client later, as
    /// SetDatabase does, therefore applies to every repository that sends its requests through the
    /// client it was given.
    /// </summary>
    public class UnitOfWork : IUnitOfWork, IDisposable
    {
        /// <summary>
        /// Shared by every repository except VeriFactu. Connect builds it with the JSON Accept
        /// header and the bearer token as default headers, and SetDatabase later adds tenantId. It
        /// stays null until Connect gets past its creation, so calling SetDatabase before Connect
        /// throws a NullReferenceException on the first access to this field.
        /// </summary>
        private RestClient Proxy;
        /// <summary>
        /// Built from the same options object as Proxy, but it authenticates with the X-API-KEY
        /// header instead of the session token. Only the VeriFactu repository receives it.
        /// SetDatabase never touches it, so its requests carry no tenantId header whichever company
        /// is selected.
        /// </summary>
        private RestClient ProxyVF;
        /// <summary>
        /// Holds the empty string from construction until SetDatabase stores a code, and Login
        /// itself does not call SetDatabase. A later Connect or Login builds a new Proxy that has
        /// no tenantId header, while this property still keeps the previous code. In that case the
        /// value no longer matches what the client sends until SetDatabase runs again.
        /// </summary>
        public string CODIGO_EMPRESA { get; private set; } = ""; //Se debe asignar con SetDatabase (presente en el login)

        /// <summary>
        /// Builds nothing. Right after construction no client and no repository exists, so every
        /// property reads null, SetDatabase would fail on the null Proxy, and Dispose does nothing.
        /// </summary>
        public UnitOfWork() { }
        /// <summary>
        /// One of four repositories whose constructor takes a string next to the bearer client. The
        /// others are Trazabilidad, BasesDeDatos and Necesidades, and Connect passes each one a
        /// string equal to its own property name, except BasesDeDatos, which gets Login.
        /// </summary>
        public IOperacionesEspecialesRepository OperacionesEspeciales { get; set; }
        public ITrazabilidadRepository Trazabilidad { get; set; }
        /// <summary>
        /// The only repository built on ProxyVF instead of Proxy. Its client sends the API key
        /// header but never the bearer token or the tenantId header.
        /// </summary>
        public IVeriFactuRepository VeriFactu { get; set; }
        /// <summary>
        /// Connect gives it the string Login, which is also the resource name the Login method
        /// sends credentials to. It is created before SetDatabase can have run on the new client.
        /// </summary>
        public IBasesDeDatosRepository BasesDeDatos { get; set; }
        /// <summary>
        /// Version, BloqueoActualizacionBD and LogActualizaciones are created straight after
        /// BasesDeDatos, before any domain repository, and each gets the bearer client as its only
        /// argument.
        /// </summary>
        public IVersionRepository Version { get; set; }
        public IBloqueoActualizacionBDRepository BloqueoActualizacionBD { get; set; }
        public ILogActualizacionesRepository LogActualizaciones { get; set; }
        /// <summary>
        /// Declared near the top, but Usuarios, MantenimientoBD and FirmasDocumentos are the last
        /// three properties Connect assigns. If any earlier constructor throws, Connect discards
        /// the exception and these three stay null, even though the properties assigned before the
        /// failure are already set.
        /// </summary>
        public IUsuariosRepository Usuarios { get; set; }
        public IMantenimientoBDRepository MantenimientoBD { get; set; }
        public IFirmasDocumentosRepository FirmasDocumentos { get; set; }
        /// <summary>
        /// From here down the declaration list, every repository except Necesidades receives the
        /// bearer client as its single constructor argument. Their behaviour differs only inside
        /// their own classes, not in how this class builds them.
        /// </summary>
        public IArticulosRepository Articulos { get; set; }

        public IPersonasRepository Personas { get; set; }

        public IAlmacenesRepository Almacenes { get; set; }

        public IDenom_origen_edicionesRepository Denom_origen_ediciones { get; set; }

        public IDenom_origen_sellosRepository Denom_origen_sellos { get; set; }

        public IDo_cualificacionRepository Do_cualificacion { get; set; }

        public ITipo_informe_parametrosRepository Tipo_informe_parametros { get; set; }

        public IDocs_firmarRepository Docs_firmar { get; set; }

        public IPersonas_tiposRepository Personas_tipos { get; set; }

        public ITipos_mov_inmovilizadoRepository Tipos_mov_inmovilizado { get; set; }

        public IParam_analisi_automatismosRepository Param_analisi_automatismos { get; set; }

        public IAsientos_cuentas_contablesRepository Asientos_cuentas_contables { get; set; }

        public IAlbaranesVentaLineasRepository AlbaranesVentaLineas { get; set; }

        public IDocsRepository Docs { get; set; }

        public IPedVentaPrevioRepository PedVentaPrevio { get; set; }

        public IV_PersonasNombreRepository V_PersonasNombre { get; set; }

        public IV_PersonasDireccionFiscalRepository V_PersonasDireccionFiscal { get; set; }
        /// <summary>
        /// PersonasGruposConcatenados and ArticulosGruposConcatenados have no V_ prefix, but
        /// Connect creates them inside the block headed Vistas, in the same way as the V_
        /// repositories around them.
        /// </summary>
        public IPersonasGruposConcatenadosRepository PersonasGruposConcatenados { get; set; }

        public IArticulosGruposConcatenadosRepository ArticulosGruposConcatenados { get; set; }

        public IArticulosNombreRepository ArticulosNombre { get; set; }

        public IParametrosRepository Parametros { get; set; }
        public IDocumentacionRepository Documentacion { get; set; }
        public IDocumentacion_hist_accesosRepository Documentacion_hist_accesos { get; set; }
        public IVisitantesRepository Visitantes { get; set; }
        public IPortal_WebLogRepository Portal_WebLog { get; set; }
        public ICentrosRepository Centros { get; set; }
        public IOperariosRepository Operarios { get; set; }
        public IPedVentaPrevioLineasRepository PedVentaPrevioLineas { get; set; }
        public IGestioUsuarisRepository GestioUsuaris { get; set; }
        public IGridsPanelesRepository GridsPaneles { get; set; }
        public INotasRepository Notas { get; set; }
        public IFichajesRepository Fichajes { get; set; }
        public IEnvasesRepository Envases { get; set; }
        public IAuditoriasRepository Auditorias { get; set; }
        public IFamilias_activosRepository Familias_activos { get; set; }
        public IDepartamentoRepository Departamento { get; set; }
        public IFincasRepository Fincas { get; set; }
        public IPersonasDireccionesRepository PersonasDirecciones { get; set; }
        public IConfProcesosMailsRepository ConfProcesosMails { get; set; }
        public IIncidenciasRepository Incidencias { get; set; }
        public IPaths_exp_pdf_docsRepository Paths_exp_pdf_docs { get; set; }
        public IOpRepository Op { get; set; }
        public IExportaciones_pdf_docsRepository Exportaciones_pdf_docs { get; set; }
        public IFacturasVentaRepository FacturasVenta { get; set; }
        public IFacturasVentaLineasRepository FacturasVentaLineas { get; set; }

        /// <summary>
        /// A separate repository from FacturasVentaLineas, with its own interface and class. The
        /// two are built independently in Connect, and neither depends on the other.
        /// </summary>
        public IFacturasVentaLineasShortRepository FacturasVentaLineasShort { get; set; }
        public IContratosCompraRepository ContratosCompra { get; set; }

        public IContratosCompraLineasRepository ContratosCompraLineas { get; set; }

        public IContratosCompraLineasDiarioRepository ContratosCompraLineasDiario { get; set; }

        public IDisposicionesCosechasRepository DisposicionesCosechas { get; set; }

        public IPedidosCompraRepository PedidosCompra { get; set; }

        public IPedidosCompraLineasRepository PedidosCompraLineas { get; set; }

        public IPedidosCompraDiarioRepository PedidosCompraDiario { get; set; }

        public IV_ControlFechasRecepcionRepository V_ControlFechasRecepcion { get; set; }

        public IV_FacCompraLineasLotesRepository V_FacCompraLineasLotes { get; set; }

        public IFacturasCompraLineasRepartosRepository FacturasCompraLineasRepartos { get; set; }

        public IV_LotesRepository V_Lotes { get; set; }

        public ILotesRepository Lotes { get; set; }

        public IV_LotesVariedadesRepository V_LotesVariedades { get; set; }

        public IV_LotesCentroAlmacenRepository V_LotesCentroAlmacen { get; set; }

        public IMarcasRepository Marcas { get; set; }

        /// <summary>
        /// Declared and assigned apart from the Series block further down, so it is created earlier
        /// in Connect than the other series repositories and survives a failure inside that block.
        /// </summary>
        public ISeries_pedidos_ventaRepository Series_pedidos_venta { get; set; }

        public IFormas_de_pagoRepository Formas_de_pago { get; set; }

        public IPersonas_cuentasRepository Personas_cuentas { get; set; }

        public IPedidosVentaRepository PedidosVenta { get; set; }

        public IPedidosVentaLineasRepository PedidosVentaLineas { get; set; }

        /// <summary>
        /// The property, its interface Ibuzon_tipo_documentoRepository and its class
        /// buzon_tipo_documentoRepository all keep the lowercase spelling, so case-sensitive
        /// searches must match it exactly.
        /// </summary>
        public Ibuzon_tipo_documentoRepository buzon_tipo_documento { get; set; }

        public IPagos_cuentaRepository Pagos_cuenta { get; set; }

        public IDoc_buzon_documentoRepository Doc_buzon_documento { get; set; }

        public IFacturasCompraRepository FacturasCompra { get; set; }

        public IAlbaranesCompraRepository AlbaranesCompra { get; set; }

        public ILiquidacionesRepository Liquidaciones { get; set; }

        public IV_RetencionesComprasRepository V_RetencionesCompras { get; set; }
        public IV_ExpedientesRepository V_Expedientes { get; set; }

        public IV_ExpedientesSinPreFactRepository V_ExpedientesSinPreFact { get; set; }

        public IV_FincasMunicipiosRepository V_FincasMunicipios { get; set; }
        public IV_Fincas_lecturas_contadorRepository V_Fincas_lecturas_contador { get; set; }

        public IV_FincasPersonasTercerosEntidadRepository V_FincasPersonasTercerosEntidad { get; set; }

        public IRegistro_SIIRepository Registro_SII { get; set; }

        public IV_FincasPersonasTercerosEntidadAgrupadaRepository V_FincasPersonasTercerosEntidadAgrupada { get; set; }

        public IV_FincasCultivosRepository V_FincasCultivos { get; set; }

        public IV_ProductoresRepository V_Productores { get; set; }

        public IV_PoligonosExcluidosRepository V_PoligonosExcluidos { get; set; }

        public IHist_fpte_cabRepository Hist_fpte_cab { get; set; }

        public IHist_fpte_linRepository Hist_fpte_lin { get; set; }

        public IMiNegocioRepository MiNegocio { get; set; }

        public IV_VencimientosDescripcionesRepository V_VencimientosDescripciones { get; set; }

        public ICopagesRepository Copages { get; set; }
        
        public IIdiomasRepository Idiomas { get; set; }

        //Series
        public ISeriesPresupuestosVentaRepository SeriesPresupuestosVenta { get; set; }

        /// <summary>
        /// The series repositories from SeriesPresupuestosVenta down to SerieTipoDocParam are
        /// created in one block of Connect, in the order declared here. If one of those
        /// constructors throws, every series repository after it stays null.
        /// </summary>
        public ISeriesAlbaranesVentaRepository SeriesAlbaranesVenta { get; set; }

        public ISeriesFacturasVentaRepository SeriesFacturasVenta { get; set; }

        public ISeriesContratosCompraRepository SeriesContratosCompra { get; set; }

        public ISeriesContratosVentaRepository SeriesContratosVenta { get; set; }

        public ISeriesPedidosCompraRepository SeriesPedidosCompra { get; set; }

        public ISeriesAlbaranesCompraRepository SeriesAlbaranesCompra { get; set; }

        public ISeriesFacturasCompraRepository SeriesFacturasCompra { get; set; }

        public ISeriesAlbaranesLiqRepository SeriesAlbaranesLiq { get; set; }

        public ISeriesLiquidacionesRepository SeriesLiquidaciones { get; set; }

        public ISeriesLiquidacionesTercerosRepository SeriesLiquidacionesTerceros { get; set; }

        public ISeriesOtrosDocumentosRepository SeriesOtrosDocumentos { get; set; }

        public ISeriesCopagesRepository SeriesCopages { get; set; }

        public ISeriesDocumentosPagoRepository SeriesDocumentosPago { get; set; }

        public ISeriesDocumentosSepaRepository SeriesDocumentosSepa { get; set; }

        public ISeriesOpRepository SeriesOp { get; set; }

        public ISeriesHojasCargaRepository SeriesHojasCarga { get; set; }

        public ISeriesTraspasosRepository SeriesTraspasos { get; set; }

        public ISeriesCargaDescargaRepository SeriesCargaDescarga { get; set; }

        public ISeriesFacturasVentaSimplRepository SeriesFacturasVentaSimpl { get; set; }

        public ISeriesExpedientesRepository SeriesExpedientes { get; set; }

        public ISeriesPrevisionesRepository SeriesPrevisiones { get; set; }

        public ISeriesCalidadRepository SeriesCalidad { get; set; }

        public ISeriesSafataRepository SeriesSafata { get; set; }

        /// <summary>
        /// Named with the singular Serie, unlike its neighbours. It is still built in the Series
        /// block of Connect, as the block's last assignment.
        /// </summary>
        public ISerieTipoDocParamRepository SerieTipoDocParam { get; set; }

        public IImpuestosTiposRepository ImpuestosTipos { get; set; }

        /// <summary>
        /// The interface type is spelled IIvasPersonasArticulosRepositorty, while Connect assigns
        /// an IvasPersonasArticulosRepository. Both spellings must be used as they stand when
        /// searching or implementing.
        /// </summary>
        public IIvasPersonasArticulosRepositorty IvasPersonasArticulos { get; set; }

        public IPedidosVentaLineasZonasRepartoRepository PedidosVentaLineasZonasReparto { get; set; }

        public IV_PedidosVentaEstadoProduccionRepository V_PedidosVentaEstadoProduccion { get; set; }

        public IV_PedVentaDatosExpedicionRepository V_PedVentaDatosExpedicion { get; set; }

        public IV_AlbaranesVentaRepository V_AlbaranesVenta { get; set; }

        public IV_AlbaranesCompraRepository V_AlbaranesCompra { get; set; }

        public IV_AlbaranesVentaLineasRepository V_AlbaranesVentaLineas { get; set; }

        public IIvasRepository Ivas { get; set; }

        public IImpuestosRepository Impuestos { get; set; }

        public IV_AlbaranesVentaLineasPrecioRepository V_AlbaranesVentaLineasPrecio { get; set; }

        public IAlbaranesVentaRepository AlbaranesVenta { get; set; }

        public IV_AlbVentaLineasLotesRepository V_AlbVentaLineasLotes { get; set; }

        public IV_DocTransporteRepository V_DocTransporte { get; set; }

        public IDivisasRepository Divisas { get; set; }

        public IDivisasCambiosRepository DivisasCambios { get; set; }

        public IIncotermRepository Incoterm { get; set; }

        public IPortesRepository Portes { get; set; }

        public ICodigosArancelariosRepository CodigosArancelarios { get; set; }

        public ITiposContratoRepository TiposContrato { get; set; }

        public IFacturasVentaLineasRepartosRepository FacturasVentaLineasRepartos { get; set; }

        public IV_FacVentaLineasLotesRepository V_FacVentaLineasLotes { get; set; }

        public IMotivosDevolucionRepository MotivosDevolucion { get; set; }

        public IRetencionesRepository Retenciones { get; set; }

        public ITiposCyCRepository TiposCyC { get; set; }

        public IMunicipiosRepository Municipios { get; set; }

        public IContratosVentaRepository ContratosVenta { get; set; }

        public IProvinciasRepository Provincias { get; set; }

        public IContratosVentaLineasRepository ContratosVentaLineas { get; set; }

        public IContratosVentaLineasDiarioRepository ContratosVentaLineasDiario { get; set; }

        public IInventarioRepository Inventario { get; set; }

        public IComarcasRepository Comarcas { get; set; }

        public ITiposSeccionesRepository TiposSecciones { get; set; }

        public IPaisesRepository Paises { get; set; }

        public IViasPublicasRepository ViasPublicas { get; set; }

        public IZonasRepartoRepository ZonasReparto { get; set; }

        public IActivosRepository Activos { get; set; }

        public IEmpresasRepository Empresas { get; set; }

        public ISeccionesRepository Secciones { get; set; }

        public IConfigSecCampArtRepository ConfigSecCampArt { get; set; }

        /// <summary>
        /// The property and its types contain the letter ñ, which C# accepts in identifiers. Code
        /// and searches must use that exact character, and the same holds for V_Campañas.
        /// </summary>
        public ICampañasRepository Campañas { get; set; }

        public ITerminalesRepository Terminales { get; set; }

        /// <summary>
        /// The property is named CatFitosanitarios, its interface is ICat_fitosanitariosRepostory
        /// and Connect fills it with a Cat_fitosanitariosRepository. All three names differ, so a
        /// search by one of them misses the other two.
        /// </summary>
        public ICat_fitosanitariosRepostory CatFitosanitarios { get; set; }

        public IUnidadesRepository Unidades { get; set; }

        public IParametrosAnalisisRepository ParametrosAnalisis { get; set; }

        public IParamAnalisisOpcionesRepository ParamAnalisisOpciones { get; set; }

        public IFacturasSimplificadasRepository FacturasSimplificadas { get; set; }

        public IV_FacturasSimplCabeceraRepository V_FacturasSimplCabecera { get; set; }

        public IV_FacturasSimplLineasRepository V_FacturasSimplLineas { get; set; }

        public IV_LineasTiquetsAlbsTpvRepository V_LineasTiquetsAlbsTpv { get; set; }

        public ITiposMovimientosRepository TiposMovimientos { get; set; }

        public IOperacionesGruposRepository OperacionesGrupos { get; set; }

        public IOperacionesRepository Operaciones { get; set; }

        public ICategoriasProfesionalesRepository CategoriasProfesionales { get; set; }

        public IMaquinasRepository Maquinas { get; set; }

        public IMaquinasOperacionesRepository MaquinasOperaciones { get; set; }

        public IOperariosHistoricoRepository OperariosHistorico { get; set; }

        public IDocumentacionTiposRepository DocumentacionTipos { get; set; }
        public IConceptosControlPresenciaRepository ConceptosControlPresencia { get; set; }

        public IFormasEnvioRepository FormasEnvio { get; set; }

        public IActividadesRepository Actividades { get; set; }

        public ILineasAlbDocEstadoPendienteRepository LineasAlbDocEstadoPendiente { get; set; }

        public IPersonasGruposContablesRepository PersonasGruposContables { get; set; }

        public IPersonasGruposRepository PersonasGrupos { get; set; }

        public IGruposDtoPersonasRepository GruposDtoPersonas { get; set; }

        public IIvasGruposPersonasRepository IvasGruposPersonas { get; set; }

        public IPersonasGruposComisionesRepository PersonasGruposComisiones { get; set; }

        public ITiposInformeRepository TiposInforme { get; set; }

        public IDenomOrigenRepository DenomOrigen { get; set; }

        public IProcesosTiquetsRepository ProcesosTiquets { get; set; }

        public IDenomOrigenVariedadRepository DenomOrigenVariedad { get; set; }

        public IDenomOrigenVariedadLimitesRepository DenomOrigenVariedadLimites { get; set; }

        public IExpedientesPliegosCondicionesRepository ExpedientesPliegosCondiciones { get; set; }

        public IDenomOrigenAccionesRepository DenomOrigenAcciones { get; set; }

        public IZonasVinicolasRepository ZonasVinicolas { get; set; }

        public IClasesGruposPersonasRepository ClasesGruposPersonas { get; set; }

        public IWebPersonasSociosRepository WebPersonasSocios { get; set; }

        public IArticulosGruposContablesRepository ArticulosGruposContables { get; set; }

        public IArticulosGruposRepository ArticulosGrupos { get; set; }

        public IArticulosCentrosRepository ArticulosCentros { get; set; }

        public IParamAnalisisGruposRepository ParamAnalisisGrupos { get; set; }

        public IParamAnalisisTiposRepository ParamAnalisisTipos { get; set; }

        public IArticulosGruposDtoRepository ArticulosGruposDto { get; set; }

        public IIvasGruposArticulosRepository IvasGruposArticulos { get; set; }

        public IPlantillasConversionRepository PlantillasConversion { get; set; }

        public IArticulosGruposComisionesRepository ArticulosGruposComisiones { get; set; }

        public IClasesGruposArticulosRepository ClasesGruposArticulos { get; set; }

        public IMensajeRepository Mensaje { get; set; }

        public IPersonasMensajesRepository PersonasMensajes { get; set; }

        public IAsientosTipoRepartoRepository AsientosTipoReparto { get; set; }

        public IAsientosCodigosRepartoRepository AsientosCodigosReparto { get; set; }

        public IPlantilla_repartosRepository Plantilla_repartos { get; set; }

        public IPlantilla_repartos_desgloseRepository Plantilla_repartos_desglose { get; set; }

        /// <summary>
        /// The property name uses underscores, while its interface
        /// IPlantillaPreciosRecalculoRepository and the class Connect assigns use no underscores.
        /// </summary>
        public IPlantillaPreciosRecalculoRepository Plantilla_precios_recalculo { get; set; }

        /// <summary>
        /// Libros_categorias and Libros_color are typed ILibrosCategoriasRepository and
        /// ILibrosColorRepository, and Connect fills them with LibrosCategoriasRepository and
        /// LibrosColorRepository. Property names and type names differ in underscores.
        /// </summary>
        public ILibrosCategoriasRepository Libros_categorias { get; set; }

        public ILibrosColorRepository Libros_color { get; set; }

        public ILibrosTipoProductoRepository LibrosTipoProducto { get; set; }

        public ILibrosRepository Libros { get; set; }

        public ILibrosFormatosRepository LibrosFormatos { get; set; }

        public ILibrosManipulacionesRepository LibrosManipulaciones { get; set; }

        public IV_AlbLiqLinParametrosFijosSociosColumnasRepository V_AlbLiqLinParametrosFijosSociosColumnas { get; set; }

        public IConceptosRepository Conceptos { get; set; }

        public IRelacionConceptosPropiosBancoRepository RelacionConceptosPropiosBanco { get; set; }

        public IV_AlbLiqFirmasRepository V_AlbLiqFirmas { get; set; }

        public IV_ALbLiqLinPartEstadosRepository V_ALbLiqLinPartEstados { get; set; }

        public IAlbaranesCompraLineasRepository AlbaranesCompraLineas { get; set; }

        public IV_AlbCompraLineasLotesRepository V_AlbCompraLineasLotes { get; set; }

        public ICuentasBancoEmpresaRepository CuentasBancoEmpresa { get; set; }

        public IAsientosEjercicioContableRepository AsientosEjercicioContable { get; set; }

        public ITipoIncidenciaRepository TipoIncidencia { get; set; }

        public IProyectoRepository Proyecto { get; set; }

        public IFacturasCompraLineasRepository FacturasCompraLineas { get; set; }

        public IEstadosRepository Estados { get; set; }

        public IEntidadesBancariasRepository EntidadesBancarias { get; set; }

        /// <summary>
        /// A different repository type from Usuarios near the top. Users is created midway through
        /// Connect, while Usuarios is among the last assignments, so a failure in between can leave
        /// Users set and Usuarios null.
        /// </summary>
        public IUsersRepository Users { get; set; }

        //Expedientes
        public ITiposExpedienteRepository TiposExpediente { get; set; }
        public IAccionRepository Accion { get; set; }
        public IExpedienteTareasGeneralesRepository ExpedienteTareasGenerales { get; set; }

        public IExpedienteSeccionRepository ExpedienteSeccion { get; set; }

        /// <summary>
        /// The interface name starts with a lowercase i, iExpedienteEstadosRepository. Connect
        /// assigns an ExpedienteEstadosRepository to it.
        /// </summary>
        public iExpedienteEstadosRepository ExpedienteEstados { get; set; }

        public IV_MovsAportacionesRepository V_MovsAportaciones { get; set; }

        public IV_LiquidacionesRetencionesRepository V_LiquidacionesRetenciones { get; set; }

        public IMovimientos_aportacionesRepository Movimientos_aportaciones { get; set; }

        public IV_MovsAportacionesPendientesRepository V_MovsAportacionesPendientes { get; set; }

        public IArticulos_referencia_personaRepository Articulos_referencia_persona { get; set; }

        public IV_ArticulosEANRepository V_ArticulosEAN { get; set; }

        public IV_ArticulosAgrupacionesRepository V_ArticulosAgrupaciones { get; set; }

        public IV_MovimientosRepository V_Movimientos { get; set; }

        public ICodigosPostalesRepository CodigosPostales { get; set; }

        public IArticulos_codigos_barrasRepository Articulos_codigos_barras { get; set; }

        public IV_Excel_ProduccionRepository V_Excel_Produccion { get; set; }

        public IV_Articulos_Grupos_CentrosRepository V_Articulos_Grupos_Centros { get; set; }

        public IV_Op_pendientesRepository V_Op_pendientes { get; set; }

        public IV_PersonasShortRepository V_PersonasShort { get; set; }

        public IPaisesGruposRepository PaisesGrupos { get; set; }

        public IV_ExpedientesTareasEstadoRepository V_ExpedientesTareasEstado { get; set; }

        public IV_ExpedientesTareasEstadoActivasRepository V_ExpedientesTareasEstadoActivas { get; set; }

        public IV_ContactosRepository V_Contactos { get; set; }

        public IV_FichajesRepository V_Fichajes { get; set; }

        public IFT_CanalesRepository FT_Canales { get; set; }

        public IFT_ComOnsRepository FT_ComOns { get; set; }

        public IFT_CustServRepository FT_CustServ { get; set; }

        public IFT_DescripcionRepository FT_Descripcion { get; set; }

        public IComisionesGruposArticuloPersonaRepository ComisionesGruposArticuloPersona { get; set; }

        public IArticulosKitsRepository ArticulosKits { get; set; }

        public IDtosArticuloPersonaRepository DtosArticuloPersona { get; set; }

        public IPersonasEmpresasRepository PersonasEmpresas { get; set; }
        public IArticulosEmpresasRepository ArticulosEmpresas { get; set; }

        public IDtosGruposArticuloPersonaRepository DtosGruposArticuloPersona { get; set; }

        public ITarifasArticuloPersonaRepository TarifasArticuloPersona { get; set; }

        public ITiposExpedienteTareasRepository TiposExpedienteTareas { get; set; }

        public ITipoExpedienteTareaSeccionRepository TipoExpedienteTareaSeccion { get; set; }

        public ITipoExpedienteAccionRepository TipoExpedienteAccion { get; set; }
        public IAccionOpcionesRepository AccionOpciones { get; set; }


        public IExpedienteTareaGeneralPlantillaRepository ExpedienteTareaGeneralPlantilla { get; set; }
        public ICargoRepository Cargo { get; set; }
        public IPersonaSocioRepository PersonaSocio { get; set; }

        public IRendimientosIndustrialesRepository RendimientosIndustriales { get; set; }

        public IPersonasCamposUsuarioRepository PersonasCamposUsuario { get; set; }

        public IPersonasContactosRepository PersonasContactos { get; set; }

        public IPatronRepository Patron { get; set; }

        public IRelacionPersonasRepository RelacionPersonas { get; set; }

        public IPersonaCertificadoDoRepository PersonaCertificadoDo { get; set; }

        public IPersonasTercerosRepository PersonasTerceros { get; set; }

        public IPersonasTercerosArticulosRepository PersonasTercerosArticulos { get; set; }

        public ICamposUsuarioRepository CamposUsuario { get; set; }

        public ITagsDescripcionesRepository TagsDescripciones { get; set; }

        public IContactoRepository Contacto { get; set; }

        public ICamposUsuarioOpcionesRepository CamposUsuarioOpciones { get; set; }

        public IPersonasImagenesRepository PersonasImagenes { get; set; }

        public IPersonasTarjetasRepository PersonasTarjetas { get; set; }

        public IPersonasArticulosRepository PersonasArticulos { get; set; }

        public IPersonasGruposArticulosRepository PersonasGruposArticulos { get; set; }

        public IArticulosMaquinasRepository ArticulosMaquinas { get; set; }

        /// <summary>
        /// Named ArticulosCostesConf here, but typed IArticulos_costes_confRepository and filled
        /// with Articulos_costes_confRepository, so property and type names differ in underscores.
        /// </summary>
        public IArticulos_costes_confRepository ArticulosCostesConf { get; set; }

        public IV_ServiciosRepartidorRepository V_ServiciosRepartidor { get; set; }

        public IV_ServiciosRepartidorLineaRepository V_ServiciosRepartidorLinea { get; set; }

        public IPatronLineasRepository PatronLineas { get; set; }

        public IV_EntidadesAsociadasRepository V_EntidadesAsociadas { get; set; }

        public IV_CampañasRepository V_Campañas { get; set; }

        public IV_ActivosRepository V_Activos { get; set; }

        public IV_VisitasRepository V_Visitas { get; set; }

        public IURLsRepository URLs { get; set; }

        public ILibrosClaseDocAcompRepository LibrosClaseDocAcomp { get; set; }

        public IArticulosTiposRepository ArticulosTipos { get; set; }
        public ITraduccionesRepository Traducciones { get; set; }
        public IBoletinesPlantillasRepository BoletinesPlantillas { get; set; }
        public IBoletinesRepository Boletines { get; set; }
        /// <summary>
        /// BoletinesLin and SeriesBoletines are typed IBoletines_linRepository and
        /// ISeries_boletinesRepository. SeriesBoletines is created with the other Boletines
        /// repositories, not in the Series block of Connect.
        /// </summary>
        public IBoletines_linRepository BoletinesLin { get; set; }
        public ISeries_boletinesRepository SeriesBoletines { get; set; }

        /// <summary>
        /// LotesAnalisisLineas and the three OpComponentes properties below drop the underscores
        /// that their interfaces and classes keep, for example OpComponentesLotesReal with
        /// Op_componentes_lotes_realRepository.
        /// </summary>
        public ILotes_analisis_lineasRepository LotesAnalisisLineas { get; set; }

        public IOp_ComponentesRepository OpComponentes { get; set; }

        public IOp_componentes_lotesRepository OpComponentesLotes { get; set; }

        public IOp_componentes_lotes_realRepository OpComponentesLotesReal { get; set; }

        public ICalibresRepository Calibres { get; set; }

        public IFTArticulosRepository FTArticulos { get; set; }

        public IPerfiles_jornadasRepository Perfiles_jornadas { get; set; }

        /// <summary>
        /// The property is Perfiles_jornadas_tramos, but its interface and class are
        /// Perfiles_jornadasTramos, so the last separator differs between property and type.
        /// </summary>
        public IPerfiles_jornadasTramosRepository Perfiles_jornadas_tramos { get; set; }
        public IPlantillasCalidadRepository PlantillasCalidad { get; set; }
        public IPlantillasHomologacionRepository PlantillasHomologacion { get; set; }

        public ILibrosTiposMovimientosRepository LibrosTiposMovimientos { get; set; }

        public ILibrosTiposPracticasRepository LibrosTiposPracticas { get; set; }
        public IV_FincasProductoresDescripcionesRepository V_FincasProductoresDescripciones { get; set; }
        public IControlesPantallasRepository ControlesPantallas { get; set; }

        public IEscandallosRepository Escandallos { get; set; }
        public IPrevisionesRepository Previsiones { get; set; }
        /// <summary>
        /// The only repository after the first few that takes a second constructor argument.
        /// Connect passes it the string Necesidades together with the bearer client.
        /// </summary>
        public INecesidadesRepository Necesidades { get; set; }

        /// <summary>
        /// Returns true only when both clients and every repository were created without an
        /// exception. Any exception is caught and discarded, so the caller just sees false, and the
        /// instance keeps whatever properties were assigned before the failure while the rest stay
        /// null. Each call replaces both clients and every repository with new instances. The new
        /// bearer client starts without a tenantId header, so SetDatabase has to run again
        /// afterwards.
        /// </summary>
        public bool Connect(string url, string myToken)
        {

            // Stays false unless execution reaches the last statement of the try block.
            bool ret = false;

            try
            {

                // Both clients are built from this one options object, so Proxy and ProxyVF share
                // the base URL, the one-hour timeout (3600 seconds) and the gzip and deflate
                // decompression. A change here affects both.
                var option = new RestClientOptions(url)
                {
                    Timeout = TimeSpan.FromSeconds(3600),
                    AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate// Habilita la descompresión para GZip
                };

                // Replaces the client from any earlier call. The repositories built on that
                // earlier client are themselves replaced further down by new ones built on this
                // instance.
                Proxy = new RestClient(option);



                // Default headers go with every request sent through this client, so repositories
                // built on Proxy do not have to set Accept themselves.
                Proxy.AddDefaultHeader("Accept", "application/json");

                // The header value is Bearer, a space, then the token text, so a token abc123
                // yields Bearer abc123. A null token leaves just the word and the space, because
                // string concatenation treats null as empty.
                Proxy.AddDefaultHeader("Authorization", "Bearer " + myToken);


                // Nueva instancia para VeriFactu con la API KEY
                ProxyVF = new RestClient(option);
                // Asks for JSON like Proxy does. Because it authenticates with a fixed key, not
                // the session token, its default headers do not depend on the Login result.
                ProxyVF.AddDefaultHeader("Accept", "application/json");
                ProxyVF.AddDefaultHeader("X-API-KEY", "YOUR_API_KEY");

                // Created after the default headers are in place. Headers added to the same client
                // later, as SetDatabase does, still apply because the client object itself is
                // shared, so this ordering is not what carries the tenantId header.
                OperacionesEspeciales = new OperacionesEspecialesRepository(Proxy, "OperacionesEspeciales");
                Trazabilidad = new TrazabilidadRepository(Proxy, "Trazabilidad");
                // ProxyVF is handed out only here. Every other repository in this method receives
                // Proxy.
                VeriFactu = new VeriFactuRepository(ProxyVF);
                BasesDeDatos = new BasesDeDatosRepository(Proxy, "Login");
                Version = new VersionRepository(Proxy);
                BloqueoActualizacionBD = new BloqueoActualizacionBDRepository(Proxy);
                LogActualizaciones = new LogActualizacionesRepository(Proxy);

                // Articulos
                Articulos = new ArticulosRepository(Proxy);

                // Personas
                Personas = new PersonasRepository(Proxy);

                // Almacenes
                Almacenes = new AlmacenesRepository(Proxy);

                // Denominaciones de origen / Ediciones
                Denom_origen_ediciones = new Denom_origen_edicionesRepository(Proxy);

                // Denominaciones de origen / Sellos
                Denom_origen_sellos = new Denom_origen_sellosRepository(Proxy);

                // Denominaciones de origen / Cualificación
                Do_cualificacion = new Do_cualificacionRepository(Proxy);

                // Tipo informes / Parametros
                Tipo_informe_parametros = new Tipo_informe_parametrosRepository(Proxy);

                // Documentos a firmar
                Docs_firmar = new Docs_firmarRepository(Proxy);

                // Personas / Tipos
                // Necesario para los cuadros de MasterDetailEditForm
                Personas_tipos = new Personas_tiposRepository(Proxy);

                // Tipos movimiento inmovilizado
                Tipos_mov_inmovilizado = new Tipos_mov_inmovilizadoRepository(Proxy);

                // Parámetros automatismos para análisis
                Param_analisi_automatismos = new Param_analisi_automatismosRepository(Proxy);

                // Cuentas contables
                Asientos_cuentas_contables = new Asientos_cuentas_contablesRepository(Proxy);

                // Albaranes de venta línea
                AlbaranesVentaLineas = new AlbaranesVentaLineasRepository(Proxy);

                // Documentación
                Docs = new DocsRepository(Proxy);

                // Previsión pedidos de venta
                PedVentaPrevio = new PedVentaPrevioRepository(Proxy);

                // Vistas
                V_PersonasNombre = new V_PersonasNombreRepository(Proxy);
                // Whatever their names suggest, the repositories under the Vistas heading are
                // built exactly like the table repositories, from the bearer client alone. Any
                // difference in behaviour lives in their own classes.
                V_PersonasDireccionFiscal = new V_PersonasDireccionFiscalRepository(Proxy);
                PersonasGruposConcatenados = new PersonasGruposConcatenadosRepository(Proxy);
                ArticulosGruposConcatenados = new ArticulosGruposConcatenadosRepository(Proxy);
                ArticulosNombre = new ArticulosNombreRepository(Proxy);

                // Parametros
                Parametros = new ParametrosRepository(Proxy);

                // Documentacion
                Documentacion = new DocumentacionRepository(Proxy);

                // Documentacion Hitorico accesos
                Documentacion_hist_accesos = new Documentacion_hist_accesosRepository(Proxy);

                // Visitantes
                Visitantes = new VisitantesRepository(Proxy);

                // Portal_WebLog
                Portal_WebLog = new Portal_WebLogRepository(Proxy);

                // Centros
                Centros = new CentrosRepository(Proxy);

                // Operarios
                Operarios = new OperariosRepository(Proxy);

                // Lineas previsión pedidos de venta
                PedVentaPrevioLineas = new PedVentaPrevioLineasRepository(Proxy);

                // Permisos - gestión de usuarios
                GestioUsuaris = new GestioUsuarisRepository(Proxy);

                //GridsPaneles
                GridsPaneles = new GridsPanelesRepository(Proxy);

                //Notas
                Notas = new NotasRepository(Proxy);

                //Fichajes
                Fichajes = new FichajesRepository(Proxy);

                //Envases
                Envases = new EnvasesRepository(Proxy);

                //Auditorias
                Auditorias = new AuditoriasRepository(Proxy);

                //Familias activos
                Familias_activos = new Familias_activosRepository(Proxy);

                //Departamentos
                Departamento = new DepartamentoRepository(Proxy);

                //Fincas
                Fincas = new FincasRepository(Proxy);

                //Personas Direcciones
                PersonasDirecciones = new PersonasDireccionesRepository(Proxy);

                // ConfProcesosMails
                ConfProcesosMails = new ConfProcesosMailsRepository(Proxy);

                // incidencias
                Incidencias = new IncidenciasRepository(Proxy);

                // Paths_exp_pdf_docs
                Paths_exp_pdf_docs = new Paths_exp_pdf_docsRepository(Proxy);

                // Op
                Op = new OpRepository(Proxy);

                // Exportaciones_pdf_docs
                Exportaciones_pdf_docs = new Exportaciones_pdf_docsRepository(Proxy);

                //Facturas venta
                FacturasVenta = new FacturasVentaRepository(Proxy);

                //Facturas venta lineas
                FacturasVentaLineas = new FacturasVentaLineasRepository(Proxy);

                //Facturas venta lineas short
                FacturasVentaLineasShort = new FacturasVentaLineasShortRepository(Proxy);

                //Contratos compra
                ContratosCompra = new ContratosCompraRepository(Proxy);

                //Contratos compra lineas
                ContratosCompraLineas = new ContratosCompraLineasRepository(Proxy);

                //Contratos compra lineas diario
                ContratosCompraLineasDiario= new ContratosCompraLineasDiarioRepository(Proxy);

                //Disposiciones cosechas

                DisposicionesCosechas = new DisposicionesCosechasRepository(Proxy);

                //Pedidos compra
                PedidosCompra = new PedidosCompraRepository(Proxy);

                //Pedidos compra lineas
                PedidosCompraLineas = new PedidosCompraLineasRepository(Proxy);

                //Pedidos compra diario
                PedidosCompraDiario = new PedidosCompraDiarioRepository(Proxy);

                //Vista Control fechas recepción 
                V_ControlFechasRecepcion = new V_ControlFechasRecepcionRepository(Proxy);

                //Vista Lotes de líneas de Facturas de compra
                V_FacCompraLineasLotes = new V_FacCompraLineasLotesRepository(Proxy);

                //Facturas compra lineas repartos
                FacturasCompraLineasRepartos = new FacturasCompraLineasRepartosRepository(Proxy);

                //Vista Lotes
                V_Lotes = new V_LotesRepository(Proxy);

                //Lotes
                Lotes = new LotesRepository(Proxy);

                //Vista Lotes-variedades
                V_LotesVariedades = new V_LotesVariedadesRepository(Proxy);

                //Vista Lotes-Centro-Almacen
                V_LotesCentroAlmacen = new V_LotesCentroAlmacenRepository(Proxy);

                //Marcas comerciales
                Marcas = new MarcasRepository(Proxy);

                //Series de pedidos de venta
                Series_pedidos_venta = new Series_pedidos_ventaRepository(Proxy);

                //Forma de Pago
                Formas_de_pago = new Formas_de_pagoRepository(Proxy);

                //Cuentas corrientes de personas
                Personas_cuentas = new Personas_cuentasRepository(Proxy);

                //Pedidos de venta
                PedidosVenta = new PedidosVentaRepository(Proxy);

                //Pedidos de venta lineas
                PedidosVentaLineas = new PedidosVentaLineasRepository(Proxy);

                //Buzón tipo documento
                buzon_tipo_documento = new buzon_tipo_documentoRepository(Proxy);

                //Pagos a cuenta
                Pagos_cuenta = new Pagos_cuentaRepository(Proxy);

                //Buzón documentos
                Doc_buzon_documento = new Doc_buzon_documentoRepository(Proxy);

                //Factuarr Compra
                FacturasCompra = new FacturasCompraRepository(Proxy);

                //Albaran compra
                AlbaranesCompra = new AlbaranesCompraRepository(Proxy);

                //Liquidaciones
                Liquidaciones = new LiquidacionesRepository(Proxy);

                //Vista de compras retenciones
                V_RetencionesCompras = new V_RetencionesComprasRepository(Proxy);

                //Vista de Expedientes
                V_Expedientes = new V_ExpedientesRepository(Proxy);

                //Vista para extraer los expedientes sin facturación previa ó preliquidación previa
                V_ExpedientesSinPreFact = new V_ExpedientesSinPreFactRepository(Proxy);

                //Permite sacar los municipios, poligonos y parcelas que tiene un productor
                V_FincasMunicipios = new V_FincasMunicipiosRepository(Proxy);

                //Vista de las lecturas del contador
                V_Fincas_lecturas_contador = new V_Fincas_lecturas_contadorRepository(Proxy);

                //Fincas Personas
                V_FincasPersonasTercerosEntidad = new V_FincasPersonasTercerosEntidadRepository(Proxy);

                //Registro SII
                Registro_SII = new Registro_SIIRepository(Proxy);

                //Agrupación vista propietarios de finca
                V_FincasPersonasTercerosEntidadAgrupada = new V_FincasPersonasTercerosEntidadAgrupadaRepository(Proxy);
                
                //Cultivos de las fincas
                V_FincasCultivos = new V_FincasCultivosRepository(Proxy);
                
                //Productores
                V_Productores = new V_ProductoresRepository(Proxy);
                
                //Poligonos Excluidos
                V_PoligonosExcluidos = new V_PoligonosExcluidosRepository(Proxy);
                
                //Facturas de prepagos
                Hist_fpte_cab = new Hist_fpte_cabRepository(Proxy);

                // Facturas de prepagos lineas
                Hist_fpte_lin = new Hist_fpte_linRepository(Proxy);

                // MiNegocioPrepagos
                MiNegocio = new MiNegocioRepository(Proxy);

                // Vencimientos con los conceptos desglosados
                V_VencimientosDescripciones = new V_VencimientosDescripcionesRepository(Proxy);

                // Copago para albaranes de venta
                Copages = new CopagesRepository(Proxy);

                // Idiomas
                Idiomas = new IdiomasRepository(Proxy);

                //Series
                SeriesPresupuestosVenta = new SeriesPresupuestosVentaRepository(Proxy);

                // Each series repository is built identically. The block runs in declaration
                // order, so a constructor that throws stops the block at that point.
                SeriesAlbaranesVenta = new SeriesAlbaranesVentaRepository(Proxy);

                SeriesFacturasVenta = new SeriesFacturasVentaRepository(Proxy);

                SeriesContratosCompra = new SeriesContratosCompraRepository(Proxy);

                SeriesContratosVenta = new SeriesContratosVentaRepository(Proxy);

                SeriesPedidosCompra = new SeriesPedidosCompraRepository(Proxy);

                SeriesAlbaranesCompra = new SeriesAlbaranesCompraRepository(Proxy);

                SeriesFacturasCompra = new SeriesFacturasCompraRepository(Proxy);

                SeriesAlbaranesLiq = new SeriesAlbaranesLiqRepository(Proxy);

                SeriesLiquidaciones = new SeriesLiquidacionesRepository(Proxy);

                SeriesLiquidacionesTerceros = new SeriesLiquidacionesTercerosRepository(Proxy);

                SeriesOtrosDocumentos = new SeriesOtrosDocumentosRepository(Proxy);

                SeriesCopages = new SeriesCopagesRepository(Proxy);

                SeriesDocumentosPago = new SeriesDocumentosPagoRepository(Proxy);

                SeriesDocumentosSepa = new SeriesDocumentosSepaRepository(Proxy);

                SeriesOp = new SeriesOpRepository(Proxy);

                SeriesHojasCarga = new SeriesHojasCargaRepository(Proxy);

                SeriesTraspasos = new SeriesTraspasosRepository(Proxy);

                SeriesCargaDescarga = new SeriesCargaDescargaRepository(Proxy);

                SeriesFacturasVentaSimpl = new SeriesFacturasVentaSimplRepository(Proxy);

                SeriesExpedientes = new SeriesExpedientesRepository(Proxy);

                SeriesPrevisiones = new SeriesPrevisionesRepository(Proxy);

                SeriesCalidad = new SeriesCalidadRepository(Proxy);

                SeriesSafata = new SeriesSafataRepository(Proxy);

                SerieTipoDocParam = new SerieTipoDocParamRepository(Proxy);

                //Impuestos tipos
                ImpuestosTipos = new ImpuestosTiposRepository(Proxy);

                //Ivas Personas Articulos
                IvasPersonasArticulos = new IvasPersonasArticulosRepository(Proxy);

                //Vista PedidosVentaLineasZonasReparto?Zonas de Reparto
                PedidosVentaLineasZonasReparto = new PedidosVentaLineasZonasRepartoRepository(Proxy);

                //Vista PedidosVenta-Estado de Producción?Estado Op
                V_PedidosVentaEstadoProduccion = new V_PedidosVentaEstadoProduccionRepository(Proxy);

                //Vista PedidosVenta-Datos Expedición?Zonas de Reparto, Provincias y Comarcas
                V_PedVentaDatosExpedicion = new V_PedVentaDatosExpedicionRepository(Proxy);

                // Albaranes de Venta
                V_AlbaranesVenta = new V_AlbaranesVentaRepository(Proxy);

                // Albaranes de Compra
                V_AlbaranesCompra = new V_AlbaranesCompraRepository(Proxy);
                
                //Albaranes venta lineas
                V_AlbaranesVentaLineas = new V_AlbaranesVentaLineasRepository(Proxy);
                
                //Ivas
                Ivas = new IvasRepository(Proxy);

                //Impuestos
                Impuestos = new ImpuestosRepository(Proxy);
                
                //Albaranes venta lineas Precio con decimales en Euros
                V_AlbaranesVentaLineasPrecio = new V_AlbaranesVentaLineasPrecioRepository(Proxy);

                //Albaranes venta
                AlbaranesVenta = new AlbaranesVentaRepository(Proxy);

                //Vista Lotes de líneas de Albaranes de venta
                V_AlbVentaLineasLotes = new V_AlbVentaLineasLotesRepository(Proxy);

                // Vista documento de transporte
                V_DocTransporte = new V_DocTransporteRepository(Proxy);

                // Divisas
                Divisas = new DivisasRepository(Proxy);

                // DivisasCambios
                DivisasCambios = new DivisasCambiosRepository(Proxy);

                // INCOTERM
                Incoterm = new IncotermRepository(Proxy);

                // Portes
                Portes = new PortesRepository(Proxy);

                // CodigosArancelarios
                CodigosArancelarios = new CodigosArancelariosRepository(Proxy);

                // TiposContrato
                TiposContrato = new TiposContratoRepository(Proxy);

                // Facturas de venta lineas repartos
                FacturasVentaLineasRepartos = new FacturasVentaLineasRepartosRepository(Proxy);

                // Vista Lotes de líneas de Facturas de venta
                V_FacVentaLineasLotes = new V_FacVentaLineasLotesRepository(Proxy);

                // Motivos de devolución
                MotivosDevolucion = new MotivosDevolucionRepository(Proxy);

                // Retenciones
                Retenciones = new RetencionesRepository(Proxy);

                // Tipos Carga y Caja
                TiposCyC = new TiposCyCRepository(Proxy);

                // Municipios
                Municipios = new MunicipiosRepository(Proxy);

                //Contratos de venta
                ContratosVenta = new ContratosVentaRepository(Proxy);

                //Provincias
                Provincias = new ProvinciasRepository(Proxy);

                //Contratos de venta lineas
                ContratosVentaLineas = new ContratosVentaLineasRepository(Proxy);

                //Contratos de venta lineas diario
                ContratosVentaLineasDiario = new ContratosVentaLineasDiarioRepository(Proxy);

                //Inventario
                Inventario = new InventarioRepository(Proxy);

                //Comarcas
                Comarcas = new ComarcasRepository(Proxy);

                //Tipos de Secciones
                TiposSecciones = new TiposSeccionesRepository(Proxy);

                //Paises 
                Paises =  new PaisesRepository(Proxy);

                //Vias Publicas 
                ViasPublicas = new ViasPublicasRepository(Proxy);

                //Zonas de Reparto
                ZonasReparto = new ZonasRepartoRepository(Proxy);

                // Activos
                Activos = new ActivosRepository(Proxy);

                // Empresas
                Empresas = new EmpresasRepository(Proxy);

                // Secciones
                Secciones = new SeccionesRepository(Proxy);

                // Config SecCampArt
                ConfigSecCampArt = new ConfigSecCampArtRepository(Proxy);

                //Campañas
                Campañas = new CampañasRepository(Proxy);

                //Terminales
                Terminales = new TerminalesRepository(Proxy);

                //Cat_fitosanitarios
                CatFitosanitarios = new Cat_fitosanitariosRepository(Proxy);

                //Unidades
                Unidades = new UnidadesRepository(Proxy);

                //Parámetros de análisis
                ParametrosAnalisis = new ParametrosAnalisisRepository(Proxy);

                //Opciones de parámetros de análisis
                ParamAnalisisOpciones = new ParamAnalisisOpcionesRepository(Proxy);

                //Facturas simplificadas
                FacturasSimplificadas = new FacturasSimplificadasRepository(Proxy);

                //Vista V_FacturasSimplCabecera
                V_FacturasSimplCabecera = new V_FacturasSimplCabeceraRepository(Proxy);

                //Vista V_FacturasSimplLineas
                V_FacturasSimplLineas = new V_FacturasSimplLineasRepository(Proxy);

                //Vista V_LineasTiquetsAlbsTpv
                V_LineasTiquetsAlbsTpv = new V_LineasTiquetsAlbsTpvRepository(Proxy);

                //Tabla Tipos de movimiento
                TiposMovimientos = new TiposMovimientosRepository(Proxy);

                //Grupos de operaciones
                OperacionesGrupos = new OperacionesGruposRepository(Proxy);

                //Operaciones
                Operaciones = new OperacionesRepository(Proxy);

                //Categorias profesionales
                CategoriasProfesionales = new CategoriasProfesionalesRepository(Proxy);

                //Maquinas
                Maquinas = new MaquinasRepository(Proxy);

                //Maquinas parámetros operaciones
                MaquinasOperaciones = new MaquinasOperacionesRepository(Proxy);

                //Operarios Histórico
                OperariosHistorico = new OperariosHistoricoRepository(Proxy);

                //Tipos de documentacion
                DocumentacionTipos = new DocumentacionTiposRepository(Proxy);

                //Conceptos de control de presencia
                ConceptosControlPresencia = new ConceptosControlPresenciaRepository(Proxy);

                //Formas de envío
                FormasEnvio = new FormasEnvioRepository(Proxy);

                //Actividades
                Actividades = new ActividadesRepository(Proxy);

                //LineasAlbDocEstadoPendiente
                LineasAlbDocEstadoPendiente = new LineasAlbDocEstadoPendienteRepository(Proxy);

                //PersonasGruposContables
                PersonasGruposContables = new PersonasGruposContablesRepository(Proxy);

                // PersonasGrupos
                PersonasGrupos = new PersonasGruposRepository(Proxy);

                // GruposDtoPersonas
                GruposDtoPersonas = new GruposDtoPersonasRepository(Proxy);

                // IvasGruposPersonas
                IvasGruposPersonas = new IvasGruposPersonasRepository(Proxy);

                // PersonasGruposComisiones
                PersonasGruposComisiones = new PersonasGruposComisionesRepository(Proxy);

                //TiposInforme
                TiposInforme = new TiposInformeRepository(Proxy);

                //DenomOrigen
                DenomOrigen = new DenomOrigenRepository(Proxy);

                //ProcesosTiquets
                ProcesosTiquets = new ProcesosTiquetsRepository(Proxy);

                //DenomOrigenVariedad

                DenomOrigenVariedad = new DenomOrigenVariedadRepository(Proxy);

                //DenomOrigenVariedadLimites
                DenomOrigenVariedadLimites = new DenomOrigenVariedadLimitesRepository(Proxy);

                //ExpedientesPliegosCondiciones
                ExpedientesPliegosCondiciones = new ExpedientesPliegosCondicionesRepository(Proxy);

                //DenomOrigenAcciones
                DenomOrigenAcciones = new DenomOrigenAccionesRepository(Proxy);

                //ZonasVinicolas
                ZonasVinicolas = new ZonasVinicolasRepository(Proxy);

                //ClasesGruposPersonas
                ClasesGruposPersonas = new ClasesGruposPersonasRepository(Proxy);

                //WebPersonasSocios
                WebPersonasSocios = new WebPersonasSociosRepository(Proxy);

                //ArticulosGruposContables
                ArticulosGruposContables = new ArticulosGruposContablesRepository(Proxy);

                //ArticulosGrupos
                ArticulosGrupos = new ArticulosGruposRepository(Proxy);

                //ArticulosCentros
                ArticulosCentros = new ArticulosCentrosRepository(Proxy);

                //ParamAnalisisGrupos;
                ParamAnalisisGrupos = new ParamAnalisisGruposRepository(Proxy);

                //ParamAnalisisTipos;
                ParamAnalisisTipos = new ParamAnalisisTiposRepository(Proxy);

                //ArticulosGruposDto;
                ArticulosGruposDto = new ArticulosGruposDtoRepository(Proxy);

                //IvasGruposArticulos;
                IvasGruposArticulos = new IvasGruposArticulosRepository(Proxy);

                //PlantillasConversion;
                PlantillasConversion = new PlantillasConversionRepository(Proxy);

                //ArticulosGruposComisiones;
                ArticulosGruposComisiones = new ArticulosGruposComisionesRepository(Proxy);

                //ClasesGruposArticulos;
                ClasesGruposArticulos = new ClasesGruposArticulosRepository(Proxy);

                //Mensaje;
                Mensaje = new MensajeRepository(Proxy);

                //PersonasMensajes;
                PersonasMensajes = new PersonasMensajesRepository(Proxy);

                //AsientosTipoReparto;
                AsientosTipoReparto = new AsientosTipoRepartoRepository(Proxy);

                //AsientosCodigosReparto;
                AsientosCodigosReparto = new AsientosCodigosRepartoRepository(Proxy);

                //Plantilla_repartos;
                Plantilla_repartos = new Plantilla_repartosRepository(Proxy);

                //Plantilla_repartos_desglose;
                Plantilla_repartos_desglose = new Plantilla_repartos_desgloseRepository(Proxy);

                //Plantilla_precios_recalculo;
                Plantilla_precios_recalculo = new PlantillaPreciosRecalculoRepository(Proxy);

                //Libros_categorias;
                Libros_categorias = new LibrosCategoriasRepository(Proxy);

                //Libros_color;
                Libros_color = new LibrosColorRepository(Proxy);

                //LibrosTipoProducto;
                LibrosTipoProducto = new LibrosTipoProductoRepository(Proxy);

                //Libros;
                Libros = new LibrosRepository(Proxy);

                //LibrosFormatos;
                LibrosFormatos = new LibrosFormatosRepository(Proxy);

                //LibrosManipulaciones;
                LibrosManipulaciones = new LibrosManipulacionesRepository(Proxy);

                //V_AlbLiqLinParametrosFijosSociosColumnas;
                V_AlbLiqLinParametrosFijosSociosColumnas = new V_AlbLiqLinParametrosFijosSociosColumnasRepository(Proxy);

                //Conceptos;
                Conceptos = new ConceptosRepository(Proxy);

                //RelacionConceptosPropiosBanco;
                RelacionConceptosPropiosBanco = new RelacionConceptosPropiosBancoRepository(Proxy);

                //V_AlbLiqFirmas;
                V_AlbLiqFirmas = new V_AlbLiqFirmasRepository(Proxy);

                //V_ALbLiqLinPartEstados;
                V_ALbLiqLinPartEstados = new V_ALbLiqLinPartEstadosRepository(Proxy);

                //AlbaranesCompraLineas;
                AlbaranesCompraLineas = new AlbaranesCompraLineasRepository(Proxy);

                //V_AlbCompraLineasLotes;
                V_AlbCompraLineasLotes = new V_AlbCompraLineasLotesRepository(Proxy);

                //CuentasBancoEmpresa;
                CuentasBancoEmpresa = new CuentasBancoEmpresaRepository(Proxy);

                //AsientosEjercicioContable;
                AsientosEjercicioContable = new AsientosEjercicioContableRepository(Proxy);

                //TipoIncidencia;
                TipoIncidencia = new TipoIncidenciaRepository(Proxy);

                //Proyecto;
                Proyecto = new ProyectoRepository(Proxy);

                //FacturasCompraLineas;
                FacturasCompraLineas = new FacturasCompraLineasRepository(Proxy);

                //Estados;
                Estados = new EstadosRepository(Proxy);

                //EntidadesBancarias;
                EntidadesBancarias = new EntidadesBancariasRepository(Proxy);

                //Users;
                Users = new UsersRepository(Proxy);

                //TiposExpediente;
                TiposExpediente = new TiposExpedienteRepository(Proxy);

                //Accion;
                Accion = new AccionRepository(Proxy);

                //ExpedienteTareasGenerales
                ExpedienteTareasGenerales = new ExpedienteTareasGeneralesRepository(Proxy);

                //ExpedienteSeccion;
                ExpedienteSeccion = new ExpedienteSeccionRepository(Proxy);

                //ExpedienteEstados;
                ExpedienteEstados = new ExpedienteEstadosRepository(Proxy);

                //V_MovsAportaciones;
                V_MovsAportaciones = new V_MovsAportacionesRepository(Proxy);

                //V_LiquidacionesRetenciones;
                V_LiquidacionesRetenciones = new V_LiquidacionesRetencionesRepository(Proxy);

                //Movimientos_aportaciones;
                Movimientos_aportaciones = new Movimientos_aportacionesRepository(Proxy);

                //V_MovsAportacionesPendientes;
                V_MovsAportacionesPendientes = new V_MovsAportacionesPendientesRepository(Proxy);

                //Articulos_referencia_persona;
                Articulos_referencia_persona = new Articulos_referencia_personaRepository(Proxy);

                //V_ArticulosEAN;
                V_ArticulosEAN = new V_ArticulosEANRepository(Proxy);

                //CodigosPostales;
                CodigosPostales = new CodigosPostalesRepository(Proxy);

                //V_ArticulosAgrupaciones;
                V_ArticulosAgrupaciones = new V_ArticulosAgrupacionesRepository(Proxy);
                
                //V_Movimientos;
                V_Movimientos = new V_MovimientosRepository(Proxy);

                //Articulos_codigos_barras;
                Articulos_codigos_barras = new Articulos_codigos_barrasRepository(Proxy);

                //V_Excel_Produccion;
                V_Excel_Produccion = new V_Excel_ProduccionRepository(Proxy);

                //V_Articulos_Grupos_Centros;
                V_Articulos_Grupos_Centros = new V_Articulos_Grupos_CentrosRepository(Proxy);

                //V_Op_pendientes;
                V_Op_pendientes = new V_Op_pendientesRepository(Proxy);

                //V_PersonasShort;
                V_PersonasShort = new V_PersonasShortRepository(Proxy);

                //PaisesGrupos
                PaisesGrupos = new PaisesGruposRepository(Proxy);

                // V_ExpedientesTareasEstado
                V_ExpedientesTareasEstado = new V_ExpedientesTareasEstadoRepository(Proxy);

                // V_ExpedientesTareasEstadoActivas 
                V_ExpedientesTareasEstadoActivas = new V_ExpedientesTareasEstadoActivasRepository(Proxy);

                // V_Contactos
                V_Contactos = new V_ContactosRepository(Proxy);

                //V_Fichajes
                V_Fichajes = new V_FichajesRepository(Proxy);

                // FT_Canales
                FT_Canales = new FT_CanalesRepository(Proxy);

                // FT_ComOns
                FT_ComOns = new FT_ComOnsRepository(Proxy);

                // FT_CustServ
                FT_CustServ = new FT_CustServRepository(Proxy);

                // FT_Descripcion
                FT_Descripcion = new FT_DescripcionRepository(Proxy);

                //ComisionesGruposArticuloPersona
                ComisionesGruposArticuloPersona = new ComisionesGruposArticuloPersonaRepository(Proxy);

                //ArticulosKits
                ArticulosKits = new ArticulosKitsRepository(Proxy);

                //DtosArticuloPersona
                DtosArticuloPersona = new DtosArticuloPersonaRepository(Proxy);

                //PersonasEmpresas
                PersonasEmpresas = new PersonasEmpresasRepository(Proxy);

                //ArticulosEmpresas
                ArticulosEmpresas = new ArticulosEmpresasRepository(Proxy);

                //DtosGruposArticuloPersona
                DtosGruposArticuloPersona = new DtosGruposArticuloPersonaRepository(Proxy);

                //TarifasArticuloPersona
                TarifasArticuloPersona = new TarifasArticuloPersonaRepository(Proxy);


                // TiposExpedienteTareas
                TiposExpedienteTareas = new TiposExpedienteTareasRepository(Proxy);

                //TipoExpedienteTareaSeccion
                TipoExpedienteTareaSeccion = new TipoExpedienteTareaSeccionRepository(Proxy);

                //TipoExpedienteAccion
                TipoExpedienteAccion = new TipoExpedienteAccionRepository(Proxy);

                //AccionOpciones
                AccionOpciones = new AccionOpcionesRepository(Proxy);

                //ExpedienteTareaGeneralPlantilla
                ExpedienteTareaGeneralPlantilla = new ExpedienteTareaGeneralPlantillaRepository(Proxy);

                //Cargo
                Cargo = new CargoRepository(Proxy);

                //PersonaSocio
                PersonaSocio = new PersonaSocioRepository(Proxy);

                //RendimientosIndustriales
                RendimientosIndustriales = new RendimientosIndustrialesRepository(Proxy);

                //PersonasCamposUsuario
                PersonasCamposUsuario = new PersonasCamposUsuarioRepository(Proxy);
                
                //PersonasContactos
                PersonasContactos = new PersonasContactosRepository(Proxy);
                
                //Patron
                Patron = new PatronRepository(Proxy);

                //RelacionPersonas
                RelacionPersonas = new RelacionPersonasRepository(Proxy);

                //Documentación Certificado
                PersonaCertificadoDo = new PersonaCertificadoDoRepository(Proxy);
                
                //PersonasTerceros
                PersonasTerceros = new PersonasTercerosRepository(Proxy);
                
                //PersonasTercerosArticulos
                PersonasTercerosArticulos = new PersonasTercerosArticulosRepository(Proxy);

                //CamposUsuario
                CamposUsuario = new CamposUsuarioRepository(Proxy);

                //TagsDescripciones
                TagsDescripciones = new TagsDescripcionesRepository(Proxy);

                //Contacto
                Contacto = new ContactoRepository(Proxy);

                //CamposUsuarioOpciones
                CamposUsuarioOpciones = new CamposUsuarioOpcionesRepository(Proxy);

                //PersonasImagenes
                PersonasImagenes = new PersonasImagenesRepository(Proxy);

                //PersonasTarjetas
                PersonasTarjetas = new PersonasTarjetasRepository(Proxy);

                //PersonasArticulos
                PersonasArticulos = new PersonasArticulosRepository(Proxy);

                //PersonasGruposArticulos
                PersonasGruposArticulos = new PersonasGruposArticulosRepository(Proxy);

                //ArticulosMaquinas
                ArticulosMaquinas = new ArticulosMaquinasRepository(Proxy);

                //ArticulosCostesConf
                ArticulosCostesConf = new Articulos_costes_confRepository(Proxy);

                //V_ServiciosRepartidor
                V_ServiciosRepartidor = new V_ServiciosRepartidorRepository(Proxy);

                //V_ServiciosRepartidorLinea
                V_ServiciosRepartidorLinea = new V_ServiciosRepartidorLineaRepository(Proxy);
                
                //Líneas Patrón de Rentas
                PatronLineas = new PatronLineasRepository(Proxy);

                //Vista de entidades asociadas (Particular/Empresa)
                V_EntidadesAsociadas = new V_EntidadesAsociadasRepository(Proxy);

                //Vista de campañas para filtrar por campos especiales
                V_Campañas = new V_CampañasRepository(Proxy);

                //Vista de activos
                V_Activos = new V_ActivosRepository(Proxy);

                //Vista de Visitas
                V_Visitas = new V_VisitasRepository(Proxy);

                //Tabla de urls
                URLs = new URLsRepository(Proxy);

                //LibrosClaseDocAcomp
                LibrosClaseDocAcomp = new LibrosClaseDocAcompRepository(Proxy);

                // ArticulosTipos
                ArticulosTipos = new ArticulosTiposRepository(Proxy);

                // Traducciones
                Traducciones = new TraduccionesRepository(Proxy);

                // BoletinesPlantillas
                BoletinesPlantillas = new BoletinesPlantillasRepository(Proxy);

                // Boletines
                Boletines = new BoletinesRepository(Proxy);

                // BoletinesLin
                BoletinesLin = new Boletines_linRepository(Proxy);

                // Series_boletines
                SeriesBoletines = new Series_boletinesRepository(Proxy);

                // LotesAnalisisLineas
                LotesAnalisisLineas = new Lotes_analisis_lineasRepository(Proxy);

                // OpComponentes
                OpComponentes = new Op_ComponentesRepository(Proxy);

                // OpComponentesLotes
                OpComponentesLotes = new Op_componentes_lotesRepository(Proxy);

                // OpComponentesLotesReal
                OpComponentesLotesReal = new Op_componentes_lotes_realRepository(Proxy);

                // Calibres
                Calibres = new CalibresRepository(Proxy);

                //FT Articulos
                FTArticulos = new FTArticulosRepository(Proxy);

                //Perfiles_jornadas
                Perfiles_jornadas = new Perfiles_jornadasRepository(Proxy);

                //Perfiles_jornadas_tramos
                Perfiles_jornadas_tramos = new Perfiles_jornadasTramosRepository(Proxy);

                //Plantillas de calidad y homologación
                PlantillasCalidad  = new PlantillasCalidadRepository(Proxy);
                // PlantillasCalidad and PlantillasHomologacion are assigned one after the other
                // under a shared comment, but each is an independent repository with its own type.
                PlantillasHomologacion  = new PlantillasHomologacionRepository(Proxy);

                //LibrosTiposMovimientos

                LibrosTiposMovimientos = new LibrosTiposMovimientosRepository(Proxy);

                //LibrosTiposPracticas

                LibrosTiposPracticas = new LibrosTiposPracticasRepository(Proxy);

                //V_FincasProductoresDescripciones
                V_FincasProductoresDescripciones = new V_FincasProductoresDescripcionesRepository(Proxy);

                //ControlesPantallas
                ControlesPantallas = new ControlesPantallasRepository(Proxy);

                //Escandallos
                Escandallos = new EscandallosRepository(Proxy);

                //Previsiones
                Previsiones = new PrevisionesRepository(Proxy);

                //Necesidades
                Necesidades  = new NecesidadesRepository(Proxy, "Necesidades");

                // Usuarios
                Usuarios = new UsuariosRepository(Proxy);

                // Mantenimiento Base de Datos
                MantenimientoBD = new MantenimientoBDRepository(Proxy);

                 // Firmas Documentos
                FirmasDocumentos = new FirmasDocumentosRepository(Proxy);
            
                // Reached only when every constructor above returned normally, which is what lets
                // a true result mean that all properties are assigned.
                ret = true;


            }
            catch (Exception ex)
            {
            }

            // False here means an exception was caught. Nothing is logged or rethrown, and the
            // caller, such as Login, turns it into its own error text.
            return ret;
        }

        /// <summary>
        /// Authenticates against the API and, on success, connects this instance. When both steps
        /// work it returns the server's LoginResp unchanged. Otherwise it returns a LoginResp whose
        /// Error says which step failed: a request error starting with Error en la petición de
        /// login, the text Error en connect uow. when Connect returns false, or Servicio no
        /// disponible. when an exception escapes the try block.
        /// </summary>
        public LoginResp Login(string UrlAPI, string user, string pw)
        {

            // Default result. On the two handled failure paths only its Error is set, so every
            // other field keeps its default value.
            LoginResp respuesta = new LoginResp();

            try
            {

                // This client is separate from Proxy. It sends no Authorization header and sets no
                // Timeout, so the library default applies, while its base URL is the one later
                // passed to Connect.
                var option = new RestClientOptions(UrlAPI)
                {
                    AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate// Habilita la descompresión para GZip
                };

                // Local to this call. It is not stored in a field and serves only the single login
                // request.
                var client = new RestClient(option);



                // The credentials travel as a JSON body built from this object, not as query
                // parameters or headers.
                UserLogin auxUserLogin = new UserLogin()
                {
                    Username = user,
                    Password = pw


                };


                // The resource path Login is resolved against UrlAPI, the same base address from
                // which Connect later builds Proxy.
                var request = new RestRequest("Login", Method.Get).AddJsonBody(auxUserLogin);


                // The reply is deserialized into LoginResp, which supplies both the Error text
                // checked next and the Token handed to Connect. If this call throws, the catch
                // below replaces the result with Servicio no disponible.
                var result = client.Post<LoginResp>(request);

                // Success needs a non-null reply whose Error is exactly the empty string. A null
                // Error also takes the error branch, because null is not equal to the empty
                // string.
                if (result == null || result.Error != "")
                {
                    // An Error of bad password produces the fixed prefix followed by bad password.
                    // A null result produces the prefix alone, since result?.Error is then null
                    // and concatenation treats it as empty.
                    respuesta.Error = "Error en la petición de login: " + result?.Error;
                }
                else
                {

                    // The token from the reply becomes the bearer header of the session client.
                    // The same base URL serves both the login call and every repository.
                    if (Connect(UrlAPI, result.Token))
                    {
                        // The server's own response object is returned, so the caller receives the
                        // token and every other field the reply carried.
                        respuesta = result;

                    }
                    else
                    {
                        // The server accepted the login but Connect failed. Because respuesta is
                        // still the default object, the token is not handed back in this case.
                        respuesta.Error = "Error en connect uow.";

                    }

                }


            }

            catch (Exception ex)
            {

                // Replaces respuesta entirely, so nothing set earlier in the try survives.
                // Exceptions inside Connect never reach this catch, because Connect catches its
                // own.
                respuesta = new LoginResp { Error = "Servicio no disponible." };

            }


            // Never null. Every path leaves either the default object, the server's non-null reply
            // or a newly created error object.
            return respuesta;


        }


        /// <summary>
        /// Selects the company by storing its code and sending it as the tenantId header on every
        /// later request through the bearer client. It must run after a successful Connect, since
        /// Proxy is used without a null check. It must run again after any later Login or Connect,
        /// because those build a new client without the header. The VeriFactu client is left
        /// unchanged.
        /// </summary>
        public void SetDatabase(string valorCodigoEmpresa)
        {
            // Stored before the client is touched, so if Proxy is null the property already holds
            // the new code when the exception is thrown.
            CODIGO_EMPRESA = valorCodigoEmpresa;
            // Removing the existing entry first keeps a single tenantId default header. Calling
            // this with code A and then code B leaves the client sending only B.
            if (Proxy.DefaultParameters.Any(p => p.Name == "tenantId"))
            {
                Proxy.DefaultParameters.RemoveParameter("tenantId", ParameterType.HttpHeader);
            }
            // The code is used exactly as passed in. This method does no check of its own on null
            // or empty values.
            Proxy.AddDefaultHeader("tenantId", CODIGO_EMPRESA);
        }


        /// <summary>
        /// Releases the bearer client that the repositories share. Before Connect, Proxy is null
        /// and the null-conditional call does nothing. Afterwards, every repository built on that
        /// client holds a disposed instance until Connect builds a new one.
        /// </summary>
        public void Dispose()
        {
            Proxy?.Dispose();
        }

    }
}
