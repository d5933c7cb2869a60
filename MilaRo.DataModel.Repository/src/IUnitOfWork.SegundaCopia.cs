/*
 * Defines one disposable entry point to the data layer: a few session members (Connect with a URL
 * and token, Login against an API URL with user and password, SetDatabase with a company code, and
 * the read-only CODIGO_EMPRESA), followed by a long list of get-only repository properties. Every
 * repository is reached through a property, and no property has a setter, so a holder of this
 * interface cannot swap a repository. Because it extends IDisposable, whoever holds it owns its
 * lifetime and should dispose it, for example with a using block. The repository interfaces differ
 * in shape: some extend IRepositoryV2<T>, some IRepositoryV2View<T>, some IRepository<T>, and
 * ITrazabilidadRepository and IUsuariosRepository extend none.
 */
using MilaRo.DataModel.Repository;
using BelteFen;
using System;

namespace MilaRo.DataModel.Repository
{
	// Note: In this particular example, the unit of work was created to track the access of all repositories. ************************************************************************
	public interface IUnitOfWork : IDisposable
	{
		// Metodos
		bool Connect(string url, string toquen);
		/// <summary>
		/// Get-only here, so nothing in this contract assigns it directly; SetDatabase is the one
		/// member of this interface that takes a company code value.
		/// </summary>
		string CODIGO_EMPRESA { get; }
		/// <summary>
		/// Returns void, so unlike Connect, which returns a bool, it gives the caller no result to
		/// check.
		/// </summary>
		void SetDatabase(string valorCodigoEmpresa);
		/// <summary>
		/// Returns LoginResp, the same type that Usuarios.ValidarCredenciales returns, so one
		/// handler can serve both results; only this method also takes the API URL.
		/// </summary>
		LoginResp Login(string UrlAPI, string user, string pw);

		IOperacionesEspecialesRepository OperacionesEspeciales { get; }

		// DOCUMENTOS
		ITrazabilidadRepository Trazabilidad { get; }

		IVeriFactuRepository VeriFactu { get; }
		IBasesDeDatosRepository BasesDeDatos { get; }
		IArticulosRepository Articulos { get; }
		IPersonasRepository Personas { get; }
		IAlmacenesRepository Almacenes { get; }

		//DENOMINACIONES DE ORIGEN**************************************
		IDenom_origen_edicionesRepository Denom_origen_ediciones { get; }
		IDenom_origen_sellosRepository Denom_origen_sellos { get; }
		IDo_cualificacionRepository Do_cualificacion { get; }

		ITipo_informe_parametrosRepository Tipo_informe_parametros { get; }
		IDocs_firmarRepository Docs_firmar { get; }
		IPersonas_tiposRepository Personas_tipos { get; }
		ITipos_mov_inmovilizadoRepository Tipos_mov_inmovilizado { get; }
		IParam_analisi_automatismosRepository Param_analisi_automatismos { get; }
		IAsientos_cuentas_contablesRepository Asientos_cuentas_contables { get; }
		IAlbaranesVentaLineasRepository AlbaranesVentaLineas { get; }
		IDocsRepository Docs { get; }
		IPedVentaPrevioRepository PedVentaPrevio { get; }
		/// <summary>
		/// Its interface extends IRepositoryV2View&lt;V_PersonasNombreDto&gt; and adds Get by a
		/// string codigo that returns a single DTO rather than a list.
		/// </summary>
		IV_PersonasNombreRepository V_PersonasNombre { get; }
		IV_PersonasDireccionFiscalRepository V_PersonasDireccionFiscal { get; }
		IPersonasGruposConcatenadosRepository PersonasGruposConcatenados { get; }

		IArticulosGruposConcatenadosRepository ArticulosGruposConcatenados { get; }
		IArticulosNombreRepository ArticulosNombre { get; }
		IParametrosRepository Parametros { get; }
		IDocumentacionRepository Documentacion { get; }
		IDocumentacion_hist_accesosRepository Documentacion_hist_accesos { get; }
		IPortal_WebLogRepository Portal_WebLog { get; }

