/*
 * Declares one contract that groups a company code, connection and login operations, a database
 * switch, and one read-only property for each repository type. Callers read a repository property
 * and then work through that repository's own members; the interface adds no members between the
 * two. It extends IDisposable, so each instance should be disposed when the work ends, for example
 * in a using block. The interface itself does not enforce an order among Connect, Login and
 * SetDatabase; any required sequence comes from the implementing class.
 */
using System;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Every class implementing this interface must supply every member declared below, so adding a
    /// property here requires a matching property in each implementation. IDisposable adds Dispose
    /// to that list.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
        /// <summary>
        /// Get-only through this interface: callers can read the company code but cannot assign it.
        /// SetDatabase is the only member here that takes a company-code value as input.
        /// </summary>
        string CODIGO_EMPRESA { get; }

        #region Objetos especiales
            /// <summary>
            /// These five members are grouped in their own region, but regions only fold code in
            /// editors and do not change compilation. Moving a member to another region has no
            /// effect on callers.
            /// </summary>
            IOperacionesEspecialesRepository OperacionesEspeciales {get; }
            IGenericImporterRepository GenericImporter {get; }
            IEstocRepository Estoc {get; }
            ITrazabilidadRepository Trazabilidad { get; }
            IVeriFactuRepository VeriFactu { get; }
        #endregion

        /// <summary>
        /// The outcome is returned as a bool. Parameter names belong to the contract for callers
        /// using named arguments, so renaming url or toquen breaks any call written as
        /// Connect(toquen: ...).
        /// </summary>
        bool Connect(string url, string toquen);
        /// <summary>
        /// LoginResp is written with its BelteFen namespace because this file imports only System.
        /// Adding a using for BelteFen would allow the short name.
        /// </summary>
        BelteFen.LoginResp Login(string UrlAPI, string user, string pw);
        /// <summary>
        /// Takes the company code as a string parameter. The interface has no setter for
        /// CODIGO_EMPRESA, so any change to the code a unit of work uses has to go through a method
        /// such as this one, not through assignment.
        /// </summary>
        void SetDatabase(string valorCodigoEmpresa);

        /// <summary>
        /// This property and the next two sit outside any region, next to the connection methods.
        /// Like every repository property in this interface, each is get-only, so callers cannot
        /// swap in another repository through the interface.
        /// </summary>
        IBasesDeDatosRepository BasesDeDatos { get; }
        IImpresionRepository Impresion { get; }
        IIntegracionContableRepository IntegracionContable { get; }

        #region Repositories
            #region Articulos
                /// <summary>
                /// Region titles do not restrict what a group may hold. This region also contains
                /// Personas and Almacenes, so a member's region says nothing about its type.
                /// </summary>
                IArticulosRepository Articulos { get; }
                IPersonasRepository Personas { get; }
                IAlmacenesRepository Almacenes { get; }
                IDenom_origen_edicionesRepository Denom_origen_ediciones { get; }
                IDenom_origen_sellosRepository Denom_origen_sellos { get; }
                IDo_cualificacionRepository Do_cualificacion { get; }
            #endregion    

            #region Documentacion
                ITipo_informe_parametrosRepository Tipo_informe_parametros { get; }
                IDocs_firmarRepository Docs_firmar { get; }
                /// <summary>
                /// Relaciones de personas con documentacion
                /// </summary>
                IPersonas_tiposRepository Personas_tipos { get; }
                /// <summary>
                /// Personas_TPV and Personas_tipos are separate members with separate repository
                /// types, even though their names share a prefix.
                /// </summary>
                IPersonas_TPVRepository Personas_TPV { get; }
                ITipos_mov_inmovilizadoRepository Tipos_mov_inmovilizado { get; }
                IParam_analisi_automatismosRepository Param_analisi_automatismos { get; }
                IAsientos_cuentas_contablesRepository Asientos_cuentas_contables { get; }
                /// <summary>
                /// AlbaranesVentaLineas sits here, while AlbaranesVenta appears later in the Vistas
                /// region and V_AlbaranesVentaLineas beside it. Each is a distinct type, and none
                /// is reached through another.
                /// </summary>
                IAlbaranesVentaLineasRepository AlbaranesVentaLineas { get; }
                IDocsRepository Docs { get; }
                IDocsActualizacionMasivaRepository DocsActualizacionMasiva { get; }
                IMensajesEdiRepository MensajesEdi { get; }
                IPedVentaPrevioRepository PedVentaPrevio { get; }
                IV_PersonasNombreRepository V_PersonasNombre { get; }
                IV_PersonasDireccionFiscalRepository V_PersonasDireccionFiscal { get; }
                IPersonasGruposConcatenadosRepository PersonasGruposConcatenados { get; }
                IArticulosGruposConcatenadosRepository ArticulosGruposConcatenados { get; }
                /// <summary>
                /// ArticulosNombre is separate from V_ArticulosNombre and V_ArticulosNombrePaged,
                /// which are declared further down with their own repository types.
                /// </summary>
                IArticulosNombreRepository ArticulosNombre { get; }
                IParametrosRepository Parametros { get; }
                IDocumentacionRepository Documentacion { get; }
                IDocumentacion_hist_accesosRepository Documentacion_hist_accesos { get; }
                IPortal_WebLogRepository Portal_WebLog { get; }
                ICentrosRepository Centros { get; }
                IOperariosRepository Operarios { get; }
                IPedVentaPrevioLineasRepository PedVentaPrevioLineas { get; }
                /// <summary>
                /// GestioUsuaris, Users and Usuarios are three distinct members with three distinct
                /// repository types. Changing one leaves the other two untouched.
                /// </summary>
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
            #endregion

            #region Ventas
                /// <summary>
                /// This region holds both sales and purchase members; for example, PedidosCompra
                /// and FacturasCompra are declared alongside FacturasVenta.
                /// </summary>
                IFacturasVentaRepository FacturasVenta { get; }
                IImportarPromocionesRepository ImportarPromociones { get; }
                IFacturasVentaLineasRepository FacturasVentaLineas { get; }
                /// <summary>
                /// FacturasVentaLineasShort has its own repository type, separate from
                /// FacturasVentaLineas above. Changes to one interface do not carry over to the
                /// other.
                /// </summary>
                IFacturasVentaLineasShortRepository FacturasVentaLineasShort { get; }
                IContratosCompraRepository ContratosCompra { get; }
                IContratosCompraLineasRepository ContratosCompraLineas { get; }
                IContratosCompraLineasDiarioRepository ContratosCompraLineasDiario { get; }
                IDisposicionesCosechasRepository DisposicionesCosechas { get; }
                IPedidosCompraRepository PedidosCompra { get; }
                IPedidosCompraLineasRepository PedidosCompraLineas { get; }
                IPedidosCompraDiarioRepository PedidosCompraDiario { get; }
                IV_ControlFechasRecepcionRepository V_ControlFechasRecepcion { get; }
                IV_FacCompraLineasLotesRepository V_FacCompraLineasLotes { get; }
                IFacturasCompraLineasRepartosRepository FacturasCompraLineasRepartos { get; }
                /// <summary>
                /// Lotes and V_Lotes are declared as separate members with separate types. The same
                /// pairing of a name with a V_-prefixed counterpart recurs for Copages, Traspasos,
                /// Dav, Activos and others, and each pair member must be implemented on its own.
                /// </summary>
                IV_LotesRepository V_Lotes { get; }
                ILotesRepository Lotes { get; }
                IV_LotesVariedadesRepository V_LotesVariedades { get; }
                IV_LotesCentroAlmacenRepository V_LotesCentroAlmacen { get; }
                IMarcasRepository Marcas { get; }
                ISeries_pedidos_ventaRepository Series_pedidos_venta { get; }
                IFormas_de_pagoRepository Formas_de_pago { get; }
                IPersonas_cuentasRepository Personas_cuentas { get; }
                IPedidosVentaRepository PedidosVenta { get; }
                IPedidosVentaLineasRepository PedidosVentaLineas { get; }
                /// <summary>
                /// The property name starts with a lowercase letter. C# identifiers are
                /// case-sensitive, so callers must write buzon_tipo_documento exactly.
                /// </summary>
                Ibuzon_tipo_documentoRepository buzon_tipo_documento { get; }
                IPagos_cuentaRepository Pagos_cuenta { get; }
                IDoc_buzon_documentoRepository Doc_buzon_documento { get; }
                IFacturasCompraRepository FacturasCompra { get; }
                IAlbaranesCompraRepository AlbaranesCompra { get; }
                ILiquidacionesRepository Liquidaciones { get; }
                IV_RetencionesComprasRepository V_RetencionesCompras { get; }
                IV_ExpedientesRepository V_Expedientes { get; }
                IV_ExpedientesSinPreFactRepository V_ExpedientesSinPreFact { get; }
                IV_FincasMunicipiosRepository V_FincasMunicipios { get; }
                IV_Fincas_lecturas_contadorRepository V_Fincas_lecturas_contador { get; }
                IV_FincasPersonasTercerosEntidadRepository V_FincasPersonasTercerosEntidad { get; }
                IRegistro_SIIRepository Registro_SII { get; }
                IRetoRepository Reto { get; }
                IReto_transaccionesRepository Reto_transacciones { get; }
                IV_FincasPersonasTercerosEntidadAgrupadaRepository V_FincasPersonasTercerosEntidadAgrupada { get; }
                IV_FincasCultivosRepository V_FincasCultivos { get; }
                IV_ProductoresRepository V_Productores { get; }
                IV_PoligonosExcluidosRepository V_PoligonosExcluidos { get; }
                IHist_fpte_cabRepository Hist_fpte_cab { get; }
                IHist_fpte_linRepository Hist_fpte_lin { get; }
                IMiNegocioRepository MiNegocio { get; }
                IConsultasRepository Consultas { get; }
                IV_VencimientosDescripcionesRepository V_VencimientosDescripciones { get; }
                IAsientosRepository Asientos { get; }
                IN43Repository N43 { get; }
                ICopagesRepository Copages { get; }
                IV_CopagesRepository V_Copages { get; }
                ITraspasosRepository Traspasos { get; }
                IPrevisionesVersionesRepository PrevisionesVersiones { get; }
                IDocsPendientesRepository DocsPendientes { get; }
                IPrevisionesComparativaRepository PrevisionesComparativa { get; }
                IInventarioSituacionRepository InventarioSituacion { get; }
                /// <summary>
                /// The property name PrevisionesPlantillasEstacionalidad differs from its type
                /// name, which uses underscores. Search by the type name to find the repository's
                /// interface. The next line follows the same pattern.
                /// </summary>
                IPrevisiones_plantillas_estacionalidadRepository PrevisionesPlantillasEstacionalidad { get; }
                IPrevisiones_plantillas_estacionalidad_mesesRepository PrevisionesPlantillasEstacionalidadMeses { get; }
                IV_TraspasosRepository V_Traspasos { get; }
                IV_TraspasosLineasRepository V_TraspasosLineas { get; }
                IDavRepository Dav { get; }
                IV_DavRepository V_Dav { get; }
                ISalidasBasculaRepository SalidasBascula { get; }
                IV_CopagesLineasRepository V_CopagesLineas { get; }
                IIdiomasRepository Idiomas { get; }
            #endregion

            #region Series
                /// <summary>
                /// Each series kind has its own repository type here. Adding a new series kind
                /// means declaring a new property, because no shared series accessor exists in this
                /// interface.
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
                /// <summary>
                /// ControlesAviso is declared in the Series region, although its type does not
                /// follow the Series naming of its neighbours.
                /// </summary>
                IControlesAvisoRepository ControlesAviso { get; }
                ISeriesExpedientesRepository SeriesExpedientes { get; }
                ISeriesCalidadRepository SeriesCalidad { get; }
                ISeriesSafataRepository SeriesSafata { get; }
                ISerieTipoDocParamRepository SerieTipoDocParam { get; }
            #endregion

            #region Impuestos
                IImpuestosTiposRepository ImpuestosTipos { get; }
                /// <summary>
                /// The property name and its type name differ in their endings, so search for the
                /// type by its exact spelling rather than by the property name.
                /// </summary>
                IIvasPersonasArticulosRepositorty IvasPersonasArticulos { get; }
            #endregion

            #region Reparto
                IPedidosVentaLineasZonasRepartoRepository PedidosVentaLineasZonasReparto { get; }
            #endregion

            #region Vistas
                /// <summary>
                /// This region mixes V_-prefixed members with Ivas, Impuestos and AlbaranesVenta,
                /// which lack the prefix. The region title does not mean every member is a view.
                /// </summary>
                IV_PedidosVentaEstadoProduccionRepository V_PedidosVentaEstadoProduccion { get; }
                IV_PedVentaDatosExpedicionRepository V_PedVentaDatosExpedicion { get; }
                IV_AlbaranesVentaRepository V_AlbaranesVenta { get; }
                IV_AlbaranesCompraRepository V_AlbaranesCompra { get; }
                IV_AlbaranesVentaLineasRepository V_AlbaranesVentaLineas { get; }
                IV_ArchivosRVCRepository V_ArchivosRVC { get; }
                IV_ProyectosRepository V_Proyectos { get; }
                IV_ProyectosArticulosRepository V_ProyectosArticulos { get; }
                IV_ProyectosPersonasContactosRepository V_ProyectosPersonasContactos { get; }
                /// <summary>
                /// Ivas here is separate from IvasGruposPersonas and IvasGruposArticulos, which are
                /// declared further down with their own types.
                /// </summary>
                IIvasRepository Ivas { get; }
                IImpuestosRepository Impuestos { get; }
                IV_AlbaranesVentaLineasPrecioRepository V_AlbaranesVentaLineasPrecio { get; }
                IAlbaranesVentaRepository AlbaranesVenta { get; }
                IV_AlbVentaLineasLotesRepository V_AlbVentaLineasLotes { get; }
                IV_DocTransporteRepository V_DocTransporte { get; }
            #endregion

            #region Divisas
                IDivisasRepository Divisas { get; }
                IDivisasCambiosRepository DivisasCambios { get; }
            #endregion

            #region Logistica
                IIncotermRepository Incoterm { get; }
                IPortesRepository Portes { get; }
            #endregion

            #region Aduanas
                ICodigosArancelariosRepository CodigosArancelarios { get; }
            #endregion

            #region Tipos_contrato
                ITiposContratoRepository TiposContrato { get; }
            #endregion

            #region Facturas_Venta_Repartos
                /// <summary>
                /// Both members in this region have their own repository types. The V_ member is
                /// not reached through FacturasVentaLineasRepartos.
                /// </summary>
                IFacturasVentaLineasRepartosRepository FacturasVentaLineasRepartos { get; }

                IV_FacVentaLineasLotesRepository V_FacVentaLineasLotes { get; }
            #endregion

            #region Motivos_devolucion
                IMotivosDevolucionRepository MotivosDevolucion { get; }
            #endregion

            #region Retenciones
                IRetencionesRepository Retenciones { get; }
            #endregion

            #region TiposCyC
                ITiposCyCRepository TiposCyC { get; }
            #endregion

            #region AEAT_Municipios
                /// <summary>
                /// The region title carries a prefix that the member name lacks. Search for
                /// Municipios by its member name.
                /// </summary>
                IMunicipiosRepository Municipios { get; }
            #endregion

            #region ContratosVenta
                IContratosVentaRepository ContratosVenta { get; }
            #endregion

            #region AEAT_Provincias
                IProvinciasRepository Provincias { get; }
            #endregion

            #region Contratos_venta
                /// <summary>
                /// The ContratosVenta header lives in a separate region above. Its lines and
                /// daily-line repositories sit here, each as its own member.
                /// </summary>
                IContratosVentaLineasRepository ContratosVentaLineas { get; }
                IContratosVentaLineasDiarioRepository ContratosVentaLineasDiario { get; }
            #endregion

            #region Inventario
                IInventarioRepository Inventario { get; }
            #endregion

            #region RAEE
                IDocumentosRaeeRepository DocumentosRaee { get; }
            #endregion

            #region Registro
                IRegistroComunicacionRepository RegistroComunicacion { get; }
            #endregion

            #region Tablas
                IComarcasRepository Comarcas { get; }
                ITiposSeccionesRepository TiposSecciones { get; }
                IDestinosUvaRepository DestinosUva { get; }
                IDestinosSalidaRepository DestinosSalida { get; }
                ITiposTerrenoRepository TiposTerreno { get; }
                IPaisesRepository Paises { get; }
                IViasPublicasRepository ViasPublicas { get; }
                IZonasRepartoRepository ZonasReparto { get; }
                IActivosRepository Activos { get; }
            #endregion

            #region Empresas
                IEmpresasRepository Empresas { get; }
            #endregion

            #region Secciones
                ISeccionesRepository Secciones { get; }
            #endregion

            #region Secciones campanya articulo
                IConfigSecCampArtRepository ConfigSecCampArt { get; }
            #endregion

            #region Campañas
                /// <summary>
                /// The identifier contains the letter ñ. C# allows letters outside ASCII in names,
                /// but callers and implementers must use that exact character.
                /// </summary>
                ICampañasRepository Campañas { get; }
            #endregion

            #region Terminales
                ITerminalesRepository Terminales { get; }
            #endregion

            #region Cierres_de_caja
                ICierresCajaRepository CierresCaja { get; }
            #endregion

            #region Objetos_temporales
                IObjetosTemporalesRepository ObjetosTemporales { get; }
            #endregion

            #region Cat_fitosanitarios
                /// <summary>
                /// The property name CatFitosanitarios differs from its type name. Search by the
                /// exact type spelling to locate the repository interface.
                /// </summary>
                ICat_fitosanitariosRepostory CatFitosanitarios { get; }
            #endregion

            #region Unidades
                IUnidadesRepository Unidades { get; }
            #endregion

            #region Param_analisis
                IParametrosAnalisisRepository ParametrosAnalisis { get; }
            #endregion

            #region Param_analisis_opciones
                IParamAnalisisOpcionesRepository ParamAnalisisOpciones { get; }
            #endregion

            #region Facturas_simplificadas
                IFacturasSimplificadasRepository FacturasSimplificadas { get; }
            #endregion

            #region V_Facturas_simplificadas_cabecera
                IV_FacturasSimplCabeceraRepository V_FacturasSimplCabecera { get; }
            #endregion

            #region V_Facturas_simplificadas_lineas
                IV_FacturasSimplLineasRepository V_FacturasSimplLineas { get; }
            #endregion

            #region V_Lineas_tiquets_albaranes_tpv
                IV_LineasTiquetsAlbsTpvRepository V_LineasTiquetsAlbsTpv { get; }
            #endregion

            #region V_Lineas_ventas
                IV_LineasVentasRepository V_LineasVentas { get; }
            #endregion

            #region Cubos
                ICubosRepository Cubos { get; }
            #endregion

            #region TiposMovimientos
                /// <summary>
                /// Only the spacing inside the braces differs from other properties. Whitespace has
                /// no effect on the declaration.
                /// </summary>
                ITiposMovimientosRepository TiposMovimientos {get; }
            #endregion

            #region OperacionesGrupos
                IOperacionesGruposRepository OperacionesGrupos { get; }
            #endregion
            #region Operaciones
                IOperacionesRepository Operaciones { get; }
            #endregion
            #region CategoriasProfesionales
                ICategoriasProfesionalesRepository CategoriasProfesionales { get; }
            #endregion
            #region Maquinas
                IMaquinasRepository Maquinas { get; }
            #endregion
            #region MaquinasOperaciones
                IMaquinasOperacionesRepository MaquinasOperaciones { get; }
            #endregion
            #region OperariosHistorico
                IOperariosHistoricoRepository OperariosHistorico { get; }
            #endregion
            #region DocumentacionTipos
            /// <summary>
            /// From here on, members are indented one level less than those above. Indentation has
            /// no effect on the contract.
            /// </summary>
            IDocumentacionTiposRepository DocumentacionTipos { get; }
            #endregion
            #region ConceptosControlPresencia
            IConceptosControlPresenciaRepository ConceptosControlPresencia { get; }
            #endregion
            #region FormasEnvio
            IFormasEnvioRepository FormasEnvio { get; }
            #endregion
            #region Actividades
            IActividadesRepository Actividades { get; }
            #endregion
            #region LineasAlbaranesDocumentosEstadosPendientes
            ILineasAlbDocEstadoPendienteRepository LineasAlbDocEstadoPendiente { get; }
            #endregion

            #region PersonasGruposContables
            IPersonasGruposContablesRepository PersonasGruposContables { get; }
            #endregion
            #region PersonasGrupos
            IPersonasGruposRepository PersonasGrupos { get; }
            #endregion

            #region Personas_grupos_dto
            /// <summary>
            /// The property name GruposDtoPersonas reverses the word order of the region title.
            /// Search by the member name.
            /// </summary>
            IGruposDtoPersonasRepository GruposDtoPersonas { get; }
            #endregion

            #region IvasGruposPersonas
            IIvasGruposPersonasRepository IvasGruposPersonas { get; }
            #endregion

            #region PersonasGruposComisiones
            IPersonasGruposComisionesRepository PersonasGruposComisiones { get; }
            #endregion

            #region TiposInforme
            ITiposInformeRepository TiposInforme { get; }
            #endregion

            #region DenomOrigen
            IDenomOrigenRepository DenomOrigen { get; }
            #endregion

            #region ProcesosTiquets
            IProcesosTiquetsRepository ProcesosTiquets { get; }
            #endregion

            #region DenomOrigenVariedad
            IDenomOrigenVariedadRepository DenomOrigenVariedad { get; }
            #endregion

            #region DenomOrigenVariedadLimites
            IDenomOrigenVariedadLimitesRepository DenomOrigenVariedadLimites { get; }
            #endregion

            #region Expedientes_pliegos_condiciones
            IExpedientesPliegosCondicionesRepository ExpedientesPliegosCondiciones { get; }
            #endregion

            #region DenomOrigenAcciones
            IDenomOrigenAccionesRepository DenomOrigenAcciones { get; }
            #endregion

            #region ZonasVinicolas
            IZonasVinicolasRepository ZonasVinicolas { get; }
            #endregion

            #region ClasesGruposPersonas
            IClasesGruposPersonasRepository ClasesGruposPersonas { get; }
            #endregion

            #region WebPersonasSocios
            IWebPersonasSociosRepository WebPersonasSocios { get; }
            #endregion

            #region ArticulosGruposContables
            IArticulosGruposContablesRepository ArticulosGruposContables { get; }
            #endregion
            #region ArticulosGrupos
            IArticulosGruposRepository ArticulosGrupos { get; }
            #endregion
            #region ArticulosCentros
            IArticulosCentrosRepository ArticulosCentros { get; }
            #endregion

            #region ParamAnalisisGrupos
            IParamAnalisisGruposRepository ParamAnalisisGrupos { get; }
            #endregion

            #region ParamAnalisisTipos
            IParamAnalisisTiposRepository ParamAnalisisTipos { get; }
            #endregion

            #region ArticulosGruposDto
            IArticulosGruposDtoRepository ArticulosGruposDto { get; }
            #endregion

            #region IvasGruposArticulos
            IIvasGruposArticulosRepository IvasGruposArticulos { get; }
            #endregion

            #region PlantillasConversion
            IPlantillasConversionRepository PlantillasConversion { get; }
            #endregion

            #region ArticulosGruposComisiones
            /// <summary>
            /// The blank line before the region's end has no effect. Only the property declaration
            /// counts.
            /// </summary>
            IArticulosGruposComisionesRepository ArticulosGruposComisiones { get; }

            #endregion

            #region ClasesGruposArticulos
            IClasesGruposArticulosRepository ClasesGruposArticulos { get; }
            #endregion

            #region Mensajes
            IMensajeRepository Mensaje { get; }
            #endregion

            #region PersonasMensajes
            IPersonasMensajesRepository PersonasMensajes { get; }
            #endregion

            #region AlbaranesCosecha
            IAlbaranesCosechaRepository AlbaranesCosecha { get; }
            #endregion

            #region DECA
            IDecaRepository Deca { get; }
            #endregion

            #region Asistencia
            IAsistenciaRepository Asistencia { get; }
            #endregion

            #region HIOFFICE
            IHiOfficeRepository HiOffice { get; }
            #endregion

            #region MovimientosCaja
            IMovimientosCajaRepository MovimientosCaja { get; }
            #endregion

            #region Palets
            IPaletsRepository Palets { get; }
            #endregion

            #region OpAuxiliares
            IOpAuxiliaresRepository OpAuxiliares { get; }
            #endregion

            #region Soporte
            ISoporteRepository Soporte { get; }
            #endregion

            #region DocumentacionElectronica
            IDocumentacionElectronicaRepository DocumentacionElectronica { get; }
            #endregion

            #region AsientosTipoReparto
            IAsientosTipoRepartoRepository AsientosTipoReparto { get; }
            #endregion

        
            #region AsientosCodigosReparto
            IAsientosCodigosRepartoRepository AsientosCodigosReparto { get; }
            #endregion

            #region Plantilla_repartos
            IPlantilla_repartosRepository Plantilla_repartos { get; }
            #endregion

            #region Plantilla_repartos_desglose
            IPlantilla_repartos_desgloseRepository Plantilla_repartos_desglose { get; }
            #endregion

            #region Plantilla_precios_recalculo
            /// <summary>
            /// The property keeps underscores while its type name does not. Callers use
            /// Plantilla_precios_recalculo, and implementers declare a property of type
            /// IPlantillaPreciosRecalculoRepository under that name.
            /// </summary>
            IPlantillaPreciosRecalculoRepository Plantilla_precios_recalculo { get; }
            #endregion

            #region Libros_categorias
            ILibrosCategoriasRepository Libros_categorias { get; }
            #endregion

            #region Libros_color
            ILibrosColorRepository Libros_color { get; }
            #endregion

            #region Libros_tipo_producto
            /// <summary>
            /// Unlike Libros_categorias and Libros_color above, this property drops the underscore.
            /// Callers write LibrosTipoProducto.
            /// </summary>
            ILibrosTipoProductoRepository LibrosTipoProducto { get; }
            #endregion

            #region Libros
            ILibrosRepository Libros { get; }
            #endregion

            #region LibrosFormatosRepository
            ILibrosFormatosRepository LibrosFormatos { get; }
            #endregion

            #region LibrosManipulaciones
            ILibrosManipulacionesRepository LibrosManipulaciones { get; }
            #endregion

            #region V_AlbLiqLinParametrosFijosSociosColumnas
            IV_AlbLiqLinParametrosFijosSociosColumnasRepository V_AlbLiqLinParametrosFijosSociosColumnas { get; }
            #endregion

            #region Albaranes_cosecha_parametros
            IAlbaranesCosechaParametrosRepository AlbaranesCosechaParametros { get; }
            #endregion

            #region Conceptos
            IConceptosRepository Conceptos { get; }
            #endregion

            #region V_AlbLiqFirmas
            IV_AlbLiqFirmasRepository V_AlbLiqFirmas { get; }
            #endregion

            #region V_ALbLiqLinPartEstados
            IV_ALbLiqLinPartEstadosRepository V_ALbLiqLinPartEstados { get; }
            #endregion

            #region AlbaranesCompraLineas
            IAlbaranesCompraLineasRepository AlbaranesCompraLineas { get; }
            #endregion

            #region V_AlbCompraLineasLotes
            IV_AlbCompraLineasLotesRepository V_AlbCompraLineasLotes { get; }
            #endregion

            #region CuentasBancoEmpresa
            ICuentasBancoEmpresaRepository CuentasBancoEmpresa { get; }
            #endregion

            #region Asientos_ejercicio_contable
            IAsientosEjercicioContableRepository AsientosEjercicioContable { get; }
            #endregion

            #region TipoIncidencia
            ITipoIncidenciaRepository TipoIncidencia { get; }
            #endregion

            #region Proyecto
            IProyectoRepository Proyecto { get; }
            #endregion

            #region FacturasCompraLineas
            IFacturasCompraLineasRepository FacturasCompraLineas { get; }
            #endregion

            #region Estados
            IEstadosRepository Estados { get; }
            #endregion

            #region Entidades_bancarias
            IEntidadesBancariasRepository EntidadesBancarias { get; }
            #endregion

            #region Users
            /// <summary>
            /// Its type is the IUsersRepository interface declared in this namespace, which adds
            /// user lookups to its generic base repository.
            /// </summary>
            IUsersRepository Users { get; }
            #endregion

            #region Tipos_Expediente
            ITiposExpedienteRepository TiposExpediente { get; }
            #endregion

            #region Accion
            IAccionRepository Accion { get; }
            #endregion

            #region Cartera_vencimientos
            ICarteraVencimientosRepository CarteraVencimientos { get; }
            #endregion

            #region Movimientos
            IMovimientosRepository Movimientos { get; }
            #endregion

            #region Fincas_propuesta_proceso
            IFincasPropuestasProcesoRepository FincasPropuestasProceso { get; }

            #endregion

            #region Productores
            IProductoresRepository Productores { get; }
            #endregion

            #region Fincas_propuesta_modificacion
            IFincasPropuestaModificacionRepository FincasPropuestaModificacion { get; }
            #endregion

            #region CalendariosOperarios
            ICalendariosOperariosRepository CalendariosOperarios { get; }
            #endregion

            #region Fincas_parcelas
            IFincasParcelasRepository FincasParcelas { get; }
            #endregion

            #region Expediente_tareas_generales
            IExpedienteTareasGeneralesRepository ExpedienteTareasGenerales { get; }
            #endregion

            #region Expediente_seccion
            IExpedienteSeccionRepository ExpedienteSeccion { get; }
            #endregion

            #region Expediente_estados
            /// <summary>
            /// The type name begins with a lowercase i. Identifiers are case-sensitive, so an
            /// implementation must declare the property with exactly this type name.
            /// </summary>
            iExpedienteEstadosRepository ExpedienteEstados { get; }
            #endregion

            #region V_Movs_aportaciones
            IV_MovsAportacionesRepository V_MovsAportaciones { get; }
            #endregion

            #region V_Liquidaciones_retenciones
            IV_LiquidacionesRetencionesRepository V_LiquidacionesRetenciones { get; }
            #endregion

            #region Movimientos_aportaciones
            IMovimientos_aportacionesRepository Movimientos_aportaciones { get; }
            #endregion

            #region V_Movs_aportaciones_pendientes
            IV_MovsAportacionesPendientesRepository V_MovsAportacionesPendientes { get; }
            #endregion

            #region Articulos_referencia_persona
            IArticulos_referencia_personaRepository Articulos_referencia_persona { get; }
            #endregion

            #region V_Articulos_EAN
            IV_ArticulosEANRepository V_ArticulosEAN { get; }
            #endregion

            #region V_ArticulosNombrePaged
            IV_ArticulosNombrePagedRepository V_ArticulosNombrePaged { get; }
            #endregion

            #region Articulos_grid_reducido
            IArticulosGridReducidoRepository ArticulosGridReducido { get; }
            #endregion

            #region ArticuloCentro
            /// <summary>
            /// The region title is ArticuloCentro, but the member is EstocArticuloCentro. Search by
            /// the member name. It is also separate from the Estoc property in the first region.
            /// </summary>
            IEstocArticuloCentroRepository EstocArticuloCentro { get; }
            #endregion

            #region V_Articulos_otros_impuestos
            IV_ArticulosOtrosImpuestosRepository V_ArticulosOtrosImpuestos { get; }
            #endregion

            #region PersonasGridReducido
            IPersonasGridReducidoRepository PersonasGridReducido { get; }
            #endregion

            #region V_Personas
            IV_PersonasPagedRepository V_PersonasPaged { get; }
            #endregion

            #region V_Personas_direcciones
            IV_PersonasDireccionesRepository V_PersonasDirecciones { get; }
            #endregion

            #region V_AsientosRepartos
            IV_AsientosRepartosRepository V_AsientosRepartos { get; }
            #endregion

            #region V_PersonasGrupos
            IV_PersonasGruposRepository V_PersonasGrupos { get; }
            #endregion

            #region V_PersonaSocio
            IV_PersonaSocioRepository V_PersonaSocio { get; }
            #endregion

            #region V_Personas_tarjetas
            IV_PersonasTarjetasRepository V_PersonasTarjetas { get; }
            #endregion

            #region V_PersonasCuentas
            IV_PersonasCuentasRepository V_PersonasCuentas { get; }
            #endregion

            #region V_Personas_cuotas
            IV_PersonasCuotasRepository V_PersonasCuotas { get; }
            #endregion

            #region CodigosPostales
            ICodigosPostalesRepository CodigosPostales { get; }
            #endregion

            #region V_ArticulosAgrupaciones
            IV_ArticulosAgrupacionesRepository V_ArticulosAgrupaciones { get; }
            #endregion

            #region V_ArticulosNombre
            IV_ArticulosNombreRepository V_ArticulosNombre { get; }
            #endregion

            #region V_Movimientos
            IV_MovimientosRepository V_Movimientos { get; }
            #endregion

            #region Articulos_codigos_barras
            IArticulos_codigos_barrasRepository Articulos_codigos_barras { get; }
            #endregion

            #region V_Excel_Produccion
            IV_Excel_ProduccionRepository V_Excel_Produccion { get; }
            #endregion

            #region Op_pendientes
            /// <summary>
            /// The region title omits the V_ prefix that both the member and its type carry.
            /// </summary>
            IV_Op_pendientesRepository V_Op_pendientes { get; }
            #endregion

            #region V_Personas_Short
            IV_PersonasShortRepository V_PersonasShort { get; }
            #endregion

            #region V_Articulos_Grupos_Centros
            IV_Articulos_Grupos_CentrosRepository V_Articulos_Grupos_Centros { get; }
            #endregion

            #region PaisesGrupos
            IPaisesGruposRepository PaisesGrupos { get; }
            #endregion

            #region V_ExpedientesTareasEstado
            IV_ExpedientesTareasEstadoRepository V_ExpedientesTareasEstado { get; }
            #endregion

            #region V_ExpedientesTareasEstadoActivas
            IV_ExpedientesTareasEstadoActivasRepository V_ExpedientesTareasEstadoActivas { get; }
            #endregion

            #region V_Contactos
            IV_ContactosRepository V_Contactos { get; }
            #endregion

            #region V_Fichajes
            IV_FichajesRepository V_Fichajes { get; }
            #endregion

            #region FT_Canales
            IFT_CanalesRepository FT_Canales { get; }
            #endregion

            #region FT_ComOns
            IFT_ComOnsRepository FT_ComOns { get; }
            #endregion

            #region FT_CustServ
            IFT_CustServRepository FT_CustServ { get; }
            #endregion

            #region FT_Descripcion
            IFT_DescripcionRepository FT_Descripcion { get; }
            #endregion

            #region ComisionesGruposArticuloPersona
            IComisionesGruposArticuloPersonaRepository ComisionesGruposArticuloPersona { get; }
            #endregion

            #region ArticuloKits
            IArticulosKitsRepository ArticulosKits { get; }
            #endregion

            #region DtosArticuloPersona
            IDtosArticuloPersonaRepository DtosArticuloPersona { get; }
            #endregion

            #region PersonasEmpresas
            IPersonasEmpresasRepository PersonasEmpresas { get; }
            #endregion

            #region ArticulosEmpresas
            IArticulosEmpresasRepository ArticulosEmpresas { get; }
            #endregion

            #region ConfCentrosSeries
            IConfCentrosSeriesRepository ConfCentrosSeries { get; }
            #endregion
            #region DtosGruposArticuloPersona
            IDtosGruposArticuloPersonaRepository DtosGruposArticuloPersona { get; }
            #endregion

            #region TarifasArticuloPersona
            ITarifasArticuloPersonaRepository TarifasArticuloPersona { get; }
            #endregion

            #region TiposExpedienteTareas
            ITiposExpedienteTareasRepository TiposExpedienteTareas { get; }
            #endregion

            #region TipoExpedienteTareaSeccion
            ITipoExpedienteTareaSeccionRepository TipoExpedienteTareaSeccion { get; }
            #endregion

            #region TipoExpedienteAccion
            ITipoExpedienteAccionRepository TipoExpedienteAccion { get; }
            #endregion

            #region AccionOpciones
            IAccionOpcionesRepository AccionOpciones { get; }
            #endregion

            #region Expediente_tarea_general_plantilla
            IExpedienteTareaGeneralPlantillaRepository ExpedienteTareaGeneralPlantilla { get; }
            #endregion

            #region _Cargo
            ICargoRepository Cargo { get; }
            #endregion

            #region PersonaSocio
            IPersonaSocioRepository PersonaSocio { get; }
            #endregion
            #region RendimientosIndustriales
            IRendimientosIndustrialesRepository RendimientosIndustriales { get; }
            #endregion
            #region PersonasCamposUsuario
            IPersonasCamposUsuarioRepository PersonasCamposUsuario { get; }
            #endregion

            #region PersonasContactos
            IPersonasContactosRepository PersonasContactos { get; }
            #endregion

            #region Patron
            IPatronRepository Patron { get; }
            #endregion

            #region RelacionPersonas
            IRelacionPersonasRepository RelacionPersonas { get; }
            #endregion

            #region PersonaCertificadoDO
            IPersonaCertificadoDoRepository PersonaCertificadoDo { get; }
            #endregion

            #region PersonasTerceros
            IPersonasTercerosRepository PersonasTerceros { get; }
            #endregion

            #region PersonasTercerosArticulos
            IPersonasTercerosArticulosRepository PersonasTercerosArticulos { get; }
            #endregion

            #region CamposUsuario
            ICamposUsuarioRepository CamposUsuario { get; }
            #endregion

            #region TagsDescripciones
            ITagsDescripcionesRepository TagsDescripciones { get; }
            #endregion

            #region Contacto
            IContactoRepository Contacto { get; }
            #endregion

            #region CamposUsuarioOpciones
            ICamposUsuarioOpcionesRepository CamposUsuarioOpciones { get; }
            #endregion

            #region PersonasImagenes
            IPersonasImagenesRepository PersonasImagenes { get; }
            #endregion

            #region PersonasTarjetas
            IPersonasTarjetasRepository PersonasTarjetas { get; }
            #endregion

            #region PersonasArticulos
            IPersonasArticulosRepository PersonasArticulos { get; }
            #endregion

            #region PersonasGruposArticulos
            IPersonasGruposArticulosRepository PersonasGruposArticulos { get; }
            #endregion

            #region ArticulosMaquinas
            IArticulosMaquinasRepository ArticulosMaquinas { get; }
            #endregion

            #region Articulos_costes_conf
            /// <summary>
            /// The property drops the underscores that its type name keeps. Callers write
            /// ArticulosCostesConf.
            /// </summary>
            IArticulos_costes_confRepository ArticulosCostesConf { get; }
            #endregion

            #region Artículos_num_serie_requerido
            /// <summary>
            /// The property name shortens the region title and its type name. Search by
            /// ArtNumSerieRequerido when tracing callers.
            /// </summary>
            IArt_num_serie_requeridoRepository ArtNumSerieRequerido { get; }
            #endregion

            #region V_ServiciosRepartidor
            IV_ServiciosRepartidorRepository V_ServiciosRepartidor { get; }
            #endregion

            #region V_ServiciosRepartidorLinea
            IV_ServiciosRepartidorLineaRepository V_ServiciosRepartidorLinea { get; }
            #endregion

            #region PatronLineas
            IPatronLineasRepository PatronLineas { get; }
            #endregion

            #region V_EntidadesAsociadas
            IV_EntidadesAsociadasRepository V_EntidadesAsociadas { get; }
            #endregion

            #region V_Campanyas
            /// <summary>
            /// The region title spells the name with ny, while the member uses ñ. A text search for
            /// one spelling misses the other.
            /// </summary>
            IV_CampañasRepository V_Campañas { get; }
            #endregion

            #region V_Activos
            IV_ActivosRepository V_Activos { get; }
            #endregion

            #region V_Visitas
            IV_VisitasRepository V_Visitas { get; }
            #endregion

            #region URLs
            IURLsRepository URLs { get; }
            #endregion

            #region Libros_clase_doc_acomp
            ILibrosClaseDocAcompRepository LibrosClaseDocAcomp { get; }
            #endregion

            #region ArticulosTipos
            IArticulosTiposRepository ArticulosTipos { get; }
            #endregion

            #region GridAgroTraducciones
            /// <summary>
            /// The region title GridAgroTraducciones differs from both the member name and its type
            /// name. Search by Traducciones.
            /// </summary>
            ITraduccionesRepository Traducciones { get; }
            #endregion

            #region BoletinesPlantillas
            IBoletinesPlantillasRepository BoletinesPlantillas { get; }
            #endregion

            #region Boletines
            IBoletinesRepository Boletines { get; }
            #endregion

            #region Boletines_lin
            /// <summary>
            /// The property drops the underscore that its type name keeps. Callers write
            /// BoletinesLin.
            /// </summary>
            IBoletines_linRepository BoletinesLin { get; }
            #endregion

            #region Series_boletines
            ISeries_boletinesRepository SeriesBoletines { get; }
            #endregion

            #region Lotes_analisis_lineas
            ILotes_analisis_lineasRepository LotesAnalisisLineas { get; }
            #endregion

            #region Op_Componentes
            IOp_ComponentesRepository OpComponentes { get; }
            #endregion

            #region Op_componentes_lotes
            IOp_componentes_lotesRepository OpComponentesLotes { get; }
            #endregion

            #region Op_componentes_lotes_real
            IOp_componentes_lotes_realRepository OpComponentesLotesReal { get; }
            #endregion

            #region Calibres
            ICalibresRepository Calibres { get; }
            #endregion

            #region FTArticulos
            IFTArticulosRepository FTArticulos { get; }
            #endregion

            #region Perfiles_jornadas
            IPerfiles_jornadasRepository Perfiles_jornadas { get; }
            #endregion

            #region Perfiles_jornadas_tramos
            /// <summary>
            /// The property keeps underscores, while its type name joins the last word. Callers
            /// write Perfiles_jornadas_tramos.
            /// </summary>
            IPerfiles_jornadasTramosRepository Perfiles_jornadas_tramos { get; }
            #endregion

            #region PlantillasCalidad
            IPlantillasCalidadRepository PlantillasCalidad { get; }
            #endregion

            #region PlantillasHomologacion
            IPlantillasHomologacionRepository PlantillasHomologacion { get; }
            #endregion

            #region LibrosTiposMovimientos
            ILibrosTiposMovimientosRepository LibrosTiposMovimientos { get; }
            #endregion
            
            #region LibrosTiposPracticas
            ILibrosTiposPracticasRepository LibrosTiposPracticas { get; }
            #endregion
            #region V_FincasProductoresDescripciones
            IV_FincasProductoresDescripcionesRepository V_FincasProductoresDescripciones { get; }
            #endregion

            #region Version
            /// <summary>
            /// Inside a class implementing this interface, the simple name Version resolves to this
            /// property. Because this file imports System, code in such a class must write
            /// System.Version in full to reach that type.
            /// </summary>
            IVersionRepository Version { get;}
            #endregion

            #region Licencia
            ILicenciaRepository Licencia { get; }
            #endregion

            #region EmpresaPendientes
            IEmpresaPendientesRepository EmpresaPendientes { get; }
            #endregion

            #region BloqueoActualizacionBD
            IBloqueoActualizacionBDRepository BloqueoActualizacionBD { get; }
            #endregion

            #region LogActualizaciones
            ILogActualizacionesRepository LogActualizaciones { get; }
            #endregion

            #region Usuarios
            IUsuariosRepository Usuarios { get; }
            #endregion

            #region MantenimientoBD
            IMantenimientoBDRepository MantenimientoBD { get; }
            #endregion

            #region FirmasDocumentos
            IFirmasDocumentosRepository FirmasDocumentos { get; }
            #endregion

            #region SqlScripts
            /// <summary>
            /// SqlScripts, SqlPlantillas and SqlExec are three separate members with three separate
            /// repository types. None of them is reached through another.
            /// </summary>
            ISqlScriptsRepository SqlScripts { get; }
            #endregion

            #region SqlPlantillas
            ISqlPlantillasRepository SqlPlantillas { get; }
            #endregion

            #region SqlExec
            ISqlExecRepository SqlExec { get; }
            #endregion
        #endregion

        
    }

}
