/*
 * Declares the repository contracts of the data model, one interface per entity or area, with
 * signatures only. Most extend IRepository<T>, IRepositoryV2<T> or IRepositoryV2View<T, V> for one
 * DTO type and add lookups by key, existence checks and operations that return ApiResp or result
 * DTOs. Five interfaces stand alone: Fichajes, FirmasDocumentos, LogActualizaciones,
 * MantenimientoBD and Necesidades. Key types differ between interfaces (short, int, long, string,
 * Guid), so a caller must pass the type each signature declares. Several pairs of methods address
 * the same record by a composite key, most often a series string plus a long number.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Get takes its code as a short, the same type as the denomOrigen parameter of
    /// GetDenom_origen_edicionesByDo below.
    /// </summary>
    public interface IDenomOrigenRepository : IRepositoryV2<Denom_origenDto>
    {
        Denom_origenDto Get(short codigo);
    }

    public interface IDenom_origen_edicionesRepository : IRepository<Denom_origen_edicionesDto>
    {
        IEnumerable<Denom_origen_edicionesDto> GetDenom_origen_edicionesByDo(short denomOrigen);
    }

    /// <summary>
    /// Documents are addressed by type, series and number. ExistDoc takes the type as a string
    /// while GetDoc takes the TipoDoc enum, so a caller holding one form must convert it before
    /// calling the other.
    /// </summary>
    public interface IDocsRepository : IRepository<DocDto>
    {
        bool ExistDoc(string tipo, string serie, long numero);
        ApiResp GetDoc(TipoDoc tipo, string serie, long numero);
        ApiResp GetHojaCarga(string serie, long numero, bool servicioRepartidor);
        ApiResp DeleteHojaCarga(string serie, long numero, bool servicioRepartidor);
        IEnumerable<DocDto> GetDocs(TipoDoc TipoDoc, List<Guid> listIdCabs);
        /// <summary>
        /// CheckSaveDoc and CheckAndReturnUpdatedDoc share the same parameters, with the
        /// noValidarEstoc flag first. They differ only in name, and each returns ApiResp.
        /// </summary>
        ApiResp CheckSaveDoc(bool noValidarEstoc, DocDto doc);
        ApiResp CheckAndReturnUpdatedDoc(bool noValidarEstoc, DocDto doc);
        /// <summary>
        /// The interface does not tie CheckSaveDoc to SaveDoc or CheckDeleteDoc to DeleteDoc. Any
        /// required order between them is left to callers and implementations.
        /// </summary>
        ApiResp SaveDoc(DocDto doc);
        ApiResp CheckDeleteDoc(DocDto doc);
        ApiResp DeleteDoc(DocDto doc);
        /// <summary>
        /// The last three parameters are adjacent bools. If they are passed by position, swapping
        /// two of them still compiles without error.
        /// </summary>
        ApiResp FS_SaveDoc(
            DocDto doc,
            string TPV_almacen,
            Guid Aux_Id_ped_venta_previo,
            bool noImprimir,
            bool NoTransactions,
            bool NoEnviarVeriFactu
        );
        /// <summary>
        /// Both number lookups return long?, so callers must handle null. The first differs from
        /// the second only by the extra DateTime argument.
        /// </summary>
        long? GetNumeroLibreSeriesFecha(string serie, TipoSerie tipo, DateTime fecha);
        long? GetNumeroLibreSeries(string serie, TipoSerie tipo);
        ApiResp SaveAlbFactFromQsPed(bool Facturar, DocDto docToProcess);
        /// <summary>
        /// This is the only member here that returns a Task. It takes a whole list of SerieNumero
        /// in one call, together with a document type from the nested enum.
        /// </summary>
        System.Threading.Tasks.Task VeriFactuRegistraDocumentoAsync(EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc, List<SerieNumero> listFacts);
    }

    /// <summary>
    /// For each kind of document this interface pairs a bool exist method with a getter that takes
    /// the same series and number. The lot pair is keyed instead by an EAN string plus a lot
    /// string. Casing of the method names is mixed, so match names exactly.
    /// </summary>
    public interface IDocumentacionRepository : IRepository<DocumentacionDto>
    {
        List<Documentacion_tiposDto> getTiposDocumentacion();
        List<CentrosShortAppDto> getCentros();
        bool existAlbaranVenta(string serie, long numero);
        AlbaranesVentaShortAppDto GetAlbaranesVenta(string serie, long numero);
        bool existAlbaranCompra(string serie, long numero);
        AlbaranesCompraShortAppDto GetAlbaranesCompra(string serie, long numero);
        bool existOrdenProduccion(string serie, long numero);
        OrdenesProduccionShortAppDto GetOrdenProduccion(string serie, long numero);
        bool existLote(string eanArticle, string lote);
        LotesShortAppDto GetLotes(string eanArticle, string lote);
        ParametrosFTPDto GetParametrosFTP();
        string GetNombrePersona(string id);
        /// <summary>
        /// GetSkipBatch is async but the count below is synchronous. If skip counts rows passed
        /// over, a count of 250 with batch 100 is covered by skip 0, 100 and 200.
        /// </summary>
        System.Threading.Tasks.Task<IEnumerable<DocumentacionDto>> GetSkipBatch(int skip, int batch);
        int GetSizeListaDocumentacion();
        bool ExistHojaCargaCabecera(string serie, long numero);
        HojasCargaCabeceraShortAppDto GetHojaCargaCabecera(string serie, long numero);
        bool ExistPedVenta(string serie, long numero);
        PedVentaShortAppDto GetPedVenta(string serie, long numero);
        bool ExistPedCompra(string serie, long numero);
        PedCompraShortAppDto GetPedCompra(string serie, long numero);
    }

    /// <summary>
    /// The two group codes are both shorts, persona first and article second. Swapping them
    /// compiles without error.
    /// </summary>
    public interface IDtosGruposArticuloPersonaRepository : IRepositoryV2<Dtos_grupos_articulo_personaDto>
    {
        Dtos_grupos_articulo_personaDto GetByCodigosGrupo(short grupoPersona, short grupoArticulo);
    }

    /// <summary>
    /// GetSeccionCredito takes no argument, unlike the string-keyed Get and Exist.
    /// </summary>
    public interface IEntidadesBancariasRepository : IRepositoryV2<Entidades_bancariasDto>
    {
        Entidades_bancariasDto GetSeccionCredito();
        Entidades_bancariasDto Get(string codigo);
        bool Exist(string codigo);
    }

    public interface IEscandallosRepository : IRepositoryV2<Escandallo_cabeceraDto>
    {
        /// <summary>
        /// The existence check needs both the article and the technical sheet code.
        /// ByArticuloPrincipal takes only the article code and may yield several headers.
        /// </summary>
        bool ExistsByArticuloYFichaTecnica(string articulo, string fichaTecnica);
        IEnumerable<Escandallo_cabeceraDto> ByArticuloPrincipal(string codigo);
    }

    public interface IEstadosRepository : IRepositoryV2<EstadosDto>
    {
        EstadosDto Get(string codigo);
        bool Exist(string codigo);
    }

    public interface IExportaciones_pdf_docsRepository : IRepository<Exportaciones_pdf_docsDto>
    {
        /// <summary>
        /// Returns a List of type/series/number triples rather than full documents.
        /// </summary>
        List<TipoDocSerieNumeroDto> GetDocsPendientesExportarPdf();
    }

    public interface IFTArticulosRepository : IRepositoryV2<FT_articulosDto>
    {
        bool ExistByFkDescripcion(string codigo);
        bool Exist(string codigo);
    }

    public interface IFT_DescripcionRepository : IRepositoryV2<FT_DescripcionDto>
    {
        FT_DescripcionFullDto GetFull(string codigo);
    }

    public interface IFacturasCompraRepository : IRepository<FacturasCompraDto>
    {
        /// <summary>
        /// This signature, with the same filter and result types, appears identically in the
        /// Facturas venta and Liquidaciones interfaces as well.
        /// </summary>
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);
    }

    public interface IFacturasVentaRepository : IRepository<FacturasVentaDto>
    {
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);
        IEnumerable<Dto_declaracion_intercitrus> GetDeclaracionIntercitrus(FiltroBusquedaServicio filtro);
    }

    /// <summary>
    /// The first two variants differ only by the trailing concepto string. The third replaces the
    /// id and password pair with CodigoUsuario. Many parameters are adjacent strings and ints, so
    /// their order must follow the declaration.
    /// </summary>
    public interface IFichajesRepository
    {
        FichajesReturnType DoFichaje(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas);
        FichajesReturnType DoFichajeConcepto(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto);
        FichajesReturnType DoFichajeByCodigoOperario(string CodigoUsuario, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto);
    }

    /// <summary>
    /// The base repository is typed over FincasShortDto, but GetFincaFromIdFinca returns the fuller
    /// FincasDto.
    /// </summary>
    public interface IFincasRepository : IRepository<FincasShortDto>
    {
        IEnumerable<FincasShortDto> GetFincasByCodigoPersona(string id);
        FincasDto GetFincaFromIdFinca(string id);
        ApiResp ImportarREA(ImportarFincasReaRequestDto request);
    }

    public interface IFirmasDocumentosRepository
    {
        /// <summary>
        /// A single bool reports on the whole list of documents, so there is no result per
        /// document.
        /// </summary>
        bool Firmar(string idUsuario, List<SerieNumero> documentos);
    }

    public interface IFormasEnvioRepository : IRepositoryV2<Formas_envioDto>
    {
        Formas_envioDto Get(int codigo);
    }

    /// <summary>
    /// Records can be fetched by the int code or by the string AuxCodigo. The same dual lookup
    /// appears on Idiomas and the Ivas interfaces.
    /// </summary>
    public interface IFormas_de_pagoRepository : IRepositoryV2<Formas_de_pagoDto>
    {
        Formas_de_pagoDto Get(int codigo);
        Formas_de_pagoDto GetByAuxCodigo(string auxCodigo);
    }

    /// <summary>
    /// ExisteUsuario is the only async member. All the others are synchronous and take the user id
    /// as a string.
    /// </summary>
    public interface IGestioUsuarisRepository : IRepository<UsuariosDto>
    {
        IEnumerable<UsuariosDto> GetApp_Usuarios(string id);
        UsuariosDto GetUsuario(string id);
        System.Threading.Tasks.Task<bool> ExisteUsuario(string id);
        UsuariosDto GetUsuarioFull(string id);
        bool DeleteUsuario(string id);
        bool GuardarEmpresas(string id, List<App_EmpresasDto> empresas);
        /// <summary>
        /// Permissions are saved per user and per company code, separately from the company list
        /// saved by GuardarEmpresas.
        /// </summary>
        bool GuardarPermisos(string id, string codigoEmpresa, List<App_Us_EmpresasDto> permisos);
        IEnumerable<BasesDeDatosDto> GetTodasEmpresas();
        /// <summary>
        /// The dictionary maps a string key to an int count.
        /// </summary>
        Dictionary<string, int> GetUsuariosPorEmpresa();
        IEnumerable<UsuariosDto> GetGrupos();
        bool AsignarGrupo(string idUsuario, string idGrupo);
        bool DesasignarGrupo(string idUsuario);
    }

    /// <summary>
    /// Same shape as INotasRepository: a list filtered by application name and user id, a Save that
    /// returns the DTO, and a Delete by long id returning bool.
    /// </summary>
    public interface IGridsPanelesRepository : IRepository<GridsPanelesDto>
    {
        IEnumerable<GridsPanelesDto> GetConfiguraciones(string nombreAplicacion, string idUsuario);
        GridsPanelesDto Save(GridsPanelesDto dto);
        bool Delete(long id);
    }

    /// <summary>
    /// This interface spells the existence check Exists, while others use Exist.
    /// </summary>
    public interface IGruposDtoPersonasRepository : IRepositoryV2<Personas_grupos_dtoDto>
    {
        Personas_grupos_dtoDto Get(short codigo);
        bool Exists(short codigo);
        IEnumerable<PersonasNombre> GetPersonasPertenecientesAGrupoDto(short codigo);
        IEnumerable<Personas_grupos_dtoDto> GetGruposDtoEnUso();
    }

    public interface IHist_fpte_linRepository : IRepository<Hist_fpte_linDto>
    {
        /// <summary>
        /// The identifier contains ñ, which C# allows. Callers must use it exactly as spelled.
        /// </summary>
        IEnumerable<Hist_fpte_linDto> GetByCampaña(int Campaña);
    }

    public interface IIdiomasRepository : IRepositoryV2<IdiomasDto>
    {
        IdiomasDto GetByAuxCodigo(string auxCodigo);

        // Descripciones de artículo por idioma
        List<Articulos_desc_idiomaDto> GetArticulosDescByIdioma(string idioma);
        bool ExistsArticuloDescIdioma(string idioma, string articulo);
        bool SaveArticuloDescIdioma(Articulos_desc_idiomaDto entity);
        /// <summary>
        /// Description rows are deleted by Guid id, whereas lists are fetched by language code.
        /// </summary>
        bool DeleteArticuloDescIdioma(Guid id);

        // Descripciones de grupo artículo por idioma
        List<Articulos_grupos_desc_idiomaDto> GetArticulosGruposDescByIdioma(string idioma);
        bool SaveArticuloGrupoDescIdioma(Articulos_grupos_desc_idiomaDto entity);
        bool DeleteArticuloGrupoDescIdioma(Guid id);
    }

    /// <summary>
    /// GetAccionFincas is overloaded. Without arguments it returns all actions, and with a long id
    /// it returns one. Create returns the DTO, while Update and Delete return bool.
    /// </summary>
    public interface IIncidenciasRepository : IRepository<V_IncidenciasDescripcionesDto>
    {
        IEnumerable<ProyectoShortDto> GetProyectos();
        IEnumerable<UsersDto> GetUsers();
        IEnumerable<TipoIncidenciaShortDto> GetTiposIncidencia();
        IEnumerable<AsientosCodigosRepartoShortDto> GetAsientosCodigosReparto();
        IEnumerable<AccionFincasDTO> GetAccionFincas();
        AccionFincasDTO GetAccionFincas(long id);
        AccionFincasDTO CreateAccionFincas(AccionFincasDTO accion);
        bool UpdateAccionFincas(long id, AccionFincasDTO accion);
        bool DeleteAccionFincas(long id);
        bool ComprovacioPrevia();
        /// <summary>
        /// Returns int?, so a null result must be expected when mapping the string id.
        /// </summary>
        int? GetIdUsuario(string id);
        IncidenciaDto GetEntity(long id);
        /// <summary>
        /// Save and Validar return the same IncidenciaSaveResultDto type, so a caller can handle
        /// both results the same way.
        /// </summary>
        IncidenciaSaveResultDto Save(IncidenciaDto incidencia);
        bool DeleteEntity(long id);
        IncidenciaSaveResultDto Validar(IncidenciaDto incidencia);
        short? GetCargoByPersona(string codigo);
        short? GetCargoByProyecto(string codigo);
        ValidacionPersonaDto ValidarPersona(string codigo);
        bool DocumentoExiste(string serieTipoDoc, string tipoDoc, long numero);
        Procesos_tiquetsShortDto GetProcesoTiquet(long id);
        List<string> GetTagsDescripciones();
        Parametros_app_visitasDto GetParametrosAppVisitas();
        /// <summary>
        /// All filter arguments are nullable, so any of them may be passed as null.
        /// </summary>
        IEnumerable<V_IncidenciasDescripcionesDto> GetFiltered(byte? tipoRegistro, DateTime? fechaInicio, DateTime? fechaFin, int? usuario);
    }

    public interface IInventarioRepository : IRepository<InventarioLineaDto>
    {
        IEnumerable<InventarioLineaDetailDto> Inventario_GetInventarioLotes(FiltroInventario filtro);
        IEnumerable<InventarioLineaDto> Inventario_GetInventario(FiltroInventario filtro);
        /// <summary>
        /// The two batch members take a whole request or item list per call and return the result
        /// type named in each signature.
        /// </summary>
        EstocBatchResult EstocAFechaBatch(EstocBatchRequest request);
        List<LoteCheckResult> CheckLotesBatch(List<LoteCheckItem> items);
    }

    public interface IIvasGruposArticulosRepository : IRepositoryV2<Ivas_grupos_articulosDto>
    {
        Ivas_grupos_articulosDto Get(short codigo);
        Ivas_grupos_articulosDto GetByAuxCodigo(string auxCodigo);
    }

    public interface IIvasGruposPersonasRepository : IRepositoryV2<Ivas_grupos_personasDto>
    {
        Ivas_grupos_personasDto Get(short codigo);
        Ivas_grupos_personasDto GetByAuxCodigo(string auxCodigo);
    }

    /// <summary>
    /// This interface extends the view-aware base with two type arguments, the table DTO and the
    /// view DTO. Get is keyed by the persona and article group shorts, in that order.
    /// </summary>
    public interface IIvasPersonasArticulosRepositorty : IRepositoryV2View<Ivas_personas_articulosDto, V_IvasPersonasArticulosDto>
    {
        Ivas_personas_articulosDto Get(short grupoPersona, short grupoArticulo);
    }

    public interface IIvasRepository : IRepositoryV2<IvasDto>
    {
        IvasDto Get(short codigo);
        IvasDto GetByAuxCodigo(string auxCodigo);
        /// <summary>
        /// Both arguments are nullable decimals.
        /// </summary>
        IvasDto GetByIvaReIrpf(decimal? iva, decimal? re);
        IvasDto GetByGrupoIvaComprasPersonaArticulo(string persona, string articulo);
        IvasDto GetByGrupoIvaVentasPersonaArticulo(string persona, string articulo);
        /// <summary>
        /// The group codes are nullable shorts here, whereas the two methods above look up by
        /// persona and article strings.
        /// </summary>
        IvasDto GetByGrupoIvaPersonaArticulo(short? grupoIvaPersona, short? grupoIvaArticulo);
    }

    public interface ILibrosRepository : IRepositoryV2<LibrosDto>
    {
        bool CreacionAutomatica();
    }

    public interface ILiquidacionesRepository : IRepositoryV2<LiquidacionesDto>
    {
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);
    }

    public interface ILogActualizacionesRepository
    {
        LogActualizacionesDto Create(LogActualizacionesDto dto);
        /// <summary>
        /// Cerrar takes an int id plus a separate closing DTO, while Create takes and returns a
        /// LogActualizacionesDto.
        /// </summary>
        LogActualizacionesDto Cerrar(int id, LogActualizacionesCierreDto dto);
    }

    public interface ILotesRepository : IRepository<LotesDto>
    {
        /// <summary>
        /// A lot is addressed either by article plus lot string or by Guid. The Full variants carry
        /// LotesFullDto, and UpdateFull returns only a bool.
        /// </summary>
        LotesDto GetByArticuloLote(string articulo, string lote);
        LotesFullDto GetFull(Guid id);
        LotesFullDto GetFullByArticuloLote(string articulo, string lote);
        LotesFullDto CreateFull(LotesFullDto dto);
        bool UpdateFull(Guid id, LotesFullDto dto);
    }

    public interface ILotes_analisis_lineasRepository : IRepositoryV2<Lotes_analisis_lineasDto>
    {
        List<Lotes_analisis_lineasDto> GetByLote(Guid fk_id_lotes);
    }

    /// <summary>
    /// Every operation returns MantenimientoBDResultDto except ListarBackups. BorrarBackup takes a
    /// file name, like the nombreFichero argument of BackupBaseDatos.
    /// </summary>
    public interface IMantenimientoBDRepository
    {
        MantenimientoBDResultDto CrearBaseDatos(string nombre, string titulo, string subtitulo);
        MantenimientoBDResultDto BackupBaseDatos(string nombre, string nombreFichero);
        MantenimientoBDResultDto RestaurarBaseDatos(string nombre, string rutaBackup);
        MantenimientoBDResultDto BorrarBaseDatos(string nombre);
        MantenimientoBDResultDto DuplicarBaseDatos(string origen, string destino, string titulo, string subtitulo);
        MantenimientoBDResultDto ActualizarBDMelnolix();
        MantenimientoBDResultDto ActualizarEmpresa();
        MantenimientoBDResultDto ComprobarParametrosAnalisisFijos();
        List<BackupInfoDto> ListarBackups();
        MantenimientoBDResultDto BorrarBackup(string nombreFichero);
    }

    public interface IMaquinasRepository : IRepositoryV2<MaquinasDto>
    {
        bool Exist(string codigo);
    }

    public interface IMarcasRepository : IRepositoryV2<MarcaDto>
    {
        IEnumerable<MarcaDto> GetMarcasFromPersona(string codigo_persona);
        List<int> GetCodigosMarcasCliente(string codigoPersona);
        bool AddMarcaToPersona(string codigo_persona, MarcaDto marca);
        bool DeleteMarcaToPersona(string codigo_persona, MarcaDto marca);
    }

    public interface IMensajeRepository : IRepositoryV2<MensajeDto>
    {
        MensajeDto Get(string codigo);
        List<MensajeDto> GetByTipo(string tipo);
    }

    public interface IMiNegocioRepository : IRepository<DTO_Compras_ventas_previsiones>
    {
        /// <summary>
        /// The trailing fecha_recepcion parameters default to false, so omitting them selects that
        /// value.
        /// </summary>
        IEnumerable<DTO_Compras_ventas_previsiones> SituacionEmpresaGetVentasPrevisiones(DateTime data_inici, DateTime data_fi, DateTime data_actual, List<string> SeriesLiquidaciones, bool fecha_recepcion = false);
        IEnumerable<DTO_Compras_ventas_previsiones_meses> SituacionEmpresaGetVentasPrevisionesMeses(int Año, int Mes, List<string> SeriesLiquidaciones, bool fecha_recepcion = false);
        IEnumerable<DTO_Alb_venta_Articulo> AlbVentaGetArticuloCantidadByCondicion(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_Alb_venta_persona_articulo> AlbVentaGetPersonaArticuloCantidadByCondicion(FiltroBusquedaServicio filtro);
        IEnumerable<PersonaArticuloImportesCantidadMargenesDto> GetMargenesVentaByPeriodo(DateTime? fecha_inicio = null, DateTime? fecha_fin = null);
        IEnumerable<Dto_se_cuentas_contables_repartosDto> GetSituacionEmpresaPorCuentasContablesReparto(DateTime? fecha_inicio = null, DateTime? fecha_fin = null);
        IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_ExportacionGestOli> AlbVentaGetListExportacionGstOliAlbsTiquets(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_DocumentoPersonaArticuloPedidoDiasDif> AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_ImportesFacturadosPorDocumentoCuentaContable> AlbVntaGetImportesFacturadosPorDocumentoCuentaContable(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_Facturas_Articulo> FacVentaGetByArticuloFechas(FiltroBusquedaServicio filtro);
        IEnumerable<PersonaArticuloImportesCantidadMargenes> FacVentaGetPersonaArticuloImporteCantidadMargenes(FiltroBusquedaServicio filtro);
        IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro);
        IEnumerable<DTO_Liquidacion_iva> GetLiquidacionIva(int Año, bool Mensual, List<string> SeriesLiquidaciones);
        /// <summary>
        /// Unlike the methods above, this one requires fecha_recepcion explicitly and accepts any
        /// IEnumerable of series rather than a List.
        /// </summary>
        IEnumerable<FactCompraVentaLiquidacionsDto> GetFactCompraVentaLiquidacions(DateTime fecha_inicio, DateTime fecha_final, IEnumerable<string> series_liquidaciones, bool fecha_recepcion);
    }

    public interface IMovimientos_aportacionesRepository : IRepository<Movimientos_aportacionesDto>
    {
        /// <summary>
        /// Deletion is requested for a list of Guids in one call, and the outcome is reported
        /// through a single ApiResp.
        /// </summary>
        ApiResp DeleteByIds(List<Guid> ids);
    }

    public interface INecesidadesRepository
    {
        /// <summary>
        /// Every method takes a request object. The first two return NecesidadesResponse and the
        /// others return their own types.
        /// </summary>
        NecesidadesResponse FichaTecnica(NecesidadesFichaTecnicaRequest request);
        NecesidadesResponse Totales(RequestGeneral request);
        EstadisticaNecesidadesResponse Estadistica(RequestGeneral request);
        List<CuadroMandoProduccionDto> CuadroMandoProduccion(CuadroMandoProduccionRequest request);
        List<NecesidadesModelo3Dto> PlanificacionModelo3(PlanificacionModelo3Request request);
    }

    public interface INotasRepository : IRepository<NotasDto>
    {
        IEnumerable<NotasDto> GetNotas(string nombreAplicacion, string idUsuario, string formulario);
        NotasDto Save(NotasDto dto);
        bool Delete(long id);
    }

    public interface IOpRepository : IRepository<OpDto>
    {
        /// <summary>
        /// The series and number lookup returns DocOpDto rather than the OpDto the base repository
        /// is typed over.
        /// </summary>
        DocOpDto GetOpBySerieNumero(string serie, long numero);
        bool UpdateVisibleEtiquetas(Guid id, bool visible);
    }

    /// <summary>
    /// These three repositories share one shape: GetByOp takes the parent Guid and returns a List
    /// of child rows.
    /// </summary>
    public interface IOp_ComponentesRepository : IRepositoryV2<Op_ComponentesDto>
    {
        List<Op_ComponentesDto> GetByOp(Guid fk_op);
    }

    public interface IOp_componentes_lotesRepository : IRepositoryV2<Op_componentes_lotesDto>
    {
        List<Op_componentes_lotesDto> GetByOp(Guid fk_op);
    }

    public interface IOp_componentes_lotes_realRepository : IRepositoryV2<Op_componentes_lotes_realDto>
    {
        List<Op_componentes_lotes_realDto> GetByOp(Guid fk_op);
    }
}