		ICentrosRepository Centros { get; }
		IOperariosRepository Operarios { get; }

		IPedVentaPrevioLineasRepository PedVentaPrevioLineas { get; }
		IGestioUsuarisRepository GestioUsuaris { get; }
		IGridsPanelesRepository GridsPaneles { get; }

		INotasRepository Notas { get; }
		IFichajesRepository Fichajes { get; }
		IEnvasesRepository Envases { get; }
		IAuditoriasRepository Auditorias { get; }
		IFamilias_activosRepository Familias_activos { get; }
		IDepartamentoRepository Departamento { get; }
		IFincasRepository Fincas { get; }
		IPersonasDireccionesRepository PersonasDirecciones { get; }
		IConfProcesosMailsRepository ConfProcesosMails { get; }
		IIncidenciasRepository Incidencias { get; }
		IPaths_exp_pdf_docsRepository Paths_exp_pdf_docs { get; }
		IOpRepository Op { get; }
		IExportaciones_pdf_docsRepository Exportaciones_pdf_docs { get; }

		IFacturasVentaRepository FacturasVenta { get; }
		IFacturasVentaLineasRepository FacturasVentaLineas { get; }
		IFacturasVentaLineasShortRepository FacturasVentaLineasShort { get; }

		// CONTRATOS---COMPRA
		IContratosCompraRepository ContratosCompra { get; }
		IContratosCompraLineasRepository ContratosCompraLineas { get; }
		IContratosCompraLineasDiarioRepository ContratosCompraLineasDiario { get; }

		IDisposicionesCosechasRepository DisposicionesCosechas { get; }

		// COMPRAS****************************
		IPedidosCompraRepository PedidosCompra { get; }
		IPedidosCompraLineasRepository PedidosCompraLineas { get; }
		IPedidosCompraDiarioRepository PedidosCompraDiario { get; }
		IV_ControlFechasRecepcionRepository V_ControlFechasRecepcion { get; }
		IV_FacCompraLineasLotesRepository V_FacCompraLineasLotes { get; }

		// LOTES*********************************
		IFacturasCompraLineasRepartosRepository FacturasCompraLineasRepartos { get; }
		IV_LotesRepository V_Lotes { get; }
		ILotesRepository Lotes { get; }
		IV_LotesVariedadesRepository V_LotesVariedades { get; }
		IV_LotesCentroAlmacenRepository V_LotesCentroAlmacen { get; }
		IMarcasRepository Marcas { get; }

		//VENTA

		ISeries_pedidos_ventaRepository Series_pedidos_venta { get; }
		IFormas_de_pagoRepository Formas_de_pago { get; }
		IPersonas_cuentasRepository Personas_cuentas { get; }

		//PEDIDOS VENTA
		IPedidosVentaRepository PedidosVenta { get; }
		IPedidosVentaLineasRepository PedidosVentaLineas { get; }

		//Buzones
		Ibuzon_tipo_documentoRepository buzon_tipo_documento { get; }
		//Pagos de cuenta
		IPagos_cuentaRepository Pagos_cuenta { get; }
		IDoc_buzon_documentoRepository Doc_buzon_documento { get; }

		//COMPRA*************************
		IFacturasCompraRepository FacturasCompra { get; }
		IAlbaranesCompraRepository AlbaranesCompra { get; }

