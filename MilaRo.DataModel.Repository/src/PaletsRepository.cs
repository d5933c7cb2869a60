/*
 * Wraps the server's palet endpoints on top of the table operations inherited from the base
 * repository, sending every call through the inherited Proxy client and building each route under
 * UrlPart. Each method builds a RestRequest, executes it, and turns a non-200 status, or a missing
 * deserialized body, into an ApiResp with Error set through Error<T>. Most endpoints answer with
 * an ApiResp envelope that is returned as received. PaletsDeOp instead receives a bare list and
 * wraps it itself. The Propuesta methods are GETs that fetch a proposal, and their counterparts
 * POST a request object to produce the result.
 */
using System.Collections.Generic;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio de palets. Añade a las operaciones de la tabla (heredadas) las etiquetas de palet
    /// de documento y de traspaso, y los palets de una OP.
    /// </summary>
    public class PaletsRepository : Repository<PaletsDto>, IPaletsRepository
    {
        /// <summary>
        /// Shorthand for the inherited Proxy client, so every request in this class goes through
        /// the same RestClient passed to the constructor.
        /// </summary>
        private RestClient proxy => Proxy;

        public PaletsRepository(RestClient proxy) : base(proxy, "Palets")
        {
        }

        public ApiResp<EtiquetasPaletsPropuestaDto> PropuestaEtiquetasDocumento(TipoDoc tipo, string serie, long numero, short linea)
        {
            var req = new RestRequest($"{UrlPart}/EtiquetasDocumento/Propuesta", Method.Get);

            // The enum is sent as its integer value rather than its name, so a member whose
            // underlying value is 3 travels as "3".
            req.AddQueryParameter("tipo", ((int)tipo).ToString());
            req.AddQueryParameter("serie", serie);
            req.AddQueryParameter("numero", numero.ToString());
            req.AddQueryParameter("linea", linea.ToString());

            // The body is deserialized as the ApiResp envelope. If the server's JSON does not
            // match it, Data stays null and the check below reports an error even on a 200.
            var resp = proxy.Execute<ApiResp<EtiquetasPaletsPropuestaDto>>(req);

            if (resp.StatusCode != System.Net.HttpStatusCode.OK || resp.Data is null)
                return Error<EtiquetasPaletsPropuestaDto>(resp);

            return resp.Data;
        }

        public ApiResp<EtiquetasPaletsResultadoDto> EtiquetasDocumento(EtiquetasPaletsDocumentoPeticion peticion)
        {
            var req = new RestRequest($"{UrlPart}/EtiquetasDocumento", Method.Post);

            req.AddJsonBody(peticion);

            // Same envelope handling as the proposal call: a 200 whose body cannot be read as
            // ApiResp still ends in Error<T>.
            var resp = proxy.Execute<ApiResp<EtiquetasPaletsResultadoDto>>(req);

            if (resp.StatusCode != System.Net.HttpStatusCode.OK || resp.Data is null)
                return Error<EtiquetasPaletsResultadoDto>(resp);

            return resp.Data;
        }

        public ApiResp<EtiquetasPaletsPropuestaDto> PropuestaEtiquetasTraspaso(System.Guid idLinea)
        {
            var req = new RestRequest($"{UrlPart}/EtiquetasTraspaso/Propuesta", Method.Get);

            // The Guid goes out in its default hyphenated text form.
            req.AddQueryParameter("idLinea", idLinea.ToString());

            var resp = proxy.Execute<ApiResp<EtiquetasPaletsPropuestaDto>>(req);

            if (resp.StatusCode != System.Net.HttpStatusCode.OK || resp.Data is null)
                return Error<EtiquetasPaletsPropuestaDto>(resp);

            return resp.Data;
        }

        public ApiResp<EtiquetasPaletsResultadoDto> EtiquetasTraspaso(EtiquetasPaletsTraspasoPeticion peticion)
        {
            var req = new RestRequest($"{UrlPart}/EtiquetasTraspaso", Method.Post);

            req.AddJsonBody(peticion);

            var resp = proxy.Execute<ApiResp<EtiquetasPaletsResultadoDto>>(req);

            if (resp.StatusCode != System.Net.HttpStatusCode.OK || resp.Data is null)
                return Error<EtiquetasPaletsResultadoDto>(resp);

            return resp.Data;
        }

        public ApiResp BorrarPaletsLinea(BorrarPaletsLineaPeticion peticion)
        {
            var req = new RestRequest($"{UrlPart}/BorrarDeLinea", Method.Post);

            req.AddJsonBody(peticion);

            // This call uses the non-generic ApiResp envelope, so the error branch builds
            // Error<object> to carry the message.
            var resp = proxy.Execute<ApiResp>(req);

            if (resp.StatusCode != System.Net.HttpStatusCode.OK || resp.Data is null)
                return Error<object>(resp);

            return resp.Data;
        }

        public ApiResp<List<PaletsDto>> PaletsDeOp(string serie, long numero)
        {
            var req = new RestRequest($"{UrlPart}/Op", Method.Get);

            req.AddQueryParameter("serie", serie);
            req.AddQueryParameter("numero", numero.ToString());

            // Unlike the other calls, this endpoint's body is read as a plain list with no ApiResp
            // envelope around it.
            var resp = proxy.Execute<List<PaletsDto>>(req);

            // Only the status is checked here, so a 200 with an empty or unreadable body is still
            // a success.
            if (resp.StatusCode != System.Net.HttpStatusCode.OK)
                return Error<List<PaletsDto>>(resp);

            // A null Data becomes an empty list, so on success Value is never null and callers can
            // iterate it directly.
            return new ApiResp<List<PaletsDto>> { Value = resp.Data ?? new List<PaletsDto>() };
        }

        public ApiResp<List<PaletsDto>> GuardarPaletsOp(List<PaletsDto> palets)
        {
            var req = new RestRequest($"{UrlPart}/Op/Guardar", Method.Post);

            // A null argument is sent as an empty JSON array rather than as no body.
            req.AddJsonBody(palets ?? new List<PaletsDto>());

            var resp = proxy.Execute<ApiResp<List<PaletsDto>>>(req);

            if (resp.StatusCode != System.Net.HttpStatusCode.OK || resp.Data is null)
                return Error<List<PaletsDto>>(resp);

            return resp.Data;
        }

        public ApiResp BorrarPaletsOp(List<string> sscc)
        {
            var req = new RestRequest($"{UrlPart}/Op/Borrar", Method.Post);

            // As in GuardarPaletsOp, a null list of SSCC codes is posted as an empty array.
            req.AddJsonBody(sscc ?? new List<string>());

            var resp = proxy.Execute<ApiResp>(req);

            if (resp.StatusCode != System.Net.HttpStatusCode.OK || resp.Data is null)
                return Error<object>(resp);

            return resp.Data;
        }

        /// <summary>
        /// The message prefers RestSharp's ErrorMessage, which is set on transport failures, and
        /// falls back to the raw response body. An HTTP error body from the server therefore
        /// becomes the single Error literal.
        /// </summary>
        private static ApiResp<T> Error<T>(RestResponse response) => new()
        {
            Error = true,
            LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } }
        };
    }
}
