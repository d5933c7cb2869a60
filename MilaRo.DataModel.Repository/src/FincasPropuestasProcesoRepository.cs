using System;
using System.Net;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Implementación cliente del repositorio de propuestas de fincas.
    /// Las acciones (Resolver / Anular, etc.) se hacen por POST al servidor.
    /// </summary>
    public class FincasPropuestasProcesoRepository : IFincasPropuestasProcesoRepository
    {
        /// <summary>
        /// Shared client; every Post call runs synchronously on it.
        /// </summary>
        private readonly RestClient proxy;
        /// <summary>
        /// Every action route is built as Base + "/" + action, e.g.
        /// "FincasPropuestasProceso/Resolver".
        /// </summary>
        private const string Base = "FincasPropuestasProceso";

        /// <summary>Último mensaje de error devuelto por el servidor (vacío si Post fue OK).</summary>
        public string UltimoError { get; private set; } = "";

        public FincasPropuestasProcesoRepository(RestClient proxy)
        {
            // The client is stored as given, with no null check; a null proxy fails only on the
            // first Post.
            this.proxy = proxy;
        }

        /// <summary>
        /// Lanza un POST a la ruta dada (relativa a FincasPropuestasProceso) y devuelve true si
        /// el servidor responde 200 OK. En caso de error guarda el Content del servidor
        /// (o el mensaje de error) y lo expone vía <see cref="UltimoError"/>.
        /// </summary>
        private bool Post(string accion, Action<RestRequest> parametros)
        {
            // The error is reset first, so after a successful call UltimoError never holds a
            // message from an earlier failure.
            UltimoError = "";
            RestRequest request = new RestRequest(Base + "/" + accion, Method.Post);
            // The caller's callback adds the parameters before the request is sent; it runs once
            // per call.
            parametros(request);

            RestResponse response = proxy.Execute(request);
            // Only 200 counts as success; any other 2xx status, such as 204, is reported as a
            // failure.
            if (response.StatusCode == HttpStatusCode.OK) return true;

            // Error priority: the server body if it is not blank, then the transport error
            // message, then a generic text naming the status and the action.
            UltimoError = !string.IsNullOrWhiteSpace(response.Content)
                ? response.Content
                : response.ErrorMessage ?? $"Error {response.StatusCode} en {accion}.";
            return false;
        }

        public bool Resolver(Guid id, DateTime fechaResolucion, string usuario, string? observacionAnexa = null)
        {
            return Post("Resolver", (RestRequest r) =>
            {
                // The final true argument asks RestSharp to URL-encode each value.
                r.AddParameter("id", id, true);
                // The "s" format sends a sortable ISO timestamp with no zone, e.g.
                // 2024-03-05T14:30:00.
                r.AddParameter("fechaResolucion", fechaResolucion.ToString("s"), true);
                // A null user is sent as an empty string so that the parameter is always present.
                r.AddParameter("usuario", usuario ?? "", true);
                // The annex note is omitted entirely when null or empty, rather than sent as an
                // empty value.
                if (!string.IsNullOrEmpty(observacionAnexa))
                    r.AddParameter("observacionAnexa", observacionAnexa, true);
            });
        }

        public bool Anular(Guid id, DateTime fechaResolucion, string usuario)
        {
            return Post("Anular", (RestRequest r) =>
            {
                r.AddParameter("id", id, true);
                // Uses the same "s" date format as Resolver, so the server parses both actions the
                // same way.
                r.AddParameter("fechaResolucion", fechaResolucion.ToString("s"), true);
                r.AddParameter("usuario", usuario ?? "", true);
            });
        }

        public bool EliminarProductorDeFinca(string codigoPersona, int idFinca)
        {
            return Post("EliminarProductorDeFinca", (RestRequest r) =>
            {
                // The person code is passed as given; a null value is not replaced with an empty
                // string here.
                r.AddParameter("codigoPersona", codigoPersona, true);
                r.AddParameter("idFinca", idFinca, true);
            });
        }

        public bool BajaDefinitivaPersona(string codigoPersona)
        {
            return Post("BajaDefinitivaPersona", (RestRequest r) =>
            {
                // Returns false with UltimoError set when the server rejects the permanent
                // removal.
                r.AddParameter("codigoPersona", codigoPersona, true);
            });
        }

        public bool BajaFinca(int codigoFinca)
        {
            return Post("BajaFinca", (RestRequest r) =>
            {
                // The farm code is sent as an integer parameter; the int type excludes null
                // values.
                r.AddParameter("codigoFinca", codigoFinca, true);
            });
        }
    }
}
