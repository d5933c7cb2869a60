using BelteFen;
using MilaRo.DataModel.UnitOfWork;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Contract for the service operations that do not belong to a single entity: stock, cash desk,
    /// traceability, signatures, cost recalculation and company-wide jobs.
    /// </summary>
    public interface IOperacionesEspecialesRepository
    {
        /// <summary>
        /// Returns true when other taxes must be calculated for this company and person pair.
        /// </summary>
        bool OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(int empresa, string persona);
        List<DTO_SERES_DOC> GET_DOCUMENTOS_A_ENVIAR_EDI_SERES(DTO_EdiSeresFiltroDTO filtro);
        ApiResp FAC_VENTA_UPDATE_LIST(List<DocDto> listFacturas);
        SolrelorRestParam GetSolrelorRestParam();
        /// <summary>
        /// The four traceability calls take the same grouped movement item and return the next
        /// level of movements, one call per direction and sense.
        /// </summary>
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item);
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item);
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item);
        List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item);
        /// <summary>
        /// Returns the sales invoice rows that match the SAP export condition.
        /// </summary>
        List<DTO_Sap_facturas_venta> Exportacion_SAP_GetListDtoByCondicion(DTO_Filtro_exportacion_SAP cond);

        /// <summary>
        /// Obtiene la fecha de la caja que está abierta para el terminal especificado.
        /// Devuelve null si no hay ninguna caja abierta.
        /// </summary>
        DateTime? FECHA_CAJA_ABIERTA(short terminal);
        /// <summary>
        /// Use this for a plain yes or no check; FECHA_CAJA_ABIERTA returns the open date, or null
        /// when no cash desk is open.
        /// </summary>
        bool EXISTS_CAJA_ABIERTA(short terminal);

        /// <summary>
        /// Obtiene el saldo (saldo + recarga - consumo) de una persona en una fecha determinada.
        /// </summary>
        decimal GET_MONEDERO_A_FECHA(string codigo_persona, DateTime fecha);

        /// <summary>
        /// Indica si A PERSONAS muestra el campo de moneda electronica (banco de horas).
        /// </summary>
        bool PERSONAS_GET_MONEDERO(string codigo_persona);

        // -- GET_ESTOC_ALMACEN -------------------------------------------
        /// <summary>
        /// Calcula la suma de stock (ENTRADA - SALIDA) de un artículo en un almacén.
        /// </summary>
        Task<decimal?> GET_ESTOC_ALMACEN_ASYNC(string articulo, string almacen);

        /// <summary>
        /// Calcula la suma de stock (ENTRADA - SALIDA) de un artículo en un almacén.
        /// </summary>
        decimal? GET_ESTOC_ALMACEN(string articulo, string almacen);

        /// <summary>
        /// Devuelve el stock desglosado por terminales (almacenes con TPV=1) para un artículo.
        /// </summary>
        Task<IEnumerable<EstocAlmacenTpvDto>> GET_ESTOC_TPV_ASYNC(string articulo);

        /// <summary>
        /// Devuelve el stock desglosado por terminales (almacenes con TPV=1) para un artículo.
        /// </summary>
        IEnumerable<EstocAlmacenTpvDto> GET_ESTOC_TPV(string articulo);

        /// <summary>
        /// Devuelve el stock total (todos los almacenes no bloqueados) de un artículo.
        /// </summary>
        Task<decimal?> GET_ESTOC_TOTAL_ASYNC(string articulo);

        /// <summary>
        /// Devuelve el stock total (todos los almacenes no bloqueados) de un artículo.
        /// </summary>
        decimal? GET_ESTOC_TOTAL(string articulo);

        /// <summary>
        /// Each id in the list selects one document line state row; an empty list is passed on to
        /// the service unchanged.
        /// </summary>
        List<V_DocLinEstadosDto> V_DocLinEstados_GetByIds(List<Guid> ids);

        List<V_DocLinEstadosPedVentaDto> V_DocLinEstadosPedVenta_GetByIds(List<Guid> ids);
        List<V_DocLinLotesEstadosPedVentaDto> V_DocLinLotesEstadosPedVenta_GetByIds(List<Guid> ids);

        /// <summary>
        /// When campaña is null the call is made without a campaign filter.
        /// </summary>
        IEnumerable<V_AutoConsumosDto> Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha(int? campaña = null);

        IEnumerable<DTO_AutoConsumos> Autoconsumos_GetCantidadesFacturasPorCampaña(int? campaña = null);
        List<PedVentaPrevioDto> Ped_venta_previo_GetByCondicionIncludeLineas(FiltroBusquedaServicio cond);

        List<NecesidadesProductosLineaDto> Get_VentasPendientesNecesidades();
        List<NecesidadesProductosLineaDto> Get_ComprasPendientesNecesidades();

        List<NecesidadesProductosLineaDto> Get_ProduccionesNecesidades();

        /// <summary>
        /// The opcion byte selects the calculation mode, and SoloAlmacenHabitual limits the results
        /// to the usual warehouse.
        /// </summary>
        List<NecesidadesProductosLineaDto> Get_EstocsMinimosNecesidadesPorFuncion(byte opcion, bool SoloAlmacenHabitual);



        //Generar_en_otra_empresa
        List<SerNumTipoDocDTO> GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES(DTO_Generar_otra_empresa dto);

        /// <summary>
        /// The generated document goes to another company; check the ApiResp result before relying
        /// on it.
        /// </summary>
        ApiResp GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA(DTO_Generar_otra_empresa dto);

        ApiResp GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION(DTO_Generar_otra_empresa dto);

        /// <summary>
        /// Firma digital albaranes y liquidaciones
        /// </summary>
        List<DTO_Docs_firmar> DOCS_FIRMAR_GET_DOCS_NECESARIOS(DTO_Docs_firmar dto);
        /// <summary>
        /// The Invalidada variant returns a signature that has been invalidated instead of the
        /// current one.
        /// </summary>
        ApiResp<Firmas_digitales_docsDto> GetFirmaDigital(DTO_TipoDocSerieNumero doc);
        ApiResp<Firmas_digitales_docsDto> GetFirmaDigitalInvalidada(DTO_TipoDocSerieNumero doc);
        string DelFirmaDigital(DTO_TipoDocSerieNumeroDEL doc);
        /// <summary>
        /// Three overloads identify the document either by series and number, by identification, or
        /// by both.
        /// </summary>
        bool DocIsSigned(string TipoSerie, string Serie, long Numero);
        bool DocIsSigned(string TipoSerie, string Identificacion);
        bool DocIsSigned(string TipoSerie, string Serie, long Numero, string Identificacion);
        string SetFirmaDigital(Firmas_digitales_docsDto firma);

        List<Precios_campañas_lineasDto> PreciosCampañas_GetPreciosByAlbaran(int campaña, DateTime fecha);

        /// <summary>
        /// Recalculates the weighted average cost over all data; the LOTE variant works per batch
        /// and POR_LISTA only for the given items.
        /// </summary>
        ApiResp RECALCULO_PMP();
        ApiResp RECALCULO_PMP_LOTE();
        ApiResp RECALCULO_PMP_POR_LISTA(List<ArticuloLoteCantidadDTO> lista); 
        ApiResp ACTUALIZAR_PRECIO_COSTE_ARTICULO();
        ApiResp IMPORTAR_COSTES_POR_GRUPO(ImportarCostesConfFilaDto fila);
        /// <summary>
        /// Clears the cost configuration for one centre on one date.
        /// </summary>
        ApiResp LIMPIAR_COSTES_CONF_CENTRO_FECHA(int centro, DateTime fecha);

        /// <summary>
        /// Initialises a company with the options given; check the ApiResp result before
        /// continuing.
        /// </summary>
        ApiResp INICIALIZAR_EMPRESA(InicializarEmpresaOpciones opciones);

        ApiResp CAMBIOS_NOMENCLATURA_DATOS_EMPRESA();

        List<DTO_AlbLiqLinCosecha> GET_V_ALB_LIQ_LIN_BY_FILTROS(CosechasCondicion cond);
        List<DTO_AlbLiqLinCosecha> GET_LOTES_COSECHA_PARA_COPAGES(CosechasCondicion cond);

        List<DTO_AlbLiqLinTotalCosecha> GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION(CosechasCondicion cond);
        /// <summary>
        /// Returns the data for the DARPA spreadsheet of one campaign year.
        /// </summary>
        DarpaExcelResponseDto GetDatosDarpaExcel(int campanya);
    }
}
