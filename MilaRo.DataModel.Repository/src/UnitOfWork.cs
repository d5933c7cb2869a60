/*
 * Gives callers one object for a REST back end. Login posts the user's credentials and, on
 * success, Connect builds the shared RestSharp clients and hands them to the many repository
 * objects exposed as properties. The credentials and current token stay in memory so
 * RefrescarToken can repeat the login when the refresh handler on the main client asks for it. The
 * handler gets delegates for the token and company code, not fixed values, so later refreshes and
 * SetDatabase calls show through them. The class also runs OData queries itself, sending a GET or,
 * for long queries, a POST to $query under an odata path beside the REST base. Connect must run
 * first.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json.Linq;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// One instance holds one session: one base URL, one token, one company code and one set of
    /// repository objects. Callers normally use Login, which calls Connect and then stores the
    /// credentials. Connect can also be called directly with an existing token. In that case no
    /// credentials are stored, so RefrescarToken has nothing to log in with and returns false.
    /// </summary>
    public class UnitOfWork : IUnitOfWork, IDisposable
    {
        #region "Refresco de token"

        /// <summary>
        /// Credenciales de conexión guardadas para poder refrescar el token caducado.
        /// Se guardan SÓLO de forma temporal y exclusiva en esta clase (nunca se
        /// persisten en ningún sitio ni se escriben en el log).
        /// </summary>
        string _credUrl;
        /// <summary>
        /// Together with _credUrl, this must be non-empty before RefrescarToken tries a new login.
        /// The password in _credPwd is not checked and is sent as stored, even if it is empty.
        /// </summary>
        string _credUser;
        /// <summary>
        /// Written only by GuardarCredenciales and read only by RefrescarToken, which sends it in
        /// the body of a new login request.
        /// </summary>
        string _credPwd;
        /// <summary>
        /// Volatile because the refresh handler reads it through a delegate, possibly from other
        /// threads, while Connect, GuardarCredenciales and RefrescarToken write it. Each write
        /// swaps the whole string reference, so a reader sees either the old token or the new one.
        /// RefrescarToken also compares it with the token a failed request used, to tell whether a
        /// refresh has already happened.
        /// </summary>
        volatile string _tokenActual;

        #endregion

        /// <summary>
        /// Leaves every repository property and both REST clients null. Nothing can be queried
        /// until Connect succeeds, either when called directly or through Login.
        /// </summary>
        public UnitOfWork() 
        {    
        }

        #region "Campos Privados"

        /// <summary>
        /// Starts as an empty string rather than null, so the company-code delegate given to the
        /// refresh handler returns a string even before SetDatabase is called. Volatile because
        /// that delegate may read it from request threads while SetDatabase writes it.
        /// </summary>
        private volatile string _codigoEmpresa = "";

        #endregion
        /// <summary>
        /// The setter is private, so from outside the class only SetDatabase changes this value.
        /// The lambda passed to the refresh handler calls this getter, so it returns whatever value
        /// is current at the moment it is invoked.
        /// </summary>
        public string CODIGO_EMPRESA
        {
            get { return _codigoEmpresa; }
            private set { _codigoEmpresa = value; }
        }
        #region "Repositorios"
        /// <summary>
        /// Each repository property below stays null until Connect assigns it. Every one except
        /// VeriFactu receives the same main client, so they share one base URL, one set of default
        /// headers and the refresh handler. The setters are public, so a caller can replace a
        /// repository after Connect, and a later Connect call overwrites that replacement again.
        /// </summary>
        public IOperacionesEspecialesRepository OperacionesEspeciales { get; set; }
        public IImportarPromocionesRepository ImportarPromociones { get; set; }
        public IGenericImporterRepository GenericImporter { get; set; }
        public IEstocRepository Estoc { get; set; }
        public ITrazabilidadRepository Trazabilidad { get; set; }
        /// <summary>
        /// The only repository built on the second client, ProxyVF. That client carries a fixed
        /// X-API-KEY header and is built without ConfigureMessageHandler, so its requests do not
        /// pass through the token refresh handler.
        /// </summary>
        public IVeriFactuRepository VeriFactu { get; set; }
        /// <summary>
        /// Connect builds this one with the string "Login" as its second argument. The other
        /// repositories that take a second string receive one equal to their own property name.
        /// </summary>
        public IBasesDeDatosRepository BasesDeDatos { get; set; }
        public IImpresionRepository Impresion { get; set; }
        public IIntegracionContableRepository IntegracionContable { get; set; }
        public IVersionRepository Version { get; set; }
        public ILicenciaRepository Licencia { get; set; }
        public IEmpresaPendientesRepository EmpresaPendientes { get; set; }
        public IBloqueoActualizacionBDRepository BloqueoActualizacionBD { get; set; }
        public ILogActualizacionesRepository LogActualizaciones { get; set; }
        public IUsuariosRepository Usuarios { get; set; }
        public IMantenimientoBDRepository MantenimientoBD { get; set; }
        public IFirmasDocumentosRepository FirmasDocumentos { get; set; }
        public IHojasCargaRepository HojasCarga { get; set; }
        public IPreviosCompraRepository PreviosCompra { get; set; }
        public IArticulosRepository Articulos { get; set; }
        public IPersonasRepository Personas { get; set; }
        public IAlmacenesRepository Almacenes { get; set; }
        public IDenom_origen_edicionesRepository Denom_origen_ediciones { get; set; }
        public IDenom_origen_sellosRepository Denom_origen_sellos { get; set; }
        public IDo_cualificacionRepository Do_cualificacion { get; set; }
        public ITipo_informe_parametrosRepository Tipo_informe_parametros { get; set; }
        public IDocs_firmarRepository Docs_firmar { get; set; }
        public IPersonas_tiposRepository Personas_tipos { get; set; }
        public IPersonas_TPVRepository Personas_TPV { get; set; }
        public ITipos_mov_inmovilizadoRepository Tipos_mov_inmovilizado { get; set; }
        public IParam_analisi_automatismosRepository Param_analisi_automatismos { get; set; }
        public IAsientos_cuentas_contablesRepository Asientos_cuentas_contables { get; set; }
        public IAlbaranesVentaLineasRepository AlbaranesVentaLineas { get; set; }
        public IDocsRepository Docs { get; set; }
        public IDocsActualizacionMasivaRepository DocsActualizacionMasiva { get; set; }
        public IMensajesEdiRepository MensajesEdi { get; set; }
        public IPedVentaPrevioRepository PedVentaPrevio { get; set; }
        public IV_PersonasNombreRepository V_PersonasNombre { get; set; }
        public IV_PersonasDireccionFiscalRepository V_PersonasDireccionFiscal { get; set; }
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
        public ISeries_pedidos_ventaRepository Series_pedidos_venta { get; set; }
        public IFormas_de_pagoRepository Formas_de_pago { get; set; }
        public IPersonas_cuentasRepository Personas_cuentas { get; set; }
        public IPedidosVentaRepository PedidosVenta { get; set; }
        public IPedidosVentaLineasRepository PedidosVentaLineas { get; set; }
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
        public IRetoRepository Reto { get; set; }
        public IReto_transaccionesRepository Reto_transacciones { get; set; }
        public IV_FincasPersonasTercerosEntidadAgrupadaRepository V_FincasPersonasTercerosEntidadAgrupada { get; set; }
        public IV_FincasCultivosRepository V_FincasCultivos { get; set; }
        public IV_ProductoresRepository V_Productores { get; set; }
        public IV_PoligonosExcluidosRepository V_PoligonosExcluidos { get; set; }
        public IHist_fpte_cabRepository Hist_fpte_cab { get; set; }
        public IHist_fpte_linRepository Hist_fpte_lin { get; set; }
        public IMiNegocioRepository MiNegocio { get; set; }
        public IConsultasRepository Consultas { get; set; }
        public IV_VencimientosDescripcionesRepository V_VencimientosDescripciones { get; set; }
        public IAsientosRepository Asientos { get; set; }
        public IN43Repository N43 { get; set; }
        public ICopagesRepository Copages { get; set; }
        public IV_CopagesRepository V_Copages { get; set; }
        public ITraspasosRepository Traspasos { get; set; }
        public IPrevisionesVersionesRepository PrevisionesVersiones { get; set; }
        public IPrevisionesComparativaRepository PrevisionesComparativa { get; set; }
        public IInventarioSituacionRepository InventarioSituacion { get; set; }
        public IPrevisiones_plantillas_estacionalidadRepository PrevisionesPlantillasEstacionalidad { get; set; }
        public IPrevisiones_plantillas_estacionalidad_mesesRepository PrevisionesPlantillasEstacionalidadMeses { get; set; }
        public IV_TraspasosRepository V_Traspasos { get; set; }
        public IV_TraspasosLineasRepository V_TraspasosLineas { get; set; }
        public IDavRepository Dav { get; set; }
        public IV_DavRepository V_Dav { get; set; }
        public ISalidasBasculaRepository SalidasBascula { get; set; }
        public IV_CopagesLineasRepository V_CopagesLineas { get; set; }
        public IIdiomasRepository Idiomas { get; set; }
        public ISeriesPresupuestosVentaRepository SeriesPresupuestosVenta { get; set; }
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
        public IControlesAvisoRepository ControlesAviso { get; set; }
        public ISeriesExpedientesRepository SeriesExpedientes { get; set; }
        public ISeriesCalidadRepository SeriesCalidad { get; set; }
        public ISeriesSafataRepository SeriesSafata { get; set; }
        public ISerieTipoDocParamRepository SerieTipoDocParam { get; set; }
        public IImpuestosTiposRepository ImpuestosTipos { get; set; }
        public IIvasPersonasArticulosRepositorty IvasPersonasArticulos { get; set; }
        public IPedidosVentaLineasZonasRepartoRepository PedidosVentaLineasZonasReparto { get; set; }
        public IV_PedidosVentaEstadoProduccionRepository V_PedidosVentaEstadoProduccion { get; set; }
        public IV_PedVentaDatosExpedicionRepository V_PedVentaDatosExpedicion { get; set; }
        public IV_AlbaranesVentaRepository V_AlbaranesVenta { get; set; }
        public IV_AlbaranesCompraRepository V_AlbaranesCompra { get; set; }
        public IV_AlbaranesVentaLineasRepository V_AlbaranesVentaLineas { get; set; }
        public IV_ArchivosRVCRepository V_ArchivosRVC { get; set; }
        public IV_ProyectosRepository V_Proyectos { get; set; }
        public IV_ProyectosArticulosRepository V_ProyectosArticulos { get; set; }
        public IV_ProyectosPersonasContactosRepository V_ProyectosPersonasContactos { get; set; }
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
        //LLAMADA DEL REPOSITORY TIPOSCYC
        public ITiposCyCRepository TiposCyC { get; set; }
        public IMunicipiosRepository Municipios { get; set; }
        public IContratosVentaRepository ContratosVenta { get; set; }
        public IProvinciasRepository Provincias { get; set; }
        public IContratosVentaLineasRepository ContratosVentaLineas { get; set; }
        public IContratosVentaLineasDiarioRepository ContratosVentaLineasDiario { get; set; }
        public IInventarioRepository Inventario { get; set; }
        public IDocumentosRaeeRepository DocumentosRaee { get; set; }
        public IRegistroComunicacionRepository RegistroComunicacion { get; set; }
        public IComarcasRepository Comarcas { get; set; }
        public ITiposSeccionesRepository TiposSecciones { get; set; }
        public IDestinosUvaRepository DestinosUva { get; set; }
        public IDestinosSalidaRepository DestinosSalida { get; set; }
        public ITiposTerrenoRepository TiposTerreno { get; set; }
        public IPaisesRepository Paises { get; set; }
        public IViasPublicasRepository ViasPublicas { get; set; }
        public IZonasRepartoRepository ZonasReparto { get; set; }
        public IActivosRepository Activos { get; set; }
        public IEmpresasRepository Empresas { get; set; }
        public ISeccionesRepository Secciones { get; set; }
        public IEscandalloGruposRepository EscandalloGrupos { get; set; }
        public IConfigSecCampArtRepository ConfigSecCampArt { get; set; }
        public ICampañasRepository Campañas { get; set; }
        public ITerminalesRepository Terminales { get; set; }
        public ICierresCajaRepository CierresCaja { get; set; }
        public IObjetosTemporalesRepository ObjetosTemporales { get; set; }
        public ICat_fitosanitariosRepostory CatFitosanitarios { get; set; }
        public IUnidadesRepository Unidades { get; set; }
        public IParametrosAnalisisRepository ParametrosAnalisis { get; set; }
        public IParamAnalisisOpcionesRepository ParamAnalisisOpciones { get; set; }
        public IFacturasSimplificadasRepository FacturasSimplificadas { get; set; }
        public IV_FacturasSimplCabeceraRepository V_FacturasSimplCabecera { get; set; }
        public IV_FacturasSimplLineasRepository V_FacturasSimplLineas { get; set; }
        public IV_LineasTiquetsAlbsTpvRepository V_LineasTiquetsAlbsTpv { get; set; }
        public IV_LineasVentasRepository V_LineasVentas { get; set; }
        public ICubosRepository Cubos { get; set; }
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
        public IAlbaranesCosechaRepository AlbaranesCosecha { get; set; }
        public IDecaRepository Deca { get; set; }
        public IAsistenciaRepository Asistencia { get; set; }
        public IHiOfficeRepository HiOffice { get; set; }
        public IMovimientosCajaRepository MovimientosCaja { get; set; }
        public IPaletsRepository Palets { get; set; }
        public IOpAuxiliaresRepository OpAuxiliares { get; set; }
        public ISoporteRepository Soporte { get; set; }
        public IDocumentacionElectronicaRepository DocumentacionElectronica { get; set; }
        public IAsientosTipoRepartoRepository AsientosTipoReparto { get; set; }
        public IAsientosCodigosRepartoRepository AsientosCodigosReparto { get; set; }
        public IPlantilla_repartosRepository Plantilla_repartos { get; set; }
        public IPlantilla_repartos_desgloseRepository Plantilla_repartos_desglose { get; set; }
        public IPlantillaPreciosRecalculoRepository Plantilla_precios_recalculo { get; set; }
        public ILibrosCategoriasRepository Libros_categorias { get; set; }
        public ILibrosColorRepository Libros_color { get; set; }
        public ILibrosTipoProductoRepository LibrosTipoProducto { get; set; }
        public ILibrosRepository Libros { get; set; }
        public ILibrosFormatosRepository LibrosFormatos { get; set; }
        public ILibrosManipulacionesRepository LibrosManipulaciones { get; set; }
        public IV_AlbLiqLinParametrosFijosSociosColumnasRepository V_AlbLiqLinParametrosFijosSociosColumnas { get; set; }
        public IAlbaranesCosechaParametrosRepository AlbaranesCosechaParametros { get; set; }
        public IConceptosRepository Conceptos { get; set; }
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
        public IUsersRepository Users { get; set; }
        public ITiposExpedienteRepository TiposExpediente { get; set; }
        public IAccionRepository Accion { get; set; }
        public ICarteraVencimientosRepository CarteraVencimientos { get; set; }
        public IMovimientosRepository Movimientos { get; set; }
        public IFincasPropuestasProcesoRepository FincasPropuestasProceso { get; set; }
        public IProductoresRepository Productores { get; set; }
        public IFincasPropuestaModificacionRepository FincasPropuestaModificacion { get; set; }
        public ICalendariosOperariosRepository CalendariosOperarios { get; set; }
        public IFincasParcelasRepository FincasParcelas { get; set; }
        public IExpedienteTareasGeneralesRepository ExpedienteTareasGenerales { get; set; }
        public IExpedienteSeccionRepository ExpedienteSeccion { get; set; }
        public iExpedienteEstadosRepository ExpedienteEstados { get; set; }
        public IV_MovsAportacionesRepository V_MovsAportaciones { get; set; }
        public IV_LiquidacionesRetencionesRepository V_LiquidacionesRetenciones { get; set; }
        public IMovimientos_aportacionesRepository Movimientos_aportaciones { get; set; }
        public IV_MovsAportacionesPendientesRepository V_MovsAportacionesPendientes { get; set; }
        public IArticulos_referencia_personaRepository Articulos_referencia_persona { get; set; }
        public IV_ArticulosEANRepository V_ArticulosEAN { get; set; }
        public IV_ArticulosAgrupacionesRepository V_ArticulosAgrupaciones { get; set; }
        public IV_ArticulosNombreRepository V_ArticulosNombre { get; set; }
        public IV_ArticulosNombrePagedRepository V_ArticulosNombrePaged { get; set; }
        public IArticulosGridReducidoRepository ArticulosGridReducido { get; set; }
        public IEstocArticuloCentroRepository EstocArticuloCentro { get; set; }
        public IV_ArticulosOtrosImpuestosRepository V_ArticulosOtrosImpuestos { get; set; }
        public IPersonasGridReducidoRepository PersonasGridReducido { get; set; }
        public IV_PersonasPagedRepository V_PersonasPaged { get; set; }
        public IV_PersonasDireccionesRepository V_PersonasDirecciones { get; set; }
        public IV_AsientosRepartosRepository V_AsientosRepartos { get; set; }
        public IV_PersonasGruposRepository V_PersonasGrupos { get; set; }
        public IV_PersonaSocioRepository V_PersonaSocio { get; set; }
        public IV_PersonasTarjetasRepository V_PersonasTarjetas { get; set; }
        public IV_PersonasCuentasRepository V_PersonasCuentas { get; set; }
        public IV_PersonasCuotasRepository V_PersonasCuotas { get; set; }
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
        public IConfCentrosSeriesRepository ConfCentrosSeries { get; set; }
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
        public IArticulos_costes_confRepository ArticulosCostesConf { get; set; }
        public IArt_num_serie_requeridoRepository ArtNumSerieRequerido { get; set; }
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
        public IBoletines_linRepository BoletinesLin { get; set; }
        public ISeries_boletinesRepository SeriesBoletines { get; set; }
        public ILotes_analisis_lineasRepository LotesAnalisisLineas { get; set; }
        public IOp_ComponentesRepository OpComponentes { get; set; }
        public IOp_componentes_lotesRepository OpComponentesLotes { get; set; }
        public IOp_componentes_lotes_realRepository OpComponentesLotesReal { get; set; }
        public ICalibresRepository Calibres { get; set; }
        public IFTArticulosRepository FTArticulos { get; set; }
        public IPerfiles_jornadasRepository Perfiles_jornadas { get; set; }
        public IPerfiles_jornadasTramosRepository Perfiles_jornadas_tramos { get; set; }
        public IPlantillasCalidadRepository PlantillasCalidad { get; set; }
        public IPlantillasHomologacionRepository PlantillasHomologacion { get; set; }
        public ILibrosTiposMovimientosRepository LibrosTiposMovimientos { get; set; }
        public ILibrosTiposPracticasRepository LibrosTiposPracticas { get; set; }
        public IV_FincasProductoresDescripcionesRepository V_FincasProductoresDescripciones { get; set; }
        public IControlesPantallasRepository ControlesPantallas { get; set; }
        public IPerfilesPantallasRepository PerfilesPantallas { get; set; }
        public IArticulosConsultaRepository ArticulosConsulta { get; set; }
        public IPersonasConsultaRepository PersonasConsulta { get; set; }
        public IEscandallosRepository Escandallos { get; set; }
        public IDocsPendientesRepository DocsPendientes { get; set; }
        public IPrevisionesRepository Previsiones { get; set; }
        public INecesidadesRepository Necesidades { get; set; }
        public IArticulosFichaRepository ArticulosFicha { get; set; }
        public IPropuestasTarifasRepository PropuestasTarifas { get; set; }
        public IPersonasFichaRepository PersonasFicha { get; set; }
        public IPortalUsuariosRepository PortalUsuarios { get; set; }
        public ITpvTerminalesRepository TpvTerminales { get; set; }
        public ISqlScriptsRepository SqlScripts { get; set; }
        public ISqlPlantillasRepository SqlPlantillas { get; set; }
        public ISqlExecRepository SqlExec { get; set; }
        #endregion

        /// <summary>
        /// Builds both REST clients and every repository for the given base URL and token, and
        /// returns true only when all of that finished without an exception. Any exception is
        /// swallowed and reported as false. In that case _tokenActual and _urlBase already hold the
        /// new values, and repositories assigned before the failure hold new instances while the
        /// rest keep whatever they held before. A second call replaces both clients and every
        /// repository.
        /// </summary>
        public bool Connect(string url, string myToken)
        {
            // Stays false unless the last statement of the try block is reached.
            bool retornar = false;
            try
            {
                // Stored before the clients are built so the token delegate handed to the refresh
                // handler already returns this token. When RefrescarToken later replaces the
                // field, the same delegate returns the new token with no change to the client.
                _tokenActual = myToken;
                // Kept for the OData helpers, which build their URLs from it and treat a missing
                // value as no connection. Proxy is built from the same URL just below.
                _urlBase = url;
                // Options for the main client. Each request may run for up to 3600 seconds, one
                // hour, before timing out, and deflate or gzip bodies are decompressed
                // automatically. ConfigureMessageHandler wraps RestSharp's inner HTTP handler in
                // AuthRefreshHandler. It passes RefrescarToken as the refresh callback and lambdas
                // for the current token and company code, so later changes to both fields are
                // visible through them.
                var options = new RestClientOptions(url)
                {
                    Timeout = TimeSpan.FromSeconds(3600),
                    AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip,
                    // Refresco de token transparente: ver AuthRefreshHandler.
                    ConfigureMessageHandler = inner => new RepositoryV2.AuthRefreshHandler(RefrescarToken, () => _tokenActual, () => CODIGO_EMPRESA) { InnerHandler = inner }
                };
                // Every repository except VeriFactu receives this instance, as do the OData and
                // ticket methods of this class.
                Proxy = new RestClient(options);
                // Asks for JSON by default on every request sent through the main client.
                Proxy.AddDefaultHeader("Accept", @"application/json");
                // Second client for the same base URL, with the same one-hour timeout and
                // decompression. It is built without ConfigureMessageHandler, so no refresh
                // handler wraps its requests.
                var optionsVF = new RestClientOptions(url) { Timeout = TimeSpan.FromSeconds(3600), AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip };
                // Used only by VeriFactu.
                ProxyVF = new RestClient(optionsVF);
                ProxyVF.AddDefaultHeader("Accept", @"application/json");
                // Adds a fixed X-API-KEY header to every ProxyVF request. This method gives
                // ProxyVF no other credential, and the header value does not change when the user
                // logs in again or the token is refreshed.
                ProxyVF.AddDefaultHeader("X-API-KEY", @"<API_KEY>");

                //--- OperacionesEspeciales
                OperacionesEspeciales = new OperacionesEspecialesRepository(Proxy, "OperacionesEspeciales");
                // Like OperacionesEspeciales just above, these repositories also receive a string
                // equal to their property name. The same holds for Impresion below and for
                // Necesidades near the end. BasesDeDatos receives "Login" instead, and the
                // remaining repositories receive only the client.
                ImportarPromociones = new ImportarPromocionesRepository(Proxy, "ImportarPromociones");
                GenericImporter = new GenericImporterRepository(Proxy, "GenericImporter");
                Estoc = new EstocRepository(Proxy, "Estoc");
                Trazabilidad = new TrazabilidadRepository(Proxy, "Trazabilidad");
                // Built on ProxyVF and with no name argument, unlike its neighbours.
                VeriFactu = new VeriFactuRepository(ProxyVF);
                BasesDeDatos = new BasesDeDatosRepository(Proxy, "Login");
                Impresion = new ImpresionRepository(Proxy, "Impresion");
                // From here on each repository receives only the main client, apart from
                // Necesidades further down.
                IntegracionContable = new IntegracionContableRepository(Proxy);
                Version = new VersionRepository(Proxy);
                Licencia = new LicenciaRepository(Proxy);
                EmpresaPendientes = new EmpresaPendientesRepository(Proxy);
                BloqueoActualizacionBD = new BloqueoActualizacionBDRepository(Proxy);
                LogActualizaciones = new LogActualizacionesRepository(Proxy);

                Articulos = new ArticulosRepository(Proxy);
                Personas = new PersonasRepository(Proxy);

                Almacenes = new AlmacenesRepository(Proxy);
                Denom_origen_ediciones = new Denom_origen_edicionesRepository(Proxy);
                Denom_origen_sellos = new Denom_origen_sellosRepository(Proxy);
                Do_cualificacion = new Do_cualificacionRepository(Proxy);
                Tipo_informe_parametros = new Tipo_informe_parametrosRepository(Proxy);
                Docs_firmar = new Docs_firmarRepository(Proxy);
                Personas_tipos = new Personas_tiposRepository(Proxy);
                Personas_TPV = new Personas_TPVRepository(Proxy);
                Tipos_mov_inmovilizado = new Tipos_mov_inmovilizadoRepository(Proxy);
                Param_analisi_automatismos = new Param_analisi_automatismosRepository(Proxy);
                Asientos_cuentas_contables = new Asientos_cuentas_contablesRepository(Proxy);
                AlbaranesVentaLineas = new AlbaranesVentaLineasRepository(Proxy);
                Docs = new DocsRepository(Proxy);
                DocsActualizacionMasiva = new DocsActualizacionMasivaRepository(Proxy);
                MensajesEdi = new MensajesEdiRepository(Proxy);
                PedVentaPrevio = new PedVentaPrevioRepository(Proxy);
                V_PersonasNombre = new V_PersonasNombreRepository(Proxy);
                V_PersonasDireccionFiscal = new V_PersonasDireccionFiscalRepository(Proxy);
                PersonasGruposConcatenados = new PersonasGruposConcatenadosRepository(Proxy);
                ArticulosGruposConcatenados = new ArticulosGruposConcatenadosRepository(Proxy);
                ArticulosNombre = new ArticulosNombreRepository(Proxy);
                Parametros = new ParametrosRepository(Proxy);
                Documentacion = new DocumentacionRepository(Proxy);
                Documentacion_hist_accesos = new Documentacion_hist_accesosRepository(Proxy);
                Visitantes = new VisitantesRepository(Proxy);
                Portal_WebLog = new Portal_WebLogRepository(Proxy);

                Centros = new CentrosRepository(Proxy);
                Operarios = new OperariosRepository(Proxy);
                PedVentaPrevioLineas = new PedVentaPrevioLineasRepository(Proxy);
                GestioUsuaris = new GestioUsuarisRepository(Proxy);
                GridsPaneles = new GridsPanelesRepository(Proxy);
                Notas = new NotasRepository(Proxy);
                Fichajes = new FichajesRepository(Proxy);
                Envases = new EnvasesRepository(Proxy);
                Auditorias = new AuditoriasRepository(Proxy);
                Familias_activos = new Familias_activosRepository(Proxy);
                Departamento = new DepartamentoRepository(Proxy);
                Fincas = new FincasRepository(Proxy);
                PersonasDirecciones = new PersonasDireccionesRepository(Proxy);
                ConfProcesosMails = new ConfProcesosMailsRepository(Proxy);
                Incidencias = new IncidenciasRepository(Proxy);
                Paths_exp_pdf_docs = new Paths_exp_pdf_docsRepository(Proxy);

                Op = new OpRepository(Proxy);

                Exportaciones_pdf_docs = new Exportaciones_pdf_docsRepository(Proxy);
                FacturasVenta = new FacturasVentaRepository(Proxy);
                FacturasVentaLineas = new FacturasVentaLineasRepository(Proxy);
                FacturasVentaLineasShort = new FacturasVentaLineasShortRepository(Proxy);
                ContratosCompra = new ContratosCompraRepository(Proxy);
                ContratosCompraLineas = new ContratosCompraLineasRepository(Proxy);
                ContratosCompraLineasDiario = new ContratosCompraLineasDiarioRepository(Proxy);
                DisposicionesCosechas = new DisposicionesCosechasRepository(Proxy);
                PedidosCompra = new PedidosCompraRepository(Proxy);
                PedidosCompraLineas = new PedidosCompraLineasRepository(Proxy);
                PedidosCompraDiario = new PedidosCompraDiarioRepository(Proxy);
                V_ControlFechasRecepcion = new V_ControlFechasRecepcionRepository(Proxy);
                V_FacCompraLineasLotes = new V_FacCompraLineasLotesRepository(Proxy);
                FacturasCompraLineasRepartos = new FacturasCompraLineasRepartosRepository(Proxy);
                V_Lotes = new V_LotesRepository(Proxy);
                Lotes = new LotesRepository(Proxy);
                V_LotesVariedades = new V_LotesVariedadesRepository(Proxy);
                V_LotesCentroAlmacen = new V_LotesCentroAlmacenRepository(Proxy);
                Marcas = new MarcasRepository(Proxy);
                Series_pedidos_venta = new Series_pedidos_ventaRepository(Proxy);
                Formas_de_pago = new Formas_de_pagoRepository(Proxy);
                Personas_cuentas = new Personas_cuentasRepository(Proxy);
                PedidosVenta = new PedidosVentaRepository(Proxy);
                PedidosVentaLineas = new PedidosVentaLineasRepository(Proxy);
                buzon_tipo_documento = new buzon_tipo_documentoRepository(Proxy);
                Pagos_cuenta = new Pagos_cuentaRepository(Proxy);
                Doc_buzon_documento = new Doc_buzon_documentoRepository(Proxy);
                FacturasCompra = new FacturasCompraRepository(Proxy);
                AlbaranesCompra = new AlbaranesCompraRepository(Proxy);
                Liquidaciones = new LiquidacionesRepository(Proxy);
                V_RetencionesCompras = new V_RetencionesComprasRepository(Proxy);
                V_Expedientes = new V_ExpedientesRepository(Proxy);
                V_ExpedientesSinPreFact = new V_ExpedientesSinPreFactRepository(Proxy);
                V_FincasMunicipios = new V_FincasMunicipiosRepository(Proxy);
                V_Fincas_lecturas_contador = new V_Fincas_lecturas_contadorRepository(Proxy);
                V_FincasPersonasTercerosEntidad = new V_FincasPersonasTercerosEntidadRepository(Proxy);
                Registro_SII = new Registro_SIIRepository(Proxy);
                Reto = new RetoRepository(Proxy);
                Reto_transacciones = new Reto_transaccionesRepository(Proxy);
                V_FincasPersonasTercerosEntidadAgrupada = new V_FincasPersonasTercerosEntidadAgrupadaRepository(Proxy);
                V_FincasCultivos = new V_FincasCultivosRepository(Proxy);
                V_Productores = new V_ProductoresRepository(Proxy);
                V_PoligonosExcluidos = new V_PoligonosExcluidosRepository(Proxy);
                Hist_fpte_cab = new Hist_fpte_cabRepository(Proxy);
                Hist_fpte_lin = new Hist_fpte_linRepository(Proxy);
                MiNegocio = new MiNegocioRepository(Proxy);
                Consultas = new ConsultasRepository(Proxy);
                V_VencimientosDescripciones = new V_VencimientosDescripcionesRepository(Proxy);
                Asientos = new AsientosRepository(Proxy);
                N43 = new N43Repository(Proxy);
                Copages = new CopagesRepository(Proxy);
                V_Copages = new V_CopagesRepository(Proxy);
                Traspasos = new TraspasosRepository(Proxy);
                PrevisionesVersiones = new PrevisionesVersionesRepository(Proxy);
                PrevisionesComparativa = new PrevisionesComparativaRepository(Proxy);
                InventarioSituacion = new InventarioSituacionRepository(Proxy);
                PrevisionesPlantillasEstacionalidad = new Previsiones_plantillas_estacionalidadRepository(Proxy);
                PrevisionesPlantillasEstacionalidadMeses = new Previsiones_plantillas_estacionalidad_mesesRepository(Proxy);
                V_Traspasos = new V_TraspasosRepository(Proxy);
                V_TraspasosLineas = new V_TraspasosLineasRepository(Proxy);
                Dav = new DavRepository(Proxy);
                V_Dav = new V_DavRepository(Proxy);
                SalidasBascula = new SalidasBasculaRepository(Proxy);
                V_CopagesLineas = new V_CopagesLineasRepository(Proxy);
                Idiomas = new IdiomasRepository(Proxy);
                SeriesPresupuestosVenta = new SeriesPresupuestosVentaRepository(Proxy);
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
                ControlesAviso = new ControlesAvisoRepository(Proxy);
                SeriesExpedientes = new SeriesExpedientesRepository(Proxy);
                SeriesCalidad = new SeriesCalidadRepository(Proxy);
                SeriesSafata = new SeriesSafataRepository(Proxy);
                SerieTipoDocParam = new SerieTipoDocParamRepository(Proxy);
                ImpuestosTipos = new ImpuestosTiposRepository(Proxy);
                IvasPersonasArticulos = new IvasPersonasArticulosRepository(Proxy);
                PedidosVentaLineasZonasReparto = new PedidosVentaLineasZonasRepartoRepository(Proxy);
                V_PedidosVentaEstadoProduccion = new V_PedidosVentaEstadoProduccionRepository(Proxy);
                V_PedVentaDatosExpedicion = new V_PedVentaDatosExpedicionRepository(Proxy);
                V_AlbaranesVenta = new V_AlbaranesVentaRepository(Proxy);
                V_AlbaranesCompra = new V_AlbaranesCompraRepository(Proxy);
                V_AlbaranesVentaLineas = new V_AlbaranesVentaLineasRepository(Proxy);
                V_ArchivosRVC = new V_ArchivosRVCRepository(Proxy);
                V_Proyectos = new V_ProyectosRepository(Proxy);
                V_ProyectosArticulos = new V_ProyectosArticulosRepository(Proxy);
                V_ProyectosPersonasContactos = new V_ProyectosPersonasContactosRepository(Proxy);
                Ivas = new IvasRepository(Proxy);
                Impuestos = new ImpuestosRepository(Proxy);
                V_AlbaranesVentaLineasPrecio = new V_AlbaranesVentaLineasPrecioRepository(Proxy);
                AlbaranesVenta = new AlbaranesVentaRepository(Proxy);
                V_AlbVentaLineasLotes = new V_AlbVentaLineasLotesRepository(Proxy);
                V_DocTransporte = new V_DocTransporteRepository(Proxy);
                Divisas = new DivisasRepository(Proxy);
                DivisasCambios = new DivisasCambiosRepository(Proxy);
                Incoterm = new IncotermRepository(Proxy);
                Portes = new PortesRepository(Proxy);
                CodigosArancelarios = new CodigosArancelariosRepository(Proxy);
                TiposContrato = new TiposContratoRepository(Proxy);
                FacturasVentaLineasRepartos = new FacturasVentaLineasRepartosRepository(Proxy);
                V_FacVentaLineasLotes = new V_FacVentaLineasLotesRepository(Proxy);
                MotivosDevolucion = new MotivosDevolucionRepository(Proxy);
                Retenciones = new RetencionesRepository(Proxy);
                TiposCyC = new TiposCyCRepository(Proxy);
                Municipios = new MunicipiosRepository(Proxy);
                ContratosVenta = new ContratosVentaRepository(Proxy);
                Provincias = new ProvinciasRepository(Proxy);
                ContratosVentaLineas = new ContratosVentaLineasRepository(Proxy);
                ContratosVentaLineasDiario = new ContratosVentaLineasDiarioRepository(Proxy);
                Inventario = new InventarioRepository(Proxy);
                DocumentosRaee = new DocumentosRaeeRepository(Proxy);
                RegistroComunicacion = new RegistroComunicacionRepository(Proxy);
                Comarcas = new ComarcasRepository(Proxy);
                TiposSecciones = new TiposSeccionesRepository(Proxy);
                DestinosUva = new DestinosUvaRepository(Proxy);
                DestinosSalida = new DestinosSalidaRepository(Proxy);
                TiposTerreno = new TiposTerrenoRepository(Proxy);
                Paises = new PaisesRepository(Proxy);
                ViasPublicas = new ViasPublicasRepository(Proxy);
                ZonasReparto = new ZonasRepartoRepository(Proxy);
                Activos = new ActivosRepository(Proxy);
                Empresas = new EmpresasRepository(Proxy);
                Secciones = new SeccionesRepository(Proxy);
                EscandalloGrupos = new EscandalloGruposRepository(Proxy);
                ConfigSecCampArt = new ConfigSecCampArtRepository(Proxy);
                Campañas = new CampañasRepository(Proxy);
                Terminales = new TerminalesRepository(Proxy);
                CierresCaja = new CierresCajaRepository(Proxy);
                ObjetosTemporales = new ObjetosTemporalesRepository(Proxy);
                CatFitosanitarios = new Cat_fitosanitariosRepository(Proxy);
                Unidades = new UnidadesRepository(Proxy);
                ParametrosAnalisis = new ParametrosAnalisisRepository(Proxy);
                ParamAnalisisOpciones = new ParamAnalisisOpcionesRepository(Proxy);
                FacturasSimplificadas = new FacturasSimplificadasRepository(Proxy);
                V_FacturasSimplCabecera = new V_FacturasSimplCabeceraRepository(Proxy);
                V_FacturasSimplLineas = new V_FacturasSimplLineasRepository(Proxy);
                V_LineasTiquetsAlbsTpv = new V_LineasTiquetsAlbsTpvRepository(Proxy);
                V_LineasVentas = new V_LineasVentasRepository(Proxy);
                Cubos = new CubosRepository(Proxy);
                TiposMovimientos = new TiposMovimientosRepository(Proxy);
                OperacionesGrupos = new OperacionesGruposRepository(Proxy);
                Operaciones = new OperacionesRepository(Proxy);
                CategoriasProfesionales = new CategoriasProfesionalesRepository(Proxy);
                Maquinas = new MaquinasRepository(Proxy);
                MaquinasOperaciones = new MaquinasOperacionesRepository(Proxy);
                OperariosHistorico = new OperariosHistoricoRepository(Proxy);
                DocumentacionTipos = new DocumentacionTiposRepository(Proxy);
                ConceptosControlPresencia = new ConceptosControlPresenciaRepository(Proxy);
                FormasEnvio = new FormasEnvioRepository(Proxy);
                Actividades = new ActividadesRepository(Proxy);
                LineasAlbDocEstadoPendiente = new LineasAlbDocEstadoPendienteRepository(Proxy);
                PersonasGruposContables = new PersonasGruposContablesRepository(Proxy);
                PersonasGrupos = new PersonasGruposRepository(Proxy);
                GruposDtoPersonas = new GruposDtoPersonasRepository(Proxy);
                IvasGruposPersonas = new IvasGruposPersonasRepository(Proxy);
                PersonasGruposComisiones = new PersonasGruposComisionesRepository(Proxy);
                TiposInforme = new TiposInformeRepository(Proxy);
                DenomOrigen = new DenomOrigenRepository(Proxy);
                ProcesosTiquets = new ProcesosTiquetsRepository(Proxy);
                DenomOrigenVariedad = new DenomOrigenVariedadRepository(Proxy);
                DenomOrigenVariedadLimites = new DenomOrigenVariedadLimitesRepository(Proxy);
                ExpedientesPliegosCondiciones = new ExpedientesPliegosCondicionesRepository(Proxy);
                DenomOrigenAcciones = new DenomOrigenAccionesRepository(Proxy);
                ZonasVinicolas = new ZonasVinicolasRepository(Proxy);
                ClasesGruposPersonas = new ClasesGruposPersonasRepository(Proxy);
                WebPersonasSocios = new WebPersonasSociosRepository(Proxy);
                ArticulosGruposContables = new ArticulosGruposContablesRepository(Proxy);
                ArticulosGrupos = new ArticulosGruposRepository(Proxy);
                ArticulosCentros = new ArticulosCentrosRepository(Proxy);
                ParamAnalisisGrupos = new ParamAnalisisGruposRepository(Proxy);
                ParamAnalisisTipos = new ParamAnalisisTiposRepository(Proxy);
                ArticulosGruposDto = new ArticulosGruposDtoRepository(Proxy);
                IvasGruposArticulos = new IvasGruposArticulosRepository(Proxy);
                PlantillasConversion = new PlantillasConversionRepository(Proxy);
                ArticulosGruposComisiones = new ArticulosGruposComisionesRepository(Proxy);
                ClasesGruposArticulos = new ClasesGruposArticulosRepository(Proxy);
                Mensaje = new MensajeRepository(Proxy);
                PersonasMensajes = new PersonasMensajesRepository(Proxy);
                AlbaranesCosecha = new AlbaranesCosechaRepository(Proxy);
                Deca = new DecaRepository(Proxy);
                Asistencia = new AsistenciaRepository(Proxy);
                HiOffice = new HiOfficeRepository(Proxy);
                MovimientosCaja = new MovimientosCajaRepository(Proxy);
                Palets = new PaletsRepository(Proxy);
                OpAuxiliares = new OpAuxiliaresRepository(Proxy);
                Soporte = new SoporteRepository(Proxy);
                DocumentacionElectronica = new DocumentacionElectronicaRepository(Proxy);
                AsientosTipoReparto = new AsientosTipoRepartoRepository(Proxy);
                AsientosCodigosReparto = new AsientosCodigosRepartoRepository(Proxy);
                Plantilla_repartos = new Plantilla_repartosRepository(Proxy);
                Plantilla_repartos_desglose = new Plantilla_repartos_desgloseRepository(Proxy);
                Plantilla_precios_recalculo = new PlantillaPreciosRecalculoRepository(Proxy);
                Libros_categorias = new LibrosCategoriasRepository(Proxy);
                Libros_color = new LibrosColorRepository(Proxy);
                LibrosTipoProducto = new LibrosTipoProductoRepository(Proxy);
                Libros = new LibrosRepository(Proxy);
                LibrosFormatos = new LibrosFormatosRepository(Proxy);
                LibrosManipulaciones = new LibrosManipulacionesRepository(Proxy);
                V_AlbLiqLinParametrosFijosSociosColumnas = new V_AlbLiqLinParametrosFijosSociosColumnasRepository(Proxy);
                AlbaranesCosechaParametros = new AlbaranesCosechaParametrosRepository(Proxy);
                Conceptos = new ConceptosRepository(Proxy);
                V_AlbLiqFirmas = new V_AlbLiqFirmasRepository(Proxy);
                V_ALbLiqLinPartEstados = new V_ALbLiqLinPartEstadosRepository(Proxy);
                AlbaranesCompraLineas = new AlbaranesCompraLineasRepository(Proxy);
                V_AlbCompraLineasLotes = new V_AlbCompraLineasLotesRepository(Proxy);
                CuentasBancoEmpresa = new CuentasBancoEmpresaRepository(Proxy);
                AsientosEjercicioContable = new AsientosEjercicioContableRepository(Proxy);
                TipoIncidencia = new TipoIncidenciaRepository(Proxy);
                Proyecto = new ProyectoRepository(Proxy);
                FacturasCompraLineas = new FacturasCompraLineasRepository(Proxy);
                Estados = new EstadosRepository(Proxy);
                EntidadesBancarias = new EntidadesBancariasRepository(Proxy);
                Users = new UsersRepository(Proxy);
                TiposExpediente = new TiposExpedienteRepository(Proxy);
                Accion = new AccionRepository(Proxy);
                CarteraVencimientos = new CarteraVencimientosRepository(Proxy);
                Movimientos = new MovimientosRepository(Proxy);
                FincasPropuestasProceso = new FincasPropuestasProcesoRepository(Proxy);
                Productores = new ProductoresRepository(Proxy);
                FincasPropuestaModificacion = new FincasPropuestaModificacionRepository(Proxy);
                CalendariosOperarios = new CalendariosOperariosRepository(Proxy);
                FincasParcelas = new FincasParcelasRepository(Proxy);
                ExpedienteTareasGenerales = new ExpedienteTareasGeneralesRepository(Proxy);
                ExpedienteSeccion = new ExpedienteSeccionRepository(Proxy);
                ExpedienteEstados = new ExpedienteEstadosRepository(Proxy);
                V_MovsAportaciones = new V_MovsAportacionesRepository(Proxy);
                V_LiquidacionesRetenciones = new V_LiquidacionesRetencionesRepository(Proxy);
                Movimientos_aportaciones = new Movimientos_aportacionesRepository(Proxy);
                V_MovsAportacionesPendientes = new V_MovsAportacionesPendientesRepository(Proxy);
                Articulos_referencia_persona = new Articulos_referencia_personaRepository(Proxy);
                V_ArticulosEAN = new V_ArticulosEANRepository(Proxy);
                V_ArticulosNombrePaged = new V_ArticulosNombrePagedRepository(Proxy);
                ArticulosGridReducido = new ArticulosGridReducidoRepository(Proxy);
                EstocArticuloCentro = new EstocArticuloCentroRepository(Proxy);
                V_ArticulosOtrosImpuestos = new V_ArticulosOtrosImpuestosRepository(Proxy);
                PersonasGridReducido = new PersonasGridReducidoRepository(Proxy);
                V_PersonasPaged = new V_PersonasPagedRepository(Proxy);
                V_PersonasDirecciones = new V_PersonasDireccionesRepository(Proxy);
                V_AsientosRepartos = new V_AsientosRepartosRepository(Proxy);
                V_PersonasGrupos = new V_PersonasGruposRepository(Proxy);
                V_PersonaSocio = new V_PersonaSocioRepository(Proxy);
                V_PersonasTarjetas = new V_PersonasTarjetasRepository(Proxy);
                V_PersonasCuentas = new V_PersonasCuentasRepository(Proxy);
                V_PersonasCuotas = new V_PersonasCuotasRepository(Proxy);
                CodigosPostales = new CodigosPostalesRepository(Proxy);
                V_ArticulosAgrupaciones = new V_ArticulosAgrupacionesRepository(Proxy);
                V_ArticulosNombre = new V_ArticulosNombreRepository(Proxy);
                V_Movimientos = new V_MovimientosRepository(Proxy);
                Articulos_codigos_barras = new Articulos_codigos_barrasRepository(Proxy);
                V_Excel_Produccion = new V_Excel_ProduccionRepository(Proxy);
                V_Articulos_Grupos_Centros = new V_Articulos_Grupos_CentrosRepository(Proxy);
                V_Op_pendientes = new V_Op_pendientesRepository(Proxy);
                V_PersonasShort = new V_PersonasShortRepository(Proxy);
                PaisesGrupos = new PaisesGruposRepository(Proxy);
                V_ExpedientesTareasEstado = new V_ExpedientesTareasEstadoRepository(Proxy);
                V_ExpedientesTareasEstadoActivas = new V_ExpedientesTareasEstadoActivasRepository(Proxy);
                V_Contactos = new V_ContactosRepository(Proxy);
                V_Fichajes = new V_FichajesRepository(Proxy);
                FT_Canales = new FT_CanalesRepository(Proxy);
                FT_ComOns = new FT_ComOnsRepository(Proxy);
                FT_CustServ = new FT_CustServRepository(Proxy);
                FT_Descripcion = new FT_DescripcionRepository(Proxy);
                ComisionesGruposArticuloPersona = new ComisionesGruposArticuloPersonaRepository(Proxy);
                ArticulosKits = new ArticulosKitsRepository(Proxy);
                DtosArticuloPersona = new DtosArticuloPersonaRepository(Proxy);
                PersonasEmpresas = new PersonasEmpresasRepository(Proxy);
                ArticulosEmpresas = new ArticulosEmpresasRepository(Proxy);
                ConfCentrosSeries = new ConfCentrosSeriesRepository(Proxy);
                DtosGruposArticuloPersona = new DtosGruposArticuloPersonaRepository(Proxy);
                TarifasArticuloPersona = new TarifasArticuloPersonaRepository(Proxy);
                TiposExpedienteTareas = new TiposExpedienteTareasRepository(Proxy);
                TipoExpedienteTareaSeccion = new TipoExpedienteTareaSeccionRepository(Proxy);
                TipoExpedienteAccion = new TipoExpedienteAccionRepository(Proxy);
                AccionOpciones = new AccionOpcionesRepository(Proxy);
                ExpedienteTareaGeneralPlantilla = new ExpedienteTareaGeneralPlantillaRepository(Proxy);
                Cargo = new CargoRepository(Proxy);
                PersonaSocio = new PersonaSocioRepository(Proxy);
                RendimientosIndustriales = new RendimientosIndustrialesRepository(Proxy);
                PersonasCamposUsuario = new PersonasCamposUsuarioRepository(Proxy);
                PersonasContactos = new PersonasContactosRepository(Proxy);
                Patron = new PatronRepository(Proxy);
                RelacionPersonas = new RelacionPersonasRepository(Proxy);
                PersonaCertificadoDo = new PersonaCertificadoDoRepository(Proxy);
                PersonasTerceros = new PersonasTercerosRepository(Proxy);
                PersonasTercerosArticulos = new PersonasTercerosArticulosRepository(Proxy);
                CamposUsuario = new CamposUsuarioRepository(Proxy);
                TagsDescripciones = new TagsDescripcionesRepository(Proxy);
                Contacto = new ContactoRepository(Proxy);
                CamposUsuarioOpciones = new CamposUsuarioOpcionesRepository(Proxy);
                PersonasImagenes = new PersonasImagenesRepository(Proxy);
                PersonasTarjetas = new PersonasTarjetasRepository(Proxy);
                PersonasArticulos = new PersonasArticulosRepository(Proxy);
                PersonasGruposArticulos = new PersonasGruposArticulosRepository(Proxy);
                ArticulosMaquinas = new ArticulosMaquinasRepository(Proxy);
                ArticulosCostesConf = new Articulos_costes_confRepository(Proxy);
                ArtNumSerieRequerido = new Art_num_serie_requeridoRepository(Proxy);
                V_ServiciosRepartidor = new V_ServiciosRepartidorRepository(Proxy);
                V_ServiciosRepartidorLinea = new V_ServiciosRepartidorLineaRepository(Proxy);
                PatronLineas = new PatronLineasRepository(Proxy);
                V_EntidadesAsociadas = new V_EntidadesAsociadasRepository(Proxy);
                V_Campañas = new V_CampañasRepository(Proxy);
                V_Activos = new V_ActivosRepository(Proxy);
                V_Visitas = new V_VisitasRepository(Proxy);
                URLs = new URLsRepository(Proxy);
                LibrosClaseDocAcomp = new LibrosClaseDocAcompRepository(Proxy);
                ArticulosTipos = new ArticulosTiposRepository(Proxy);
                Traducciones = new TraduccionesRepository(Proxy);
                BoletinesPlantillas = new BoletinesPlantillasRepository(Proxy);
                Boletines = new BoletinesRepository(Proxy);
                BoletinesLin = new Boletines_linRepository(Proxy);
                SeriesBoletines = new Series_boletinesRepository(Proxy);
                LotesAnalisisLineas = new Lotes_analisis_lineasRepository(Proxy);
                OpComponentes = new Op_ComponentesRepository(Proxy);
                OpComponentesLotes = new Op_componentes_lotesRepository(Proxy);
                OpComponentesLotesReal = new Op_componentes_lotes_realRepository(Proxy);
                Calibres = new CalibresRepository(Proxy);
                FTArticulos = new FTArticulosRepository(Proxy);
                Perfiles_jornadas = new Perfiles_jornadasRepository(Proxy);
                Perfiles_jornadas_tramos = new Perfiles_jornadasTramosRepository(Proxy);
                PlantillasCalidad = new PlantillasCalidadRepository(Proxy);
                PlantillasHomologacion = new PlantillasHomologacionRepository(Proxy);
                LibrosTiposMovimientos = new LibrosTiposMovimientosRepository(Proxy);
                LibrosTiposPracticas = new LibrosTiposPracticasRepository(Proxy);
                V_FincasProductoresDescripciones = new V_FincasProductoresDescripcionesRepository(Proxy);
                ControlesPantallas = new ControlesPantallasRepository(Proxy);
                PerfilesPantallas = new PerfilesPantallasRepository(Proxy);
                ArticulosConsulta = new ArticulosConsultaRepository(Proxy);
                PersonasConsulta = new PersonasConsultaRepository(Proxy);
                Escandallos = new EscandallosRepository(Proxy);
                DocsPendientes = new DocsPendientesRepository(Proxy);
                Previsiones = new PrevisionesRepository(Proxy);
                // Like the group at the start of this method, Necesidades receives a string equal
                // to its property name in addition to the client.
                Necesidades = new NecesidadesRepository(Proxy, "Necesidades");
                ArticulosFicha = new ArticulosFichaRepository(Proxy);
                PropuestasTarifas = new PropuestasTarifasRepository(Proxy);
                PersonasFicha = new PersonasFichaRepository(Proxy);
                PortalUsuarios = new PortalUsuariosRepository(Proxy);
                TpvTerminales = new TpvTerminalesRepository(Proxy);
                
                // These repositories are declared near the top of the property list but assigned
                // last. Like most of the others, they receive only the main client.
                Usuarios = new UsuariosRepository(Proxy);
                MantenimientoBD = new MantenimientoBDRepository(Proxy);
                FirmasDocumentos = new FirmasDocumentosRepository(Proxy);
                HojasCarga = new HojasCargaRepository(Proxy);
                PreviosCompra = new PreviosCompraRepository(Proxy);
                SqlScripts = new SqlScriptsRepository(Proxy);
                SqlPlantillas = new SqlPlantillasRepository(Proxy);
                SqlExec = new SqlExecRepository(Proxy);
                // Reached only after every assignment above has succeeded. An exception at any
                // earlier step jumps to the empty catch and leaves this false.
                retornar = true;
            }
            catch (Exception)
            {
            }

            // Login relies on this value: false there becomes its own connection error message,
            // because the exception itself is not passed back.
            return retornar;
        }


        /// <summary>
        /// Posts the user name and password to the Login endpoint under UrlAPI. When the reply has
        /// no error, it calls Connect with the returned token and stores the credentials for later
        /// refreshes. It does not throw for failures inside its try block: a missing reply, an
        /// error in the reply, a failed Connect or any exception each come back as a LoginResp
        /// whose Error describes the problem. On success it returns the server's own LoginResp
        /// unchanged.
        /// </summary>
        public BelteFen.LoginResp Login(string UrlAPI, string user, string pw)
        {
            // Starts as an empty response so each failure branch only has to fill Error. On
            // success it is replaced entirely by the server's reply.
            BelteFen.LoginResp result = new BelteFen.LoginResp();
            try
            {
                // A separate client used only for this request. No timeout option, Accept header
                // or refresh handler is set on it, unlike the main client that Connect builds
                // later.
                var options = new RestClientOptions(UrlAPI) { AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip };
                var mUrlBase = new RestClient(options);
                // The credentials travel as a JSON body built from UserLogin, not as headers or
                // query parameters.
                BelteFen.UserLogin userLogin = new BelteFen.UserLogin { Username = user, Password = pw };
                var requestlogin = new RestRequest("Login").AddJsonBody(userLogin);
                // Any exception raised while sending the request or reading the reply goes to the
                // catch below, which adds the whole inner-exception chain to the message.
                BelteFen.LoginResp loginResp = mUrlBase.Post<BelteFen.LoginResp>(requestlogin);

                // A null reply gets its own message so it is not confused with an error reported
                // by the server.
                if (loginResp == null)
                {
                    result.Error = "No se ha recibido respuesta del servicio de login.";
                }
                else if (loginResp.Error != "")
                {
                    // The server's error text is passed through as written, and Connect is not
                    // called, so the current clients and repositories stay as they were.
                    result.Error = loginResp.Error;
                }
                else if (Connect(UrlAPI, loginResp.Token))
                {
                    // Guardar credenciales y token sólo en memoria, para poder refrescar
                    // el token de forma transparente si caduca.
                    GuardarCredenciales(UrlAPI, user, pw, loginResp.Token);
                    // Replaces the empty result with the server's reply, which carries the token.
                    result = loginResp;
                }
                else
                {
                    // Connect returned false, meaning one of its steps threw. The exception is not
                    // available here because Connect swallows it.
                    result.Error = "No se ha podido establecer la conexión con el servicio.";
                }
            }
            catch (Exception ex)
            {
                // The message names the URL and lists every exception in the inner chain. For
                // example, a request failure that wraps a socket error produces text of the form
                // "HttpRequestException: ... -> SocketException: ..." after the URL.
                result = new BelteFen.LoginResp { Error = "No se ha podido hacer login en " + UrlAPI + ": " + DescribirExcepcion(ex) };
            }
            return result;
        }

        /// <summary>
        /// Guarda las credenciales (en memoria, sólo esta clase) y el token vigente para
        /// poder refrescarlo de forma transparente si caduca durante la sesión.
        /// </summary>
        internal void GuardarCredenciales(string url, string user, string pwd, string token)
        {
            // All four fields are overwritten together. RefrescarToken reads the first three, so a
            // later call to this method changes which account a refresh logs in with.
            _credUrl = url;
            _credUser = user;
            _credPwd = pwd;
            // Set again even though Connect has just stored the same token. This way the method
            // leaves a consistent state when called on its own.
            _tokenActual = token;
        }

        /// <summary>
        /// Token vigente de esta sesión.
        /// </summary>
        internal string TokenActual { get { return _tokenActual; } }

        /// <summary>
        /// Per-instance lock that serializes refreshes, so concurrent requests that all find the
        /// token expired do not each run their own login.
        /// </summary>
        readonly object _lockRefresco = new object();

        /// <summary>
        /// Refresca el token repitiendo el login con las credenciales guardadas.
        ///
        /// Devuelve true si se ha obtenido un token válido (el nuevo ya queda
        /// en <c>_tokenActual</c>).
        /// </summary>
        internal bool RefrescarToken(string tokenUsado)
        {
            // With no stored URL or user, for example after Connect was called directly with a
            // token, there is nothing to log in with. The method then reports failure without
            // taking the lock.
            if (string.IsNullOrEmpty(_credUrl) || string.IsNullOrEmpty(_credUser))
                return false;

            // Only one refresh runs at a time, and the others wait here. For example, two requests
            // fail with token A. The first takes the lock, logs in and stores token B. The second
            // then enters, sees that the current token B differs from the A it used, and returns
            // true without another login. An empty tokenUsado skips that comparison and always
            // logs in again.
            lock (_lockRefresco)
            {
                // Si otra petición ya ha refrescado el token, no se repite el login.
                if (!string.IsNullOrEmpty(tokenUsado) && _tokenActual != tokenUsado)
                    return true;
                // Any exception from building the client or from the login call becomes false
                // below, so the caller only ever receives true or false.
                try
                {
                    // Built from the stored credentials' URL rather than _urlBase, and without
                    // ConfigureMessageHandler. So this login request is never wrapped by the
                    // refresh handler and cannot start another refresh while the lock is held.
                    var options = new RestClientOptions(_credUrl)
                    {
                        AutomaticDecompression = System.Net.DecompressionMethods.Deflate | System.Net.DecompressionMethods.GZip
                    };
                    // The using block disposes this client after its one request, including on the
                    // return paths inside the block.
                    using (var mUrlBase = new RestClient(options))
                    {
                        var userLogin = new BelteFen.UserLogin { Username = _credUser, Password = _credPwd };
                        var requestlogin = new RestRequest("Login").AddJsonBody(userLogin);
                        // Sends the same JSON body shape that Login sends, with the stored user
                        // name and password.
                        var loginResp = mUrlBase.Post<BelteFen.LoginResp>(requestlogin);
                        // All three must hold: a reply exists, its Error is null or empty, and its
                        // Token is non-empty. Otherwise _tokenActual keeps the old value and the
                        // method reports failure.
                        if (loginResp != null && string.IsNullOrEmpty(loginResp.Error) && !string.IsNullOrEmpty(loginResp.Token))
                        {
                            // After this write, the main client's token delegate returns the new
                            // token. A later call that passes the old token as tokenUsado returns
                            // true at once, without logging in.
                            _tokenActual = loginResp.Token;
                            return true;
                        }
                        return false;
                    }
                }
                catch
                {
                    // On an exception the credentials and token stay exactly as they were.
                    return false;
                }
            }
        }

        /// <summary>
        /// Detalla todo el árbol de InnerException (las librerías de red suelen dar un
        /// mensaje genérico en la raíz con el error real de transporte debajo).
        /// </summary>
        private static string DescribirExcepcion(Exception ex)
        {
            // Walks from ex through each InnerException, collecting "TypeName: Message" for each,
            // and joins the parts with " -> ". For an AggregateException only InnerException, its
            // first wrapped exception, is followed, so any siblings after the first are not
            // listed.
            var partes = new System.Collections.Generic.List<string>();
            var actual = ex;
            while (actual != null)
            {
                // An AggregateException wrapping exactly one exception is skipped, because the
                // wrapped one, reached on the next pass, carries the useful message. For example,
                // AggregateException -> HttpRequestException -> SocketException produces only
                // "HttpRequestException: ... -> SocketException: ...". An AggregateException with
                // several inner exceptions is still listed.
                if (!(actual is AggregateException agg &&
                      agg.InnerExceptions.Count == 1 && actual.InnerException != null))
                    partes.Add(actual.GetType().Name + ": " + actual.Message);
                actual = actual.InnerException;
            }
            // If ex is null, the loop never runs and the result is an empty string.
            return string.Join(" -> ", partes);
        }

        /// <summary>
        /// Set only by Connect and read by the OData helpers. It is null until then, which
        /// PeticionOData treats as no connection.
        /// </summary>
        string _urlBase;

        /// <summary>
        /// Main client with the refresh handler, shared by every repository except VeriFactu and by
        /// the OData and ticket methods below.
        /// </summary>
        RestClient Proxy;
        /// <summary>
        /// Client with the fixed API-key header, held only for VeriFactu.
        /// </summary>
        RestClient ProxyVF;

        /// <summary>
        /// Only changes the stored company code. No request is sent and the repositories are not
        /// rebuilt. The company-code delegate given to the refresh handler returns the new value
        /// from then on, so this may be called before or after Connect.
        /// </summary>
        public void SetDatabase(string valorCodigoEmpresa)
        {
            CODIGO_EMPRESA = valorCodigoEmpresa;
        }

        public void Dispose()
        {
            // The null-conditional call makes this a no-op when Connect never created the main
            // client.
            Proxy?.Dispose();
        }

        /// <summary>
        /// Consulta OData tipada. T es la clase DTO del conjunto. Si no hay conexión,
        /// el servidor responde con error o la respuesta no es una lista OData, devuelve
        /// una lista vacía.
        /// </summary>
        /// <param name="entitySet">Conjunto OData del servidor.</param>
        /// <param name="filter">Condición $filter (opcional).</param>
        /// <param name="expand">Navegaciones a incluir en $expand (opcional, separadas por comas).</param>
        /// <param name="orderby">Orden $orderby (opcional).</param>
        /// <param name="select">Proyección $select (opcional).</param>
        /// <param name="top">Límite $top (opcional).</param>
        public IEnumerable<T> ODataQuery<T>(string entitySet,
            string filter = null, string expand = null, string orderby = null,
            string select = null, int? top = null) where T : class
        {
            // Returns an empty list instead of throwing for these cases: no base URL or entity
            // set, a status outside the success range, an empty body, or a body that does not
            // deserialize as an OData list. Skip is passed as null, so this method cannot page;
            // ODataConsultaAsync can.
            var request = PeticionOData(entitySet, filter, expand, orderby, select, top, null);
            if (request == null)
                return new List<T>();

            // Synchronous and on the main client, so the refresh handler and the one-hour timeout
            // apply. A slow query blocks the calling thread for its whole duration.
            var response = Proxy.Execute(request);

            // A failure status ends here with an empty list, and the response body, which may hold
            // the server's explanation, is dropped.
            if (!response.IsSuccessStatusCode)
                return new List<T>();

            try
            {
                // LeerRespuestaOData returns null for an empty or whitespace body instead of
                // throwing.
                var resultado = LeerRespuestaOData<ODataResult<T>>(response.Content);
                // Both a null result and a result with no value become an empty list, so callers
                // never get null.
                return resultado?.value ?? new List<T>();
            }
            catch (System.Text.Json.JsonException) // respuesta que no es una lista OData (mensaje de error y similares)
            {
                // Only JsonException is caught here; any other exception type thrown while
                // deserializing propagates to the caller.
                return new List<T>();
            }
        }

        /// <summary>
        /// Versión asíncrona de ODataQuery, para consultas que pueden tardar y no deben
        /// congelar la interfaz.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<T>> ODataQueryAsync<T>(string entitySet,
            string filter = null, string expand = null, string orderby = null,
            string select = null, int? top = null) where T : class
        {
            // Same steps and the same empty-list results as ODataQuery, but ExecuteAsync lets the
            // caller await the request instead of blocking. Deserialization still runs
            // synchronously once the body has arrived.
            var request = PeticionOData(entitySet, filter, expand, orderby, select, top, null);
            if (request == null)
                return new List<T>();

            // Awaited on the main client, so the refresh handler and the one-hour timeout apply
            // here too.
            var response = await Proxy.ExecuteAsync(request);

            if (!response.IsSuccessStatusCode)
                return new List<T>();

            try
            {
                // Same handling as in ODataQuery: an empty body gives null, and the ?? below turns
                // that into an empty list.
                var resultado = LeerRespuestaOData<ODataResult<T>>(response.Content);
                return resultado?.value ?? new List<T>();
            }
            catch (System.Text.Json.JsonException)
            {
                return new List<T>();
            }
        }

        /// <summary>
        /// Consulta tipada que además puede devolver el total de filas coincidentes
        /// (<c>@odata.count</c>), para paginar grandes conjuntos sin traerse todas las filas.
        /// Con <paramref name="count"/> se pide <c>$count=true</c>; si el servidor no
        /// devuelve el total, <see cref="ODataResultado{T}.Total"/> queda a null.
        ///
        /// A diferencia de ODataQuery (que devuelve una lista vacía), aquí los errores
        /// se lanzan como <see cref="InvalidOperationException"/> con el detalle del servidor.
        /// </summary>
        public async System.Threading.Tasks.Task<ODataResultado<T>> ODataConsultaAsync<T>(string entitySet,
            string filter = null, string orderby = null,
            string select = null, int? top = null, int? skip = null, bool count = false,
            IDictionary<string, string> parametrosExtra = null) where T : class
        {
            // Never passes expand, but does pass skip, count and extra parameters. For example,
            // top 50, skip 100 and count true add "$top=50&$skip=100&$count=true" after any
            // filter, orderby and select parts.
            var request = PeticionOData(entitySet, filter, null, orderby, select, top, skip, count, parametrosExtra);
            if (request == null)
                throw new InvalidOperationException("No hay conexión con el REST o falta el nombre del conjunto OData.");

            // Awaited on the main client, so the refresh handler and the one-hour timeout apply
            // here as well.
            var response = await Proxy.ExecuteAsync(request);

            // The message carries the numeric status code and the body. An empty or whitespace
            // body falls back to RestSharp's ErrorMessage. For example, a 400 response with body
            // text X on Articulos reads "Error 400 en la consulta OData de Articulos: X".
            if (!response.IsSuccessStatusCode)
                throw new InvalidOperationException("Error " + ((int)response.StatusCode) + " en la consulta OData de " + entitySet + ": " + (string.IsNullOrWhiteSpace(response.Content) ? response.ErrorMessage : response.Content));

            // Declared outside the try so it can be used after the catch, which always throws.
            ODataRespuesta<T> datos;
            try
            {
                // ODataRespuesta<T> holds the rows in value and the row count in Total. An empty
                // body gives null here rather than an exception.
                datos = LeerRespuestaOData<ODataRespuesta<T>>(response.Content);
            }
            catch (System.Text.Json.JsonException ex)
            {
                // Separates a truncated body from a complete body of the wrong shape. Both end as
                // an InvalidOperationException with the JsonException as its inner exception, but
                // with different messages.
                if (RespuestaCortada(response.Content))
                {
                    // El servidor empezó a responder y cortó la conexión a mitad: no es un
                    // fallo del formato de la respuesta sino de la consulta en el servidor.
                    throw new InvalidOperationException(
                        "El servidor cortó la respuesta de la consulta OData de " + entitySet +
                        " a mitad de envío: la consulta falló en el servidor después de empezar a" +
                        " responder (bloqueo, tiempo de espera agotado o un error de la base de" +
                        " datos). Vuelva a intentarlo; si se repite, el error real está en el" +
                        " log del REST del servidor. Detalle: " + ex.Message, ex);
                }
                // The body ended with a closing brace or bracket, so it arrived whole but does not
                // match ODataRespuesta<T>. The message names the target type.
                throw new InvalidOperationException(
                    "No se ha podido leer la respuesta OData de " + entitySet + " como " + typeof(T).Name + ": " + ex.Message, ex);
            }

            // An empty or whitespace body reaches this point with datos null and yields an empty
            // Valor and a null Total, not an error.
            return new ODataResultado<T>
            {
                Valor = datos?.value ?? new List<T>(),
                Total = datos?.Total
            };
        }

        /// <summary>
        /// Indica si una respuesta JSON no vacía termina sin cerrar su objeto o lista,
        /// señal de que el servidor cortó el envío a mitad.
        /// </summary>
        static bool RespuestaCortada(string contenido)
        {
            // Empty or whitespace content is never reported as cut.
            if (string.IsNullOrWhiteSpace(contenido))
                return false;

            // Trailing whitespace is removed first, so only the last visible character is checked.
            string recortado = contenido.TrimEnd();
            // For example, '{"value":[{"Id":1},' ends with a comma and counts as cut, while
            // '{"value":[]}' ends with '}' and does not. Any other ending, such as the closing
            // quote of a bare JSON string, also counts as cut. Only bodies with a success status
            // reach this check.
            return recortado.Length > 0
                && recortado[recortado.Length - 1] != '}'
                && recortado[recortado.Length - 1] != ']';
        }

        /// <summary>
        /// Deserializa la respuesta OData; devuelve null si el contenido está vacío.
        /// </summary>
        static TRespuesta LeerRespuestaOData<TRespuesta>(string contenido) where TRespuesta : class
        {
            // Checked first because System.Text.Json throws on empty input. Returning null lets
            // each caller choose its own empty result.
            if (string.IsNullOrWhiteSpace(contenido))
                return null;

            // Uses the shared OpcionesOData. A body that does not fit TRespuesta throws
            // JsonException, which each caller catches in its own way.
            return System.Text.Json.JsonSerializer.Deserialize<TRespuesta>(contenido, OpcionesOData);
        }

        /// <summary>
        /// Ticket de un solo uso para la ventana web de un expediente.
        /// </summary>
        public BelteFen.SesionWebTicketDto SesionWebTicket(string destino)
        {
            // A relative path on the main client, so the request goes to the REST base URL, not to
            // the odata path, and through the refresh handler.
            var request = new RestRequest("SesionWeb/Ticket", Method.Post);
            // The destination travels in a JSON body.
            request.AddJsonBody(new BelteFen.SesionWebTicketPeticionDto { Destino = destino });
            // With RestSharp's default options, Execute<T> reports failures through the response
            // rather than by throwing. That is why both the success flag and Data are checked
            // below.
            var response = Proxy.Execute<BelteFen.SesionWebTicketDto>(request);
            if (response.IsSuccessful && response.Data != null)
                return response.Data;
            // Any failure ends in the exception returned by RestErrors.BuildException, with
            // "SesionWeb.Ticket" as its second argument. This includes a successful status whose
            // body does not deserialize, which leaves Data null.
            throw RestErrors.BuildException(response, "SesionWeb.Ticket");
        }

        /// <summary>
        /// Longitud máxima de la query string para enviar la consulta en un GET.
        /// Si se supera, la consulta se envía en el cuerpo de un POST a <c>$query</c>.
        /// </summary>
        const int MaxQueryStringGet = 1800;

        /// <summary>
        /// Una petición OData lista para ejecutar. Mientras la consulta cabe en el
        /// query string viaja en un GET; si no, se envía en el cuerpo de un POST (ver
        /// <see cref="MaxQueryStringGet"/>). Devuelve null si no hay URL base o conjunto.
        /// </summary>
        RestRequest PeticionOData(string entitySet, string filter, string expand, string orderby,
            string select, int? top, int? skip = null, bool count = false,
            IDictionary<string, string> parametrosExtra = null)
        {
            // Both checks run before any string is built. This is also how the OData methods
            // detect that Connect has not run yet, because _urlBase is only set there.
            if (string.IsNullOrWhiteSpace(_urlBase) || string.IsNullOrWhiteSpace(entitySet))
                return null;

            // The length test below measures this already-encoded text, so escaping counts against
            // the limit. For example, each space in a filter takes three characters as %20.
            string queryString = ConstruirQueryOData(filter, expand, orderby, select, top, skip, count, parametrosExtra);

            // For example, a query string of exactly 1800 characters still goes as a GET, and one
            // of 1801 switches to POST. With no options at all the string is empty and the URL is
            // just the entity set, with no "?".
            if (queryString.Length <= MaxQueryStringGet)
                return new RestRequest(UrlOData(entitySet + (queryString.Length > 0 ? "?" + queryString : "")), Method.Get);

            // The same encoded query string becomes the plain-text body of a POST to the entity
            // set's $query path, the OData form for queries too long for a URL.
            var request = new RestRequest(UrlOData(entitySet + "/$query"), Method.Post);
            request.AddStringBody(queryString, "text/plain");
            return request;
        }

        /// <summary>
        /// URL OData, hermana de la ruta base del REST (<c>../odata/</c>).
        /// </summary>
        Uri UrlOData(string relativa)
        {
            // A trailing slash is added first, because relative resolution drops the last segment
            // of a base path that lacks one. For example, base path /srv/api becomes /srv/api/,
            // and ../odata/Articulos resolves to /srv/odata/Articulos. Without the slash it would
            // resolve to /odata/Articulos.
            return new Uri(new Uri(_urlBase.EndsWith("/") ? _urlBase : _urlBase + "/"), "../odata/" + relativa);
        }

        /// <summary>
        /// Query string OData URL-encoded componente a componente con Uri.EscapeDataString
        /// (codifica espacios como %20, no como +).
        /// </summary>
        static string ConstruirQueryOData(string filter, string expand, string orderby,
            string select, int? top, int? skip, bool count, IDictionary<string, string> parametrosExtra)
        {
            // Parts are added in a fixed order (filter, expand, orderby, select, top, skip, count,
            // then extra parameters) and joined with "&". Blank strings are left out.
            var partes = new List<string>();
            // Only the value is escaped, never the "$option=" prefix. For example, filter "Codigo
            // eq 5" becomes "$filter=Codigo%20eq%205".
            if (!string.IsNullOrWhiteSpace(filter))
                partes.Add("$filter=" + Uri.EscapeDataString(filter));
            if (!string.IsNullOrWhiteSpace(expand))
                partes.Add("$expand=" + Uri.EscapeDataString(expand));
            if (!string.IsNullOrWhiteSpace(orderby))
                partes.Add("$orderby=" + Uri.EscapeDataString(orderby));
            if (!string.IsNullOrWhiteSpace(select))
                partes.Add("$select=" + Uri.EscapeDataString(select));
            // Any top value is sent, including zero. Skip, below, is sent only when it is greater
            // than zero, so skip 0 adds nothing.
            if (top.HasValue)
                partes.Add("$top=" + top.Value);
            if (skip.HasValue && skip.Value > 0)
                partes.Add("$skip=" + skip.Value);
            // A true count adds the literal text "$count=true", and a false one adds nothing at
            // all.
            if (count)
                partes.Add("$count=true");
            // Extra parameters have both key and value escaped and go after the standard options.
            // An entry whose value is blank is dropped, and the dictionary's enumeration order
            // decides their order.
            if (parametrosExtra != null)
                foreach (var parametro in parametrosExtra)
                    if (!string.IsNullOrWhiteSpace(parametro.Value))
                        partes.Add(Uri.EscapeDataString(parametro.Key) + "=" + Uri.EscapeDataString(parametro.Value));

            // Returns an empty string when every option is absent, which tells PeticionOData to
            // leave out the "?".
            return string.Join("&", partes);
        }

        /// <summary>
        /// Static, so a single instance is created and shared by every OData read. Case-insensitive
        /// matching lets JSON names that differ from the DTO properties only in case still bind.
        /// JsonStringEnumConverter accepts enum names and, with its default setting, numeric values
        /// as well.
        /// </summary>
        static readonly System.Text.Json.JsonSerializerOptions OpcionesOData = new System.Text.Json.JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            // Los valores de enum del servidor pueden llegar como texto.
            Converters = { new System.Text.Json.Serialization.JsonStringEnumConverter() }
        };
    }
}