		ILiquidacionesRepository Liquidaciones { get; }
		/// <summary>
		/// Its interface extends IRepository&lt;V_RetencionesComprasDto&gt; and adds
		/// GetPersonasDiarioRetenciones, which takes a FiltroGetListSerieNumeroByCondicionDto and
		/// returns SerieNumeroRespDto items, the type that Trazabilidad.BUSCAR_POR_SU_REFERENCIA
		/// also returns.
		/// </summary>
		IV_RetencionesComprasRepository V_RetencionesCompras { get; }
		// EXPEDIENTES********************
		IV_ExpedientesRepository V_Expedientes { get; }
		IV_ExpedientesSinPreFactRepository V_ExpedientesSinPreFact { get; }
		IV_FincasMunicipiosRepository V_FincasMunicipios { get; }
		IV_Fincas_lecturas_contadorRepository V_Fincas_lecturas_contador { get; }
		/// <summary>
		/// Besides the IRepository&lt;T&gt; members, its interface takes a List&lt;int&gt; of ids
		/// both in GetFincasErrores, which returns DTO rows, and in BorrarFincasErrores, which
		/// returns ApiResp.
		/// </summary>
		IV_FincasPersonasTercerosEntidadRepository V_FincasPersonasTercerosEntidad { get; }
		IRegistro_SIIRepository Registro_SII { get; }
		IV_FincasPersonasTercerosEntidadAgrupadaRepository V_FincasPersonasTercerosEntidadAgrupada { get; }
		IV_FincasCultivosRepository V_FincasCultivos { get; }
		IV_ProductoresRepository V_Productores { get; }
		IV_PoligonosExcluidosRepository V_PoligonosExcluidos { get; }

		IHist_fpte_cabRepository Hist_fpte_cab { get; }
		IHist_fpte_linRepository Hist_fpte_lin { get; }
		IMiNegocioRepository MiNegocio { get; }
		IV_VencimientosDescripcionesRepository V_VencimientosDescripciones { get; }
		ICopagesRepository Copages { get; }

		IIdiomasRepository Idiomas { get; }
		/// <summary>
		/// One series repository per document kind follows, down to SerieTipoDocParam; a new kind
		/// needs its own property here and an implementation in every class that implements
		/// IUnitOfWork.
		/// </summary>
		ISeriesPresupuestosVentaRepository SeriesPresupuestosVenta { get; }
		ISeriesAlbaranesVentaRepository SeriesAlbaranesVenta { get; }

		ISeriesFacturasVentaRepository SeriesFacturasVenta { get; }

		ISeriesContratosCompraRepository SeriesContratosCompra { get; }

		ISeriesContratosVentaRepository SeriesContratosVenta { get; }

		ISeriesPedidosCompraRepository SeriesPedidosCompra { get; }

		ISeriesAlbaranesCompraRepository SeriesAlbaranesCompra { get; }

		ISeriesFacturasCompraRepository SeriesFacturasCompra { get; }

		ISeriesAlbaranesLiqRepository SeriesAlbaranesLiq { get; }

		ISeriesLiquidacionesRepository SeriesLiquidaciones { get; }

		ISeriesLiquidacionesTercerosRepository SeriesLiquidacionesTerceros { get; }

		ISeriesOtrosDocumentosRepository SeriesOtrosDocumentos { get; }

		ISeriesCopagesRepository SeriesCopages { get; }

		ISeriesDocumentosPagoRepository SeriesDocumentosPago { get; }

		ISeriesDocumentosSepaRepository SeriesDocumentosSepa { get; }

		ISeriesOpRepository SeriesOp { get; }

		ISeriesHojasCargaRepository SeriesHojasCarga { get; }

		ISeriesTraspasosRepository SeriesTraspasos { get; }

		ISeriesCargaDescargaRepository SeriesCargaDescarga { get; }

		ISeriesFacturasVentaSimplRepository SeriesFacturasVentaSimpl { get; }

		ISeriesExpedientesRepository SeriesExpedientes { get; }

		ISeriesPrevisionesRepository SeriesPrevisiones { get; }
		ISeriesCalidadRepository SeriesCalidad { get; }

