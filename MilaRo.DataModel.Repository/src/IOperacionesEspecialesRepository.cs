/*
 * Declares a wide set of standalone queries and actions that do not inherit from any generic
 * repository interface. Members return DTO lists, nullable or non-nullable decimals, booleans,
 * strings, or ApiResp and ApiResp<T> response wrappers. Several stock queries come in pairs, a
 * Task-returning form and a blocking form with the same parameters and result type. A few members
 * return void and so hand nothing back to the caller. The signatures impose no call order between
 * members.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IOperacionesEspecialesRepository
    {
        /// <summary>
        /// Returns a bare bool for an int empresa and string persona pair, so the answer carries no
        /// message with it.
        /// </summary>
        bool OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(int empresa, string persona);
        /// <summary>
        /// Both PersonaCantidadDto queries take a list of persona codes, and the quilos variant
        /// adds an int campana filter.
        /// </summary>
        List<PersonaCantidadDto> GET_HECTAREAS_PERSONA(List<string> personas);
        List<PersonaCantidadDto> GET_QUILOS_PERSONA_CAMPANA(int campana, List<string> personas);
        List<V_AlbLiqLinTotalDto> GET_V_ALBLIQLINTOTAL_PARA_FACTURAR(CosechasCondicion cond);
        List<DTO_SERES_DOC> GET_DOCUMENTOS_A_ENVIAR_EDI_SERES(DTO_EdiSeresFiltroDTO filtro);
        /// <summary>
        /// Returns an ApiResp wrapper rather than a bare value, so the caller reads the outcome
        /// from the response object.
        /// </summary>
        ApiResp FAC_VENTA_UPDATE_LIST(List<DocDto> listFacturas);
        ApiResp DOC_CAMBIO_NUMERACION(DTO_CambioNumeracion dto);
        /// <summary>
        /// The informe and ejecutar members take no arguments and return distinct DTO types, and
        /// nothing in their signatures ties the second call to a result of the first.
        /// </summary>
        NormalizacionLotesInformeDto NORMALIZAR_LOTES_INFORME();
        NormalizacionLotesResultadoDto NORMALIZAR_LOTES_EJECUTAR();
        SolrelorRestParam GetSolrelorRestParam();
        /// <summary>
        /// The four trazabilidad members share one signature: each takes a
        /// Dto_MovimientoIterativoAgrupado and returns a list of that same type, so any returned
        /// item can be passed back in as the next argument.
        /// </summary>
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item);
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item);
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item);
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item);
        Dto_documento_info_batch DOCUMENTOS_GET_DATOS_BATCH(List<Dto_SerieTipoDocSerieNumero> docs);
        List<DTO_Sap_facturas_venta> Exportacion_SAP_GetListDtoByCondicion(DTO_Filtro_exportacion_SAP cond);
        List<DTO_Sap_liquidaciones> ExportacionLiquidaciones_SAP_GetListDtoByCondicion(DTO_Filtro_exportacion_SAP cond);
        /// <summary>
        /// Returns a non-nullable decimal, so from the return value alone a caller cannot tell an
        /// absent value from zero.
        /// </summary>
        decimal GET_MONEDERO_A_FECHA(string codigo_persona, DateTime fecha);
        bool PERSONAS_GET_MONEDERO(string codigo_persona);

        decimal GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA(string serie, long numero);
        /// <summary>
        /// Stock lookups come in pairs: the ASYNC form returns a Task and the plain form blocks,
        /// with the same arguments and the same decimal? result, which may be null.
        /// </summary>
        Task<decimal?> GET_ESTOC_ALMACEN_ASYNC(string articulo, string almacen);
        decimal? GET_ESTOC_ALMACEN(string articulo, string almacen);
        Task<IEnumerable<EstocAlmacenTpvDto>> GET_ESTOC_TPV_ASYNC(string articulo);
        IEnumerable<EstocAlmacenTpvDto> GET_ESTOC_TPV(string articulo);
        Task<decimal?> GET_ESTOC_TOTAL_ASYNC(string articulo);
        decimal? GET_ESTOC_TOTAL(string articulo);
        /// <summary>
        /// The three _GetByIds members each take a list of Guid ids and return a list of their own
        /// view DTO type.
        /// </summary>
        List<V_DocLinEstadosDto> V_DocLinEstados_GetByIds(List<Guid> ids);
        List<V_DocLinEstadosPedVentaDto> V_DocLinEstadosPedVenta_GetByIds(List<Guid> ids);
        List<V_DocLinLotesEstadosPedVentaDto> V_DocLinLotesEstadosPedVenta_GetByIds(List<Guid> ids);

        /// <summary>
        /// campaña defaults to null, so both Autoconsumos members can be called without any
        /// argument.
        /// </summary>
        IEnumerable<V_AutoConsumosDto> Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha(int? campaña = null);
        IEnumerable<DTO_AutoConsumos> Autoconsumos_GetCantidadesFacturasPorCampaña(int? campaña = null);

        List<PedVentaPrevioDto> Ped_venta_previo_GetByCondicionIncludeLineas(FiltroBusquedaServicio cond);


        List<NecesidadesProductosLineaDto> Get_VentasPendientesNecesidades();
        List<NecesidadesProductosLineaDto> Get_ComprasPendientesNecesidades();
        List<NecesidadesProductosLineaDto> Get_ProduccionesNecesidades();
        /// <summary>
        /// Unlike the three parameterless Necesidades queries above, this one takes a byte opcion
        /// and a SoloAlmacenHabitual flag, while returning the same NecesidadesProductosLineaDto
        /// list.
        /// </summary>
        List<NecesidadesProductosLineaDto> Get_EstocsMinimosNecesidadesPorFuncion(byte opcion, bool SoloAlmacenHabitual);


        /// <summary>
        /// All three GEN_OTRA_EMPRESA members take the same DTO_Generar_otra_empresa, so one
        /// request object can serve the listing call and both generation calls.
        /// </summary>
        List<SerNumTipoDocDTO> GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES(DTO_Generar_otra_empresa dto);
        ApiResp GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA(DTO_Generar_otra_empresa dto);
        ApiResp GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION(DTO_Generar_otra_empresa dto);
        List<DTO_Docs_firmar> DOCS_FIRMAR_GET_DOCS_NECESARIOS(DTO_Docs_firmar dto);
        /// <summary>
        /// Both firma lookups return the Firmas_digitales_docsDto inside an ApiResp&lt;T&gt;,
        /// whereas DelFirmaDigital and SetFirmaDigital return a plain string.
        /// </summary>
        ApiResp<Firmas_digitales_docsDto> GetFirmaDigital(DTO_TipoDocSerieNumero doc);
        ApiResp<Firmas_digitales_docsDto> GetFirmaDigitalInvalidada(DTO_TipoDocSerieNumero doc);
        string DelFirmaDigital(DTO_TipoDocSerieNumeroDEL doc);
        /// <summary>
        /// DocIsSigned has three overloads keyed by TipoSerie plus Serie and Numero, by TipoSerie
        /// plus Identificacion, or by all four values together.
        /// </summary>
        bool DocIsSigned(string TipoSerie, string Serie, long Numero);
        bool DocIsSigned(string TipoSerie, string Identificacion);
        bool DocIsSigned(string TipoSerie, string Serie, long Numero, string Identificacion);
        string SetFirmaDigital(Firmas_digitales_docsDto firma);

        //Precios campañas
        List<Precios_campañas_lineasDto> PreciosCampañas_GetPreciosByAlbaran(int campaña, DateTime fecha);
        /// <summary>
        /// Every filter here is nullable, unlike the two plantilla lookups below, whose seven
        /// arguments are all required.
        /// </summary>
        List<Precios_campañas_lineasDto> GetPreciosSeccionCampanya(int? seccion, int? campanya, short? tipoLiq, byte? tipoProvDef, DateTime? fecha, bool? desactivado);
        decimal? GetPrecioPlantillaCampanyaAlbaran(int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla);
        decimal? GetRendMedioPlantillaCampanyaAlbaran(int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla);

        /// <summary>
        /// RECALCULO_PMP, RECALCULO_PMP_LOTE and ACTUALIZAR_PRECIO_COSTE_ARTICULO take no
        /// arguments, whereas RECALCULO_PMP_POR_LISTA takes a list of ArticuloLoteCantidadDTO
        /// items.
        /// </summary>
        ApiResp RECALCULO_PMP();
        ApiResp RECALCULO_PMP_LOTE();
        ApiResp RECALCULO_PMP_POR_LISTA(List<ArticuloLoteCantidadDTO> lista);
        ApiResp ACTUALIZAR_PRECIO_COSTE_ARTICULO();
        ApiResp IMPORTAR_COSTES_POR_GRUPO(ImportarCostesConfFilaDto fila);
        ApiResp LIMPIAR_COSTES_CONF_CENTRO_FECHA(int centro, DateTime fecha);

        ApiResp INICIALIZAR_EMPRESA(InicializarEmpresaOpciones opciones);
        ApiResp CAMBIOS_NOMENCLATURA_DATOS_EMPRESA();

        List<DTO_ConsultaLotesCosechaParaCopage> GET_V_ALB_LIQ_LIN_BY_FILTROS(CosechasCondicion cond);
        List<DTO_ConsultaLotesCosechaParaCopage> GET_LOTES_COSECHA_PARA_COPAGES(CosechasCondicion cond);
        List<DTO_AlbLiqLinTotalCosecha> GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION(CosechasCondicion cond);
        DarpaExcelResponseDto GetDatosDarpaExcel(int campanya);

        /// <summary>
        /// GetPmpAFecha and GetPmpLoteAFecha take the same ArticuloLoteCantidadDTO and both return
        /// decimal?.
        /// </summary>
        decimal? GetPmpAFecha(ArticuloLoteCantidadDTO dto);
        List<DTO_PRECIO_ULTIMA_ENTRADA_POR_CENTRO> GetPreciosUltimaEntradaPorCentro(DateTime? fechaInicio, DateTime? fechaFin);
        decimal? GetPmpLoteAFecha(ArticuloLoteCantidadDTO dto);

        List<LoteExistenciaTraspasoDto> GetLotesConExistenciasParaTraspaso(LotesExistenciasTraspasoRequestDto req);
        decimal GetLitrosDeListaArticulosCantidad(List<ArticuloCantidadDTO> lista);

        /// <summary>
        /// The almacenes to discard are passed as one string, not as a list.
        /// </summary>
        string GetAlmacenVariable(byte formatoAlmacen, string listaAlmacenesDescartar);
        /// <summary>
        /// Bloquear returns a list of strings, but Liberar returns void, so releasing gives the
        /// caller nothing to check.
        /// </summary>
        List<string> BloquearAlmacenesTemporales(List<string> codigos, string usuario);
        void LiberarAlmacenesTemporales(List<string> codigos);
        List<Alb_liq_lin_paramDto> GetAlbLiqLinParamByIdLinea(Guid idLinea);
        FincasEtiquetasPolParRespDto GET_DATASET_FINCAS_ETIQUETAS_POL_PAR(CosechasCondicion cond);
        ApiResp WOO_PEDIDO_MARCAR_COMPLETADO(string pedido);
        List<string> WOO_PEDIDO_CONSULTAR_COMPLETADOS(List<string> pedidos);
        List<V_EscandallosCabecerasLineasDto> GetEscandallosLineasComponente(string componente);
        List<V_EscandallosCabeceraDto> GetEscandallosCabeceras(string articulo);

        ApiResp UpdateEscandallosLineasComponente(EscandalloComponenteUpdateCondicionDto cond);

        /// <summary>
        /// These three return void and report no outcome through a return value.
        /// </summary>
        void FichaTecnicaDesdeEscandallo(string codigoFT, string articulo);
        void FichaTecnicaDesdeArticulo(string codigoFT, string articulo);
        void PesoBrutoDesdeEscandallo(string articulo);

        /// <summary>
        /// The four code-change members share one shape, an origin code and a destination code, and
        /// each returns ApiResp.
        /// </summary>
        ApiResp CambioCodigoArticulo(string codigoOrigen, string codigoDestino);
        ApiResp CambioCodigoPersona(string codigoOrigen, string codigoDestino);
        ApiResp CambioCodigoFichaTecnica(string codigoOrigen, string codigoDestino);
        ApiResp CambioAlmacen(string codigoOrigen, string codigoDestino);
    }
}
