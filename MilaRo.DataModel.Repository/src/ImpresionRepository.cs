/*
 * Fetches report data from a remote service. Each public method posts a filter object as JSON to
 * an action under the configured path, and all but GetVencimientosIds return a DataSet. Most
 * methods delegate to Pide, which builds "{path}/{accion}", checks the HTTP status, the ApiResp
 * error flag and the payload, then decompresses the payload string and deserializes it as JSON.
 * GetDataSetDocumento and GetDataSetDiario repeat those steps inline. Failures surface as
 * ApplicationException rather than a null result, so callers need to catch it.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio de documentos para impresión.
    /// </summary>
    public class ImpresionRepository : IImpresionRepository
    {
        /// <summary>
        /// Client shared by every request; its base address is combined with path to form each URL.
        /// </summary>
        private readonly RestClient proxy;
        /// <summary>
        /// Prefix put before every action name; for example, with path "p", GetDataSetTarifas posts
        /// to "p/Tarifas".
        /// </summary>
        private readonly string path;

        public ImpresionRepository(RestClient proxy, string path)
        {
            this.proxy = proxy;
            this.path = path;
        }

        /// <summary>
        /// Same checks, order and messages as Pide, with the action fixed to "Documento".
        /// </summary>
        public System.Data.DataSet GetDataSetDocumento(ImpresionDocumentoRequestDto request)
        {
            var restReq = new RestRequest($"{path}/Documento", Method.Post);
            restReq.AddJsonBody(request);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(restReq);
            // A non-OK status or a missing body raises an ApplicationException. Its text holds the
            // numeric and named status, such as "Error 404 NotFound ...", plus RestSharp's
            // ErrorMessage when one is present.
            if (response.StatusCode != System.Net.HttpStatusCode.OK || response.Data == null)
            {
                throw new ApplicationException($"Error {(int)response.StatusCode} {response.StatusCode} al pedir los datos de impresión al servidor." +
                    $"{(string.IsNullOrEmpty(response.ErrorMessage) ? "" : " " + response.ErrorMessage)}");
            }
            // The server can answer OK yet flag a logical error. In that case the text from
            // ApiResp.ToString with the Error literal type becomes the exception message.
            if (response.Data.Error)
            {
                throw new ApplicationException(response.Data.ToString(TypeLiteralEnum.Error));
            }
            // Checked here because JsonObject is the input handed to DecompressString on the next
            // step.
            if (response.Data.JsonObject == null)
            {
                throw new ApplicationException("El servidor no ha devuelto datos de impresión.");
            }
            // DecompressString restores the JSON text, and DeserializeJsonToDataSet turns it into
            // tables.
            return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
        }

        /// <summary>
        /// Same flow as GetDataSetDocumento, but against "{path}/Diario" and with messages that
        /// refer to the "diario" data.
        /// </summary>
        public System.Data.DataSet GetDataSetDiario(ImpresionDocumentoRequestDto request)
        {
            var restReq = new RestRequest($"{path}/Diario", Method.Post);
            restReq.AddJsonBody(request);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(restReq);
            if (response.StatusCode != System.Net.HttpStatusCode.OK || response.Data == null)
            {
                throw new ApplicationException($"Error {(int)response.StatusCode} {response.StatusCode} al pedir los datos del diario al servidor." +
                    $"{(string.IsNullOrEmpty(response.ErrorMessage) ? "" : " " + response.ErrorMessage)}");
            }
            if (response.Data.Error)
            {
                throw new ApplicationException(response.Data.ToString(TypeLiteralEnum.Error));
            }
            if (response.Data.JsonObject == null)
            {
                throw new ApplicationException("El servidor no ha devuelto datos del diario.");
            }
            return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
        }

        public System.Data.DataSet GetDataSetLiquidaciones(List<CosechasCondicion> condiciones)
        {
            // This wrapper and those below only choose the action name and the body; all
            // validation and decoding happen in Pide.
            return Pide("Liquidaciones", condiciones);
        }

        public System.Data.DataSet GetDataSetRetenciones(FacturacionCondicion condicion)
        {
            return Pide("Retenciones", condicion);
        }

        public System.Data.DataSet GetDataSetDiarioFacturasCompraYLiquidaciones(List<CosechasCondicion> condiciones)
        {
            return Pide("DiarioFacturasCompraYLiquidaciones", condiciones);
        }

        public System.Data.DataSet GetDataSetPagosCuenta(List<CosechasCondicion> condiciones)
        {
            return Pide("PagosCuenta", condiciones);
        }

        public System.Data.DataSet GetDataSetInformesCosecha(string informe, List<CosechasCondicion> condiciones)
        {
            // informe becomes an extra path segment; for example, "Resumen" posts to
            // "{path}/InformesCosecha/Resumen".
            return Pide($"InformesCosecha/{informe}", condiciones);
        }

        public System.Data.DataSet GetDataSetAvisosCosecha(DocumentacionElectronicaInfo info)
        {
            // The body here is a single DocumentacionElectronicaInfo object, not a list.
            return Pide("AvisosCosechaDocumento", info);
        }

        public System.Data.DataSet GetDataSetDiarioVencimientos(List<VencimientosCondicion> condiciones)
        {
            return Pide("DiarioVencimientos", condiciones);
        }

        public System.Data.DataSet GetDataSetRecibosVencimientos(List<Guid> ids)
        {
            // The ids travel as a JSON array of GUID strings.
            return Pide("RecibosVencimientos", ids);
        }

        public System.Data.DataSet GetDataSetCopages(List<SerieNumero> documentos)
        {
            return Pide("Copages", documentos);
        }

        public System.Data.DataSet GetDataSetOpCerradas(List<ProduccionCondicion> condiciones)
        {
            return Pide("OpCerradas", condiciones);
        }

        public System.Data.DataSet GetDataSetOpPropuestas(List<Guid> ids)
        {
            return Pide("OpPropuestas", ids);
        }

        public System.Data.DataSet GetDataSetOpLanzadas(List<Guid> ids)
        {
            return Pide("OpLanzadas", ids);
        }

        public System.Data.DataSet GetDataSetDiarioProduccion(List<ProduccionCondicion> condiciones)
        {
            return Pide("DiarioProduccion", condiciones);
        }

        public System.Data.DataSet GetDataSetSellosUtilizados(List<ProduccionCondicion> condiciones)
        {
            return Pide("SellosUtilizados", condiciones);
        }

        public System.Data.DataSet GetDataSetDiarioOperaciones(List<ProduccionCondicion> condiciones)
        {
            return Pide("DiarioOperaciones", condiciones);
        }

        public System.Data.DataSet GetDataSetInformeProduccion(Condicion condicion)
        {
            return Pide("InformeProduccion", condicion);
        }

        public System.Data.DataSet GetDataSetFichaMarcajes(List<ProduccionCondicion> condiciones)
        {
            return Pide("FichaMarcajes", condiciones);
        }

        public System.Data.DataSet GetDataSetDiarioTraspasos(ProduccionCondicion condicion)
        {
            return Pide("DiarioTraspasos", condicion);
        }

        public System.Data.DataSet GetDataSetFichaPersonas(PersonasCondicion condicion)
        {
            return Pide("FichaPersonas", condicion);
        }

        public System.Data.DataSet GetDataSetRepresentantes(PersonasCondicion condicion)
        {
            return Pide("Representantes", condicion);
        }

        public System.Data.DataSet GetDataSetClientesPorRepresentante(PersonasCondicion condicion)
        {
            return Pide("ClientesPorRepresentante", condicion);
        }

        public System.Data.DataSet GetDataSetEtiquetasPersonas(PersonasCondicion condicion)
        {
            return Pide("EtiquetasPersonas", condicion);
        }

        public System.Data.DataSet GetDataSetLibroSocios(PersonasCondicion condicion)
        {
            return Pide("LibroSocios", condicion);
        }

        public System.Data.DataSet GetDataSetCensoTerceros()
        {
            // This action takes no filter, so an empty anonymous object is posted; it serializes
            // as {} and the request still carries a JSON body.
            return Pide("CensoTerceros", new {});
        }

        public System.Data.DataSet GetDataSetCensoEntidades()
        {
            return Pide("CensoEntidades", new {});
        }

        public System.Data.DataSet GetDataSetRegistroEnvasadores()
        {
            return Pide("RegistroEnvasadores", new {});
        }

        public System.Data.DataSet GetDataSetRegistroProductores(string tipoSeccion, bool registroUnico)
        {
            // Both parameters ride in the query string, and the body is {}. A null tipoSeccion
            // becomes an empty value and the flag is written in lowercase. For example, ("A B",
            // true) gives "RegistroProductores?tipoSeccion=A%20B&registroUnico=true".
            return Pide($"RegistroProductores?tipoSeccion={Uri.EscapeDataString(tipoSeccion ?? "")}&registroUnico={(registroUnico ? "true" : "false")}", new {});
        }

        public System.Data.DataSet GetDataSetExpedientes(List<ExpedientesCondicion> condiciones)
        {
            return Pide("Expedientes", condiciones);
        }

        public System.Data.DataSet GetDataSetExpedientesDocumento(string documento, List<Guid> ids)
        {
            // documento is escaped so that characters such as "/" or spaces stay inside one path
            // segment; for example, "F/1" becomes "F%2F1".
            return Pide($"ExpedientesDocumento/{Uri.EscapeDataString(documento)}", ids);
        }

        public System.Data.DataSet GetDataSetExpedientesBoletinAnalisis(Guid idCalidad)
        {
            // The Guid goes into the query string in its default hyphenated form, and the body is
            // only {}.
            return Pide($"ExpedientesBoletinAnalisis?idCalidad={idCalidad}", new {});
        }

        public System.Data.DataSet GetDataSetExpedientesMarcas(List<ExpedientesCondicion> condiciones)
        {
            return Pide("ExpedientesMarcas", condiciones);
        }

        public System.Data.DataSet GetDataSetHojasFichajes(Condicion condicion)
        {
            return Pide("HojasFichajes", condicion);
        }

        public System.Data.DataSet GetDataSetPlanificacionAusencias(Condicion condicion)
        {
            return Pide("PlanificacionAusencias", condicion);
        }

        public System.Data.DataSet GetDataSetInformeTrabajador(Condicion condicion)
        {
            return Pide("InformeTrabajador", condicion);
        }

        public System.Data.DataSet GetDataSetNumPerfiles(Condicion condicion)
        {
            return Pide("NumPerfiles", condicion);
        }

        public System.Data.DataSet GetDataSetIncidenciasFichajes(Condicion condicion)
        {
            return Pide("IncidenciasFichajes", condicion);
        }

        public System.Data.DataSet GetDataSetCalendarioOperarios(Condicion condicion)
        {
            return Pide("CalendarioOperarios", condicion);
        }

        public System.Data.DataSet GetDataSetLibrosRegistro(int libro, List<LibrosCondicion> condiciones)
        {
            // The book number goes in the query string while the conditions travel in the body;
            // for example, libro 3 posts to "{path}/LibrosRegistro?libro=3".
            return Pide($"LibrosRegistro?libro={libro}", condiciones);
        }

        public System.Data.DataSet GetDataSetMovimientosLibros(List<LibrosCondicion> condiciones)
        {
            return Pide("MovimientosLibros", condiciones);
        }

        public System.Data.DataSet GetDataSetInventarioPorMes(FiltroInventario filtro)
        {
            return Pide("InventarioPorMes", filtro);
        }

        public System.Data.DataSet GetDataSetVentasEmcsColor(List<FacturacionCondicion> condiciones)
        {
            return Pide("VentasEmcsColor", condiciones);
        }

        public System.Data.DataSet GetDataSetFotoEmpresa(Condicion condicion)
        {
            return Pide("FotoEmpresa", condicion);
        }

        public System.Data.DataSet GetDataSetPsCalidad(List<SerieNumero> documentos)
        {
            return Pide("PsCalidad", documentos);
        }

        public System.Data.DataSet GetDataSetAnaliticasTratamientos(List<InventarioCondicion> condiciones)
        {
            return Pide("AnaliticasTratamientos", condiciones);
        }

        public System.Data.DataSet GetDataSetTarifas(ArticulosCondicion condicion)
        {
            return Pide("Tarifas", condicion);
        }

        public System.Data.DataSet GetDataSetDiarioAbcCosechas(CosechasCondicion condicion)
        {
            return Pide("DiarioAbcCosechas", condicion);
        }

        public System.Data.DataSet GetDataSetEtiquetasArticulos(ArticulosCondicion condicion)
        {
            return Pide("EtiquetasArticulos", condicion);
        }

        public System.Data.DataSet GetDataSetRegistroFitosanitario(List<FacturacionCondicion> condiciones)
        {
            return Pide("RegistroFitosanitario", condiciones);
        }

        public System.Data.DataSet GetDataSetLibroAceite(int tipo, CosechasCondicion condicion)
        {
            // Same pattern as GetDataSetLibrosRegistro: tipo goes in the query string as an
            // integer and the condition goes in the body.
            return Pide($"LibroAceite?tipo={tipo}", condicion);
        }

        public System.Data.DataSet GetDataSetActaMuestras(string origen, List<SerieNumero> documentos)
        {
            // origen goes into the query string and the document list into the body.
            return Pide($"ActaMuestras?origen={origen}", documentos);
        }

        public System.Data.DataSet GetDataSetExcelArticulosPersonas()
        {
            // Another action without a filter that posts {}.
            return Pide("ExcelArticulosPersonas", new {});
        }

        /// <summary>
        /// Returns the ids directly instead of a DataSet, so it bypasses Pide. Only the HTTP status
        /// and a null body are checked, because there is no ApiResp error flag to read.
        /// </summary>
        public List<Guid> GetVencimientosIds(List<VencimientosCondicion> condiciones)
        {
            var request = new RestRequest($"{path}/VencimientosIds", Method.Post);
            request.AddJsonBody(condiciones);
            RestResponse<List<Guid>> response = proxy.Execute<List<Guid>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK || response.Data == null)
            {
                throw new ApplicationException($"Error {(int)response.StatusCode} {response.StatusCode} al pedir los vencimientos al servidor." +
                    $"{(string.IsNullOrEmpty(response.ErrorMessage) ? "" : " " + response.ErrorMessage)}");
            }
            return response.Data;
        }

        /// <summary>
        /// Shared path for the report methods. accion may already carry extra segments or a query
        /// string, and it is appended after "{path}/". cuerpo can be any object the client
        /// serializes to JSON. The checks run status and body first, then the Error flag, then the
        /// payload, so each later step can rely on what the earlier one verified.
        /// </summary>
        private System.Data.DataSet Pide(string accion, object cuerpo)
        {
            var request = new RestRequest($"{path}/{accion}", Method.Post);
            request.AddJsonBody(cuerpo);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK || response.Data == null)
            {
                throw new ApplicationException($"Error {(int)response.StatusCode} {response.StatusCode} al pedir los datos de impresión al servidor." +
                    $"{(string.IsNullOrEmpty(response.ErrorMessage) ? "" : " " + response.ErrorMessage)}");
            }
            if (response.Data.Error)
            {
                throw new ApplicationException(response.Data.ToString(TypeLiteralEnum.Error));
            }
            if (response.Data.JsonObject == null)
            {
                throw new ApplicationException("El servidor no ha devuelto datos de impresión.");
            }
            // Exceptions raised while decompressing or deserializing reach the caller unchanged,
            // because nothing here catches them.
            return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
        }
    }
}