		ISeriesSafataRepository SeriesSafata { get; }
		ISerieTipoDocParamRepository SerieTipoDocParam { get; }
		IImpuestosTiposRepository ImpuestosTipos { get; }
		/// <summary>
		/// The interface type is spelled IIvasPersonasArticulosRepositorty; use that exact name
		/// when searching for or implementing it.
		/// </summary>
		IIvasPersonasArticulosRepositorty IvasPersonasArticulos { get; }

		IPedidosVentaLineasZonasRepartoRepository PedidosVentaLineasZonasReparto { get; }

		IV_PedidosVentaEstadoProduccionRepository V_PedidosVentaEstadoProduccion { get; }
		IV_PedVentaDatosExpedicionRepository V_PedVentaDatosExpedicion { get; }

		//ALBARANES DE VENTA*********************************************
		IV_AlbaranesVentaRepository V_AlbaranesVenta { get; }

		//ALBARANES DE COMPRA********************************************
		IV_AlbaranesCompraRepository V_AlbaranesCompra { get; }

		//LINEAS DE ALBARANES DE VENTA***********************************
		IV_AlbaranesVentaLineasRepository V_AlbaranesVentaLineas { get; }

		IIvasRepository Ivas { get; }

		IImpuestosRepository Impuestos { get; }

		IV_AlbaranesVentaLineasPrecioRepository V_AlbaranesVentaLineasPrecio { get; }

		//ALBARANES DE VENTA*********************************************
		IAlbaranesVentaRepository AlbaranesVenta { get; }
		/// <summary>
		/// Adds GetBySerieNumero(serie, numero) to IRepository&lt;V_AlbVentaLineasLotesDto&gt;, the
		/// same serie and long numero pair that Trazabilidad uses together with a tipo.
		/// </summary>
		IV_AlbVentaLineasLotesRepository V_AlbVentaLineasLotes { get; }
		IV_DocTransporteRepository V_DocTransporte { get; }
		IDivisasRepository Divisas { get; }
		IDivisasCambiosRepository DivisasCambios { get; }
		IIncotermRepository Incoterm { get; }
		IPortesRepository Portes { get; }
		ICodigosArancelariosRepository CodigosArancelarios { get; }
		ITiposContratoRepository TiposContrato { get; }
		IFacturasVentaLineasRepartosRepository FacturasVentaLineasRepartos { get; }
		IV_FacVentaLineasLotesRepository V_FacVentaLineasLotes { get; }
		IMotivosDevolucionRepository MotivosDevolucion { get; }
		IRetencionesRepository Retenciones { get; }
		ITiposCyCRepository TiposCyC { get; }
		IMunicipiosRepository Municipios { get; }
		IContratosVentaRepository ContratosVenta { get; }
		IProvinciasRepository Provincias { get; }
		IContratosVentaLineasRepository ContratosVentaLineas { get; }
		IContratosVentaLineasDiarioRepository ContratosVentaLineasDiario { get; }
		IInventarioRepository Inventario { get; }
		IComarcasRepository Comarcas { get; }
		ITiposSeccionesRepository TiposSecciones { get; }
		IPaisesRepository Paises { get; }
		IViasPublicasRepository ViasPublicas { get; }
		IZonasRepartoRepository ZonasReparto { get; }
		IActivosRepository Activos { get; }
		IEmpresasRepository Empresas { get; }

