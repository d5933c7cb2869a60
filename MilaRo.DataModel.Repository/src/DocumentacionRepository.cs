/*
 * Client-side gateway for the documentation service: each method builds a RestSharp request by
 * appending a route to the base's UrlPart, runs it synchronously on the shared client, and maps
 * the reply to a flag, a count, a DTO, a list or a file on disk. Lookups of albaranes, pedidos,
 * hojas de carga and órdenes de producción put the numero in the path and the serie in the query
 * string. Failure handling differs by method: some rely on the deserializer's default, some turn a
 * non-200 status into false, zero or null, and the attachment methods throw with text assembled by
 * MensajeError. The serie/numero overload of Subir fills those keys into the DTO and delegates to
 * the multipart upload overload.
 */
using BelteFen;
using MilaRo.DataModel;
using MilaRo.DataModel.Repository;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public class DocumentacionRepository : Repository<DocumentacionDto>, IDocumentacionRepository
    {
        #region Constructors

        public DocumentacionRepository(RestClient proxy) :
            base(proxy, "Documentacion")
        {

        }

        #endregion

        #region Properties
        /// <summary>
        /// Lower-case alias for the base class's Proxy, so every method below sends through the
        /// same RestClient the repository was built with.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Asks whether the purchase albarán exists; e.g. serie "A" and numero 125 request
        /// "{UrlPart}/existAlbaranesCompra/125?serie=A". The status code is not checked, so a
        /// failed or unparsable reply yields Data's default, false.
        /// </summary>
        public bool existAlbaranCompra(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/existAlbaranesCompra/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<bool>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Same pattern as existAlbaranCompra on the existAlbaranVenta route; an error reply also
        /// comes back as false through the default of Data.
        /// </summary>
        public bool existAlbaranVenta(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/existAlbaranVenta/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<bool>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Unlike the albarán checks, any status other than 200 is mapped to false explicitly
        /// before Data is read.
        /// </summary>
        public bool ExistHojaCargaCabecera(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/HojaCargaExist/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<bool>(
               request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            return response.Data;

        }

        /// <summary>
        /// Both the EAN and the lot travel in the query string rather than the path; an unreachable
        /// service or a bad reply gives false.
        /// </summary>
        public bool existLote(string eanArticle, string lote)
        {

            var request = new RestRequest(
                UrlPart + "/existLote", Method.Get)
                .AddQueryParameter("eanArticle", eanArticle)
                .AddQueryParameter("lote", lote);

            var response = proxy.Execute<bool>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Follows the serie/numero path pattern with no status check, so a failure reads as "does
        /// not exist".
        /// </summary>
        public bool existOrdenProduccion(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/existOrdenesProduccion/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<bool>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Returns false for any non-200 status, so a server error and a missing order look the
        /// same to the caller.
        /// </summary>
        public bool ExistPedCompra(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/ExistPedidoCompra/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<bool>(
                request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            return response.Data;

        }

        /// <summary>
        /// Sales counterpart of ExistPedCompra, with the same rule that turns any non-200 status
        /// into false.
        /// </summary>
        public bool ExistPedVenta(string serie, long numero)
        {

            var request = new RestRequest(
              string.Format(
              "{0}/ExistPedidoVenta/{1}",
              this.UrlPart,
              numero), Method.Get)
              .AddQueryParameter("serie", serie);

            var response = proxy.Execute<bool>(
                request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            return response.Data;

        }

        /// <summary>
        /// Fetches the short purchase albarán; because no status is checked, a missing document and
        /// an error both surface as null Data.
        /// </summary>
        public AlbaranesCompraShortAppDto GetAlbaranesCompra(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/getAlbaranesCompra/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);
            var response = proxy.Execute<AlbaranesCompraShortAppDto>(
                request);
            return response.Data;

        }

        /// <summary>
        /// The route segment here is getAlbaranVenta, singular, unlike the purchase route; errors
        /// yield null.
        /// </summary>
        public AlbaranesVentaShortAppDto GetAlbaranesVenta(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/getAlbaranVenta/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);
            var response = proxy.Execute<AlbaranesVentaShortAppDto>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Returns the centre list as deserialized; on any failure Data is null rather than an
        /// empty list, so callers must handle null.
        /// </summary>
        public List<CentrosShortAppDto> getCentros()
        {
            var request = new RestRequest(
                UrlPart + "/centros", Method.Get);
            var response = proxy.Execute<
                List<CentrosShortAppDto>>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Returns null for any non-200 status; it shares the serie/numero key with
        /// ExistHojaCargaCabecera.
        /// </summary>
        public HojasCargaCabeceraShortAppDto GetHojaCargaCabecera(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/HojaCarga/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<HojasCargaCabeceraShortAppDto>(
               request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;

        }

        /// <summary>
        /// Query-string lookup mirroring existLote; a failed call gives null.
        /// </summary>
        public LotesShortAppDto GetLotes(string eanArticle, string lote)
        {

            var request = new RestRequest(
                UrlPart + "/getLote", Method.Get)
                .AddQueryParameter("eanArticle", eanArticle)
                .AddQueryParameter("lote", lote);

            var response = proxy.Execute<LotesShortAppDto>(
                request);
            return response.Data;

        }

        /// <summary>
        /// The id goes as a query parameter and the body is deserialized as a string; a failure
        /// yields null.
        /// </summary>
        public string GetNombrePersona(string id)
        {
            var request = new RestRequest(
                       UrlPart + "/PedirNombrePersona", Method.Get)
                       .AddQueryParameter("id", id);

            var response = proxy.Execute<string>(
                request);
            return response.Data;
        }

        public OrdenesProduccionShortAppDto GetOrdenProduccion(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/getOrdenesProduccion/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);
            var response = proxy.Execute<OrdenesProduccionShortAppDto>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Takes no arguments and checks no status, so a failed call returns null.
        /// </summary>
        public ParametrosFTPDto GetParametrosFTP()
        {
            var request = new RestRequest(
                UrlPart + "/getParametrosFtp", Method.Get);
            var response = proxy.Execute<
                ParametrosFTPDto>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Non-200 replies become null, so a missing order and a service error are not told apart
        /// here.
        /// </summary>
        public PedCompraShortAppDto GetPedCompra(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/PedidoCompra/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<PedCompraShortAppDto>(
               request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;

        }

        public PedVentaShortAppDto GetPedVenta(string serie, long numero)
        {

            var request = new RestRequest(
                string.Format(
                "{0}/PedidoVenta/{1}",
                this.UrlPart,
                numero), Method.Get)
                .AddQueryParameter("serie", serie);

            var response = proxy.Execute<PedVentaShortAppDto>(
               request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;

        }

        /// <summary>
        /// Total size of the documentation list, used together with GetSkipBatch for paging; any
        /// non-200 status returns 0, the same value as an empty list.
        /// </summary>
        public int GetSizeListaDocumentacion()
        {
            var request = new RestRequest(
                             UrlPart + "/SizeListDocumentacion", Method.Get);
            var response = proxy.Execute<int>(
                request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return 0;
            }
            return response.Data;
        }

        /// <summary>
        /// Builds "{UrlPart}/GetSkipBatch/{skip}/{batch}", e.g. skip 40 and batch 20 give
        /// ".../GetSkipBatch/40/20". A non-200 status yields a null sequence rather than an empty
        /// one.
        /// </summary>
        public async Task<IEnumerable<DocumentacionDto>> GetSkipBatch(int skip, int batch)
        {
            var request = new RestRequest(
                string.Format(
                "{0}/GetSkipBatch/{1}/{2}",
                this.UrlPart,
                skip, batch), Method.Get);

            var response = proxy.Execute<IEnumerable<DocumentacionDto>>(
                request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;

        }

        /// <summary>
        /// Document type list; on failure the result is null.
        /// </summary>
        public List<Documentacion_tiposDto> getTiposDocumentacion()
        {
            var request = new RestRequest(
                UrlPart + "/tipoDocumentos", Method.Get);
            var response = proxy.Execute<
                List<Documentacion_tiposDto>>(
                request);
            return response.Data;

        }

        /// <summary>
        /// Lists the attachments of one document keyed by tipo, serie and numero in the query
        /// string. A non-200 reply throws with MensajeError's text, while a 200 with no body
        /// returns an empty list, so callers never get null.
        /// </summary>
        public List<DocumentacionDto> ListarPorDocumento(short tipo, string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/PorDocumento", Method.Get);
            AddClaveDocumento(request, tipo, serie, numero);
            var response = proxy.Execute<List<DocumentacionDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(MensajeError(response, "No se ha podido cargar la documentación"));
            return response.Data ?? new List<DocumentacionDto>();
        }

        /// <summary>
        /// Uses the same key as ListarPorDocumento on the /Cuenta sub-route, but a non-200 status
        /// returns 0 instead of throwing.
        /// </summary>
        public int ContarPorDocumento(short tipo, string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/PorDocumento/Cuenta", Method.Get);
            AddClaveDocumento(request, tipo, serie, numero);
            var response = proxy.Execute<int>(request);
            if (response.StatusCode != HttpStatusCode.OK) return 0;
            return response.Data;
        }

        /// <summary>
        /// Writes serie and numero into the given DTO, or into a fresh one when datos is null, so
        /// the caller's object is changed, then delegates to the four-argument overload. A numero
        /// of 0 or less is stored but later left out of the form by that overload's &gt; 0 check.
        /// </summary>
        public DocumentacionDto Subir(short tipo, string serie, long numero, string rutaFichero, DocumentacionDto datos, string usuario)
        {
            var dto = datos ?? new DocumentacionDto();
            dto.Codigo_serie = serie;
            dto.Codigo_numero = numero;
            return Subir(tipo, rutaFichero, dto, usuario);
        }

        /// <summary>
        /// Posts the file and its metadata as one multipart form to /Upload. Each optional field is
        /// sent only when it has a value: empty strings, null values, a numero of 0 or less and
        /// Guid.Empty are all omitted. Both 200 and 201 count as success; any other status throws
        /// with MensajeError's text.
        /// </summary>
        public DocumentacionDto Subir(short tipo, string rutaFichero, DocumentacionDto datos, string usuario)
        {
            var request = new RestRequest(
                    UrlPart + "/Upload", Method.Post)
                    .AddParameter("tipo", tipo);
            // Forces multipart/form-data encoding for the whole body, so the fields below travel
            // as form parts next to the file.
            request.AlwaysMultipartFormData = true;
            if (!string.IsNullOrEmpty(usuario)) request.AddParameter("usuario", usuario);
            if (datos != null)
            {
                if (!string.IsNullOrEmpty(datos.Fk_cliente)) request.AddParameter("fkCliente", datos.Fk_cliente);
                if (!string.IsNullOrEmpty(datos.Fk_articulo)) request.AddParameter("fkArticulo", datos.Fk_articulo);
                if (!string.IsNullOrEmpty(datos.Lote)) request.AddParameter("lote", datos.Lote);
                if (!string.IsNullOrEmpty(datos.Codigo_serie)) request.AddParameter("codigoSerie", datos.Codigo_serie);
                if (datos.Codigo_numero != null && datos.Codigo_numero > 0) request.AddParameter("codigoNumero", datos.Codigo_numero.Value);
                if (datos.Codigo_unique != null && datos.Codigo_unique != Guid.Empty) request.AddParameter("codigoUnique", datos.Codigo_unique.Value.ToString());
                if (!string.IsNullOrEmpty(datos.Codigo_string)) request.AddParameter("codigoString", datos.Codigo_string);
                if (!string.IsNullOrEmpty(datos.Descripcion)) request.AddParameter("descripcion", datos.Descripcion);
                if (!string.IsNullOrEmpty(datos.Referencia)) request.AddParameter("referencia", datos.Referencia);
                if (!string.IsNullOrEmpty(datos.Notas)) request.AddParameter("notas", datos.Notas);
                // The format has no zone designator and no fractional seconds, so the value is
                // sent as written and anything below one second is dropped.
                if (datos.Fecha_documento != null) request.AddParameter("fechaDocumento", datos.Fecha_documento.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
                if (datos.Fecha_caducidad != null) request.AddParameter("fechaCaducidad", datos.Fecha_caducidad.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
                if (datos.Fk_tipo_doc_secundario != null) request.AddParameter("fkTipoDocSecundario", datos.Fk_tipo_doc_secundario.Value);
                if (datos.Fk_centro != null) request.AddParameter("fkCentro", datos.Fk_centro.Value);
            }
            // The file part is added after all fields; RestSharp reads it from rutaFichero and
            // sends it under that file's own name.
            request.AddFile("fichero", rutaFichero);
            var response = proxy.Execute<DocumentacionDto>(request);
            if (response.StatusCode != HttpStatusCode.Created && response.StatusCode != HttpStatusCode.OK) throw new Exception(MensajeError(response, "No se ha podido subir el fichero"));
            return response.Data;
        }

        /// <summary>
        /// Posts the filter as a JSON body; a non-200 reply throws, and a 200 without a body yields
        /// an empty list.
        /// </summary>
        public List<V_DocumentacionDto> Buscar(DocumentacionBusquedaDto filtro)
        {
            var request = new RestRequest(UrlPart + "/Buscar", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<List<V_DocumentacionDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK) throw new Exception(MensajeError(response, "No se ha podido cargar la documentación"));
            return response.Data ?? new List<V_DocumentacionDto>();
        }

        /// <summary>
        /// Uploads a raw file to the location given by rutaParcial on the /Fichero route, without
        /// creating a documentation record; only 200 counts as success.
        /// </summary>
        public void SubirFichero(string rutaFichero, string rutaParcial, string nombreFichero = null)
        {
            var request = new RestRequest(
                    UrlPart + "/Fichero", Method.Post)
                    .AddParameter("rutaParcial", rutaParcial);
            request.AlwaysMultipartFormData = true;
            // Without nombreFichero the file is sent from disk under its own name; with one, the
            // whole file is read into memory so it can be sent under the given name instead.
            if (string.IsNullOrEmpty(nombreFichero))
                request.AddFile("fichero", rutaFichero);
            else
                request.AddFile("fichero", System.IO.File.ReadAllBytes(rutaFichero), nombreFichero);

            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(MensajeError(response, "No se ha podido subir el fichero"));
        }

        /// <summary>
        /// Downloads the file at rutaParcial and nombre to rutaDestino, replacing any file already
        /// there. A non-200 status or a null body throws before anything is written; an empty but
        /// non-null body produces an empty file.
        /// </summary>
        public void DescargarFichero(string rutaParcial, string nombre, string rutaDestino)
        {
            var request = new RestRequest(UrlPart + "/Fichero", Method.Get)
                .AddQueryParameter("rutaParcial", rutaParcial)
                .AddQueryParameter("nombre", nombre);
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK || response.RawBytes == null)
                throw new Exception(MensajeError(response, "No se ha podido descargar el fichero"));
            System.IO.File.WriteAllBytes(rutaDestino, response.RawBytes);
        }

        /// <summary>
        /// Deletion accepts 204 or 200 as success; any other status throws.
        /// </summary>
        public void BorrarFichero(string rutaParcial, string nombre)
        {
            var request = new RestRequest(UrlPart + "/Fichero", Method.Delete)
                .AddQueryParameter("rutaParcial", rutaParcial)
                .AddQueryParameter("nombre", nombre);
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.NoContent && response.StatusCode != HttpStatusCode.OK)
                throw new Exception(MensajeError(response, "No se ha podido borrar el fichero"));
        }

        /// <summary>
        /// Downloads a stored attachment by its code, adding usuario and equipo to the query only
        /// when they are non-empty; the write and failure rules match DescargarFichero.
        /// </summary>
        public void Descargar(long codigo, string rutaDestino, string usuario, string equipo)
        {
            var request = new RestRequest(UrlPart + "/Download", Method.Get)
                .AddQueryParameter("id", codigo.ToString());
            if (!string.IsNullOrEmpty(usuario)) request.AddQueryParameter("usuario", usuario);
            if (!string.IsNullOrEmpty(equipo)) request.AddQueryParameter("equipo", equipo);
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK || response.RawBytes == null)
                throw new Exception(MensajeError(response, "No se ha podido descargar el fichero"));
            System.IO.File.WriteAllBytes(rutaDestino, response.RawBytes);
        }

        /// <summary>
        /// Sends a partial update of an attachment's fields as a JSON object with PATCH. The
        /// dictionary is copied first, so the caller's map is not modified; a null campos makes
        /// that copy throw ArgumentNullException before any request is sent.
        /// </summary>
        public void ParchearMetadatos(long codigo, System.Collections.Generic.IDictionary<string, object> campos)
        {
            var dto = new System.Collections.Generic.Dictionary<string, object>(campos);
            // Forces the key to the given code and overwrites any "Codigo" entry in campos; e.g.
            // {"Notas": "x", "Codigo": 5} with codigo 9 sends Codigo 9.
            dto["Codigo"] = codigo;
            var request = new RestRequest(UrlPart + "/Metadatos", Method.Patch);
            request.AddJsonBody(dto);
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.NoContent && response.StatusCode != HttpStatusCode.OK)
                throw new Exception(MensajeError(response, "No se han podido guardar los datos del adjunto"));
        }

        /// <summary>
        /// Deletes the record together with its stored file. Only 200 counts as success; the result
        /// is the reply's avisoFtp text, or null when the body is missing or lacks it.
        /// </summary>
        public string EliminarConFichero(long codigo)
        {
            var request = new RestRequest(UrlPart + "/DeleteConFichero", Method.Delete)
                .AddQueryParameter("id", codigo.ToString());
            var response = proxy.Execute<ResultadoEliminarDocumentacion>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(MensajeError(response, "No se ha podido eliminar el adjunto"));
            return response.Data?.avisoFtp;
        }

        /// <summary>
        /// Adds the three-part document key shared by ListarPorDocumento and ContarPorDocumento;
        /// e.g. tipo 3, serie "B" and numero 77 give ?tipo=3&amp;serie=B&amp;numero=77.
        /// </summary>
        private static void AddClaveDocumento(RestRequest request, short tipo, string serie, long numero)
        {
            request.AddQueryParameter("tipo", tipo.ToString());
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
        }

        /// <summary>
        /// Builds the exception text from the response body with whitespace and surrounding quotes
        /// trimmed; when the body is blank it uses the transport exception's message, or else the
        /// status description. E.g. the body "\"Sin permiso\"" with the context "No se ha podido
        /// subir el fichero" gives "No se ha podido subir el fichero: Sin permiso"; if every source
        /// is blank, only the context is returned.
        /// </summary>
        private static string MensajeError(RestResponse response, string contexto)
        {
            var cuerpo = response.Content;
            if (string.IsNullOrWhiteSpace(cuerpo))
                cuerpo = response.ErrorException?.Message ?? response.StatusDescription;
            else
                cuerpo = cuerpo.Trim().Trim('"');
            return string.IsNullOrWhiteSpace(cuerpo) ? contexto : contexto + ": " + cuerpo;
        }

        #endregion

        #region DTOs auxiliares
        /// <summary>
        /// Deserialization target for the /DeleteConFichero reply; EliminarConFichero reads only
        /// avisoFtp from it.
        /// </summary>
        private class ResultadoEliminarDocumentacion
        {
            public bool eliminado { get; set; }
            public string avisoFtp { get; set; }
        }
        #endregion
    }
}