		ISeccionesRepository Secciones { get; }
		IConfigSecCampArtRepository ConfigSecCampArt { get; }
		ICampañasRepository Campañas { get; }
		ITerminalesRepository Terminales { get; }
		/// <summary>
		/// The property is CatFitosanitarios while its interface is ICat_fitosanitariosRepostory,
		/// so searching for one name will not find the other.
		/// </summary>
		ICat_fitosanitariosRepostory CatFitosanitarios { get; }
		/// <summary>
		/// Its interface extends IRepositoryV2&lt;UnidadesDto&gt; and adds GetByAuxCodigo, which
		/// returns a single DTO for a string auxCodigo.
		/// </summary>
		IUnidadesRepository Unidades { get; }
		IParametrosAnalisisRepository ParametrosAnalisis { get; }
		IParamAnalisisOpcionesRepository ParamAnalisisOpciones { get; }
		IFacturasSimplificadasRepository FacturasSimplificadas { get; }
		IV_FacturasSimplCabeceraRepository V_FacturasSimplCabecera { get; }
		IV_FacturasSimplLineasRepository V_FacturasSimplLineas { get; }
		IV_LineasTiquetsAlbsTpvRepository V_LineasTiquetsAlbsTpv { get; }
		ITiposMovimientosRepository TiposMovimientos { get; }
		IOperacionesGruposRepository OperacionesGrupos { get; }
		IOperacionesRepository Operaciones { get; }
		ICategoriasProfesionalesRepository CategoriasProfesionales { get; }
		IMaquinasRepository Maquinas { get; }
		IMaquinasOperacionesRepository MaquinasOperaciones { get; }
		IOperariosHistoricoRepository OperariosHistorico { get; }
		IDocumentacionTiposRepository DocumentacionTipos { get; }
		IConceptosControlPresenciaRepository ConceptosControlPresencia { get; }
		IFormasEnvioRepository FormasEnvio { get; }
		IActividadesRepository Actividades { get; }
		ILineasAlbDocEstadoPendienteRepository LineasAlbDocEstadoPendiente { get; }
		IPersonasGruposContablesRepository PersonasGruposContables { get; }
		IPersonasGruposRepository PersonasGrupos { get; }
		IGruposDtoPersonasRepository GruposDtoPersonas { get; }
		IIvasGruposPersonasRepository IvasGruposPersonas { get; }
		IPersonasGruposComisionesRepository PersonasGruposComisiones { get; }
		ITiposInformeRepository TiposInforme { get; }
		IDenomOrigenRepository DenomOrigen { get; }
		IProcesosTiquetsRepository ProcesosTiquets { get; }
		IDenomOrigenVariedadRepository DenomOrigenVariedad { get; }
		IDenomOrigenVariedadLimitesRepository DenomOrigenVariedadLimites { get; }
		IExpedientesPliegosCondicionesRepository ExpedientesPliegosCondiciones { get; }
		IDenomOrigenAccionesRepository DenomOrigenAcciones { get; }
		IZonasVinicolasRepository ZonasVinicolas { get; }
		IClasesGruposPersonasRepository ClasesGruposPersonas { get; }
		IWebPersonasSociosRepository WebPersonasSocios { get; }

		IArticulosGruposContablesRepository ArticulosGruposContables { get; }

		IArticulosGruposRepository ArticulosGrupos { get; }
		IArticulosCentrosRepository ArticulosCentros { get; }
		IParamAnalisisGruposRepository ParamAnalisisGrupos { get; }
		IParamAnalisisTiposRepository ParamAnalisisTipos { get; }
		IArticulosGruposDtoRepository ArticulosGruposDto { get; }
		IIvasGruposArticulosRepository IvasGruposArticulos { get; }
		IPlantillasConversionRepository PlantillasConversion { get; }
		IArticulosGruposComisionesRepository ArticulosGruposComisiones { get; }
		IClasesGruposArticulosRepository ClasesGruposArticulos { get; }
		IMensajeRepository Mensaje { get; }
		IPersonasMensajesRepository PersonasMensajes { get; }
		IAsientosTipoRepartoRepository AsientosTipoReparto { get; }
		IAsientosCodigosRepartoRepository AsientosCodigosReparto { get; }
		IPlantilla_repartosRepository Plantilla_repartos { get; }
		IPlantilla_repartos_desgloseRepository Plantilla_repartos_desglose { get; }
		/// <summary>
		/// The property uses underscores, but its interface IPlantillaPreciosRecalculoRepository
		/// does not; the same mismatch holds for Libros_categorias and Libros_color just below.
		/// </summary>
		IPlantillaPreciosRecalculoRepository Plantilla_precios_recalculo { get; }
		ILibrosCategoriasRepository Libros_categorias { get; }
		ILibrosColorRepository Libros_color { get; }
		ILibrosTipoProductoRepository LibrosTipoProducto { get; }
		ILibrosRepository Libros { get; }
		ILibrosFormatosRepository LibrosFormatos { get; }
		ILibrosManipulacionesRepository LibrosManipulaciones { get; }

		IV_AlbLiqLinParametrosFijosSociosColumnasRepository V_AlbLiqLinParametrosFijosSociosColumnas { get; }
		IConceptosRepository Conceptos { get; }
		IRelacionConceptosPropiosBancoRepository RelacionConceptosPropiosBanco { get; }
		IV_AlbLiqFirmasRepository V_AlbLiqFirmas { get; }
		IV_ALbLiqLinPartEstadosRepository V_ALbLiqLinPartEstados { get; }
		IAlbaranesCompraLineasRepository AlbaranesCompraLineas { get; }
		IV_AlbCompraLineasLotesRepository V_AlbCompraLineasLotes { get; }

		ICuentasBancoEmpresaRepository CuentasBancoEmpresa { get; }

		IAsientosEjercicioContableRepository AsientosEjercicioContable { get; }
		ITipoIncidenciaRepository TipoIncidencia { get; }
		IProyectoRepository Proyecto { get; }
		IFacturasCompraLineasRepository FacturasCompraLineas { get; }
		IEstadosRepository Estados { get; }
		IEntidadesBancariasRepository EntidadesBancarias { get; }
		/// <summary>
		/// Distinct from Usuarios further down: this one is an IRepositoryV2&lt;UsersDto&gt; with
		/// GetByUsuarioBeldeDex, while Usuarios has no base interface and works with
		/// App_UsuariosDto, UsuariosDto and LoginResp.
		/// </summary>
		IUsersRepository Users { get; }
		ITiposExpedienteRepository TiposExpediente { get; }
		IAccionRepository Accion { get; }
		IExpedienteTareasGeneralesRepository ExpedienteTareasGenerales { get; }
		IExpedienteSeccionRepository ExpedienteSeccion { get; }
		/// <summary>
		/// The interface name starts with a lowercase i (iExpedienteEstadosRepository), unlike its
		/// neighbours; match that spelling exactly.
		/// </summary>
		iExpedienteEstadosRepository ExpedienteEstados { get; }

		IV_MovsAportacionesRepository V_MovsAportaciones { get; }
		/// <summary>
		/// Its interface adds ContabilizarLiquidacionesRetenciones, which takes a List&lt;Guid&gt;
		/// of ids and returns one ApiResp for the whole batch, on top of
		/// IRepository&lt;V_LiquidacionesRetencionesDto&gt;.
		/// </summary>
		IV_LiquidacionesRetencionesRepository V_LiquidacionesRetenciones { get; }

		IMovimientos_aportacionesRepository Movimientos_aportaciones { get; }
		/// <summary>
		/// Its interface adds SaveLiq, which takes a single LiqsToSaveDto and returns an ApiResp,
		/// to IRepository&lt;V_MovsAportacionesPendientesDto&gt;.
		/// </summary>
		IV_MovsAportacionesPendientesRepository V_MovsAportacionesPendientes { get; }
		IArticulos_referencia_personaRepository Articulos_referencia_persona { get; }
		IV_ArticulosEANRepository V_ArticulosEAN { get; }
		ICodigosPostalesRepository CodigosPostales { get; }
		IV_ArticulosAgrupacionesRepository V_ArticulosAgrupaciones { get; }

		IV_MovimientosRepository V_Movimientos { get; }
		IArticulos_codigos_barrasRepository Articulos_codigos_barras { get; }

		IV_Excel_ProduccionRepository V_Excel_Produccion { get; }
		IV_Op_pendientesRepository V_Op_pendientes { get; }
		/// <summary>
		/// Its interface extends IRepositoryV2View&lt;V_PersonasShortDto&gt; and adds GetByIds over
		/// a List&lt;string&gt; of codes, Get for one code, GetWithFilter with a filter text plus
		/// an sqlAnd string, and ParaCombinar.
		/// </summary>
		IV_PersonasShortRepository V_PersonasShort { get; }
		IV_Articulos_Grupos_CentrosRepository V_Articulos_Grupos_Centros { get; }
		IPaisesGruposRepository PaisesGrupos { get; }
		IV_ExpedientesTareasEstadoRepository V_ExpedientesTareasEstado { get; }
		IV_ExpedientesTareasEstadoActivasRepository V_ExpedientesTareasEstadoActivas { get; }
		IV_ContactosRepository V_Contactos { get; }
		IV_FichajesRepository V_Fichajes { get; }
		IFT_CanalesRepository FT_Canales { get; }
		IFT_ComOnsRepository FT_ComOns { get; }
		IFT_CustServRepository FT_CustServ { get; }
		IFT_DescripcionRepository FT_Descripcion { get; }
		IComisionesGruposArticuloPersonaRepository ComisionesGruposArticuloPersona { get; }
		IArticulosKitsRepository ArticulosKits { get; }
		IDtosArticuloPersonaRepository DtosArticuloPersona { get; }
		IPersonasEmpresasRepository PersonasEmpresas { get; }
		IArticulosEmpresasRepository ArticulosEmpresas { get; }
		IDtosGruposArticuloPersonaRepository DtosGruposArticuloPersona { get; }
		ITarifasArticuloPersonaRepository TarifasArticuloPersona { get; }
		ITiposExpedienteTareasRepository TiposExpedienteTareas { get; }
		ITipoExpedienteTareaSeccionRepository TipoExpedienteTareaSeccion { get; }
		ITipoExpedienteAccionRepository TipoExpedienteAccion { get; }
		IAccionOpcionesRepository AccionOpciones { get; }
		IExpedienteTareaGeneralPlantillaRepository ExpedienteTareaGeneralPlantilla { get; }
		ICargoRepository Cargo { get; }
		IPersonaSocioRepository PersonaSocio { get; }
		IRendimientosIndustrialesRepository RendimientosIndustriales { get; }
		IPersonasCamposUsuarioRepository PersonasCamposUsuario { get; }
		IPersonasContactosRepository PersonasContactos { get; }
		IPatronRepository Patron { get; }
		IRelacionPersonasRepository RelacionPersonas { get; }
		IPersonaCertificadoDoRepository PersonaCertificadoDo { get; }
		IPersonasTercerosRepository PersonasTerceros { get; }

		IPersonasTercerosArticulosRepository PersonasTercerosArticulos { get; }

		ICamposUsuarioRepository CamposUsuario { get; }
		ITagsDescripcionesRepository TagsDescripciones { get; }
		IContactoRepository Contacto { get; }
		ICamposUsuarioOpcionesRepository CamposUsuarioOpciones { get; }
		IPersonasImagenesRepository PersonasImagenes { get; }
		IPersonasTarjetasRepository PersonasTarjetas { get; }
		IPersonasArticulosRepository PersonasArticulos { get; }
		IPersonasGruposArticulosRepository PersonasGruposArticulos { get; }
		IArticulosMaquinasRepository ArticulosMaquinas { get; }
		/// <summary>
		/// The property is ArticulosCostesConf while its interface is
		/// IArticulos_costes_confRepository, so the two names differ in underscores and case.
		/// </summary>
		IArticulos_costes_confRepository ArticulosCostesConf { get; }
		IV_ServiciosRepartidorRepository V_ServiciosRepartidor { get; }
		IV_ServiciosRepartidorLineaRepository V_ServiciosRepartidorLinea { get; }
		IPatronLineasRepository PatronLineas { get; }
		IV_EntidadesAsociadasRepository V_EntidadesAsociadas { get; }
		IV_CampañasRepository V_Campañas { get; }
		IV_ActivosRepository V_Activos { get; }
		IV_VisitasRepository V_Visitas { get; }
		/// <summary>
		/// IURLsRepository declares Exist(Guid) as its one member beyond
		/// IRepositoryV2&lt;URLsDto&gt;, returning a bool.
		/// </summary>
		IURLsRepository URLs { get; }
		ILibrosClaseDocAcompRepository LibrosClaseDocAcomp { get; }
		IArticulosTiposRepository ArticulosTipos { get; }
		/// <summary>
		/// Its interface declares its own Save, which returns a TraduccionesDto, and
		/// DeleteById(Guid), which returns a bool, next to GetByTipo and GetByTipoAndIdioma, which
		/// key on a byte tipo.
		/// </summary>
		ITraduccionesRepository Traducciones { get; }
		IBoletinesPlantillasRepository BoletinesPlantillas { get; }

		IBoletinesRepository Boletines { get; }
		/// <summary>
		/// Exposed as BoletinesLin for IBoletines_linRepository; the next property,
		/// SeriesBoletines, likewise drops the underscores of ISeries_boletinesRepository.
		/// </summary>
		IBoletines_linRepository BoletinesLin { get; }
		ISeries_boletinesRepository SeriesBoletines { get; }
		ILotes_analisis_lineasRepository LotesAnalisisLineas { get; }
		/// <summary>
		/// These three properties drop the underscores of their interfaces
		/// (IOp_ComponentesRepository, IOp_componentes_lotesRepository,
		/// IOp_componentes_lotes_realRepository).
		/// </summary>
		IOp_ComponentesRepository OpComponentes { get; }
		IOp_componentes_lotesRepository OpComponentesLotes { get; }
		IOp_componentes_lotes_realRepository OpComponentesLotesReal { get; }
		ICalibresRepository Calibres { get; }
		IFTArticulosRepository FTArticulos { get; }
		IPerfiles_jornadasRepository Perfiles_jornadas { get; }
		/// <summary>
		/// Here the property keeps underscores (Perfiles_jornadas_tramos) while the interface
		/// IPerfiles_jornadasTramosRepository does not.
		/// </summary>
		IPerfiles_jornadasTramosRepository Perfiles_jornadas_tramos { get; }
		IPlantillasCalidadRepository PlantillasCalidad { get; }
		IPlantillasHomologacionRepository PlantillasHomologacion { get; }

		ILibrosTiposMovimientosRepository LibrosTiposMovimientos { get; }
		ILibrosTiposPracticasRepository LibrosTiposPracticas { get; }

		/// <summary>
		/// Its interface extends IRepositoryV2View&lt;V_FincasProductoresDescripcionesDto&gt; and
		/// adds GetByIds, which takes a List&lt;int&gt; of codigosFincas and returns a DTO list.
		/// </summary>
		IV_FincasProductoresDescripcionesRepository V_FincasProductoresDescripciones { get; }
		IVersionRepository Version { get; }
		IBloqueoActualizacionBDRepository BloqueoActualizacionBD { get; }
		ILogActualizacionesRepository LogActualizaciones { get; }
		/// <summary>
		/// IUsuariosRepository extends no base interface, so GetAll, which returns
		/// List&lt;UsuariosDto&gt;, is declared on it directly, next to CambiaPassword and
		/// ValidarCredenciales.
		/// </summary>
		IUsuariosRepository Usuarios { get; }
		IMantenimientoBDRepository MantenimientoBD { get; }

		/// <summary>
		/// Any repository property added to this interface must be implemented by every class
		/// implementing IUnitOfWork, or that class will not compile.
		/// </summary>
		IFirmasDocumentosRepository FirmasDocumentos { get; }
	}
}
