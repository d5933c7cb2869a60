/*
 * Sends fichaje requests to the service as GET calls whose data all travel as query parameters.
 * There are three variants: by id and password, the same plus a concepto, and by CodigoUsuario
 * plus a concepto. Each variant builds its request under the base UrlPart and executes it
 * synchronously through the base client. A status other than 200 is turned into a
 * FichajesReturnType built from true and the RestSharp error message.
 */
using BelteFen;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class FichajesRepository : Repository<FichajesDTO>, IFichajesRepository
    {
        public FichajesRepository(RestClient proxy)
            : base(proxy, "Fichajes")
        { }

        public FichajesReturnType DoFichaje(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas)
        {
            // With Method.Get, RestSharp places every AddParameter value in the query string.
            RestRequest peticio = new RestRequest(UrlPart + "/DoFichaje", Method.Get);
            peticio.AddParameter("id_fichaje", id_fichaje);
            peticio.AddParameter("pwd_fichaje", pwd_fichaje);
            peticio.AddParameter("origen", origen);
            peticio.AddParameter("metodo_fichaje", metodo_fichaje);
            peticio.AddParameter("maquina", maquina);
            peticio.AddParameter("centro", centro);
            // The cast sends the enum's numeric value rather than its member name.
            peticio.AddParameter("tipo", (int)tipo);
            // A null persona or notas is replaced by an empty string, so the parameter is still
            // sent, with an empty value.
            peticio.AddParameter("persona", persona ?? "");
            peticio.AddParameter("notas", notas ?? "");
            var respostaServidor = proxy.Execute<FichajesReturnType>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            // Only exactly 200 counts as success. A 201, a 204, or status 0 from a transport
            // failure takes the error branch.
            if (codiEstat != HttpStatusCode.OK)
            {
                return new FichajesReturnType(true, respostaServidor.ErrorMessage);
            }
            // On 200 the deserialized body is returned as is, which is null if the body could not
            // be read as FichajesReturnType.
            return respostaServidor.Data;
        }

        /// <summary>
        /// Sends the same request as DoFichaje to the DoFichajeConcepto route, with one extra
        /// concepto parameter that is also sent empty when null.
        /// </summary>
        public FichajesReturnType DoFichajeConcepto(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto)
        {
            RestRequest peticio = new RestRequest(UrlPart + "/DoFichajeConcepto", Method.Get);
            peticio.AddParameter("id_fichaje", id_fichaje);
            peticio.AddParameter("pwd_fichaje", pwd_fichaje);
            peticio.AddParameter("origen", origen);
            peticio.AddParameter("metodo_fichaje", metodo_fichaje);
            peticio.AddParameter("maquina", maquina);
            peticio.AddParameter("centro", centro);
            peticio.AddParameter("tipo", (int)tipo);
            peticio.AddParameter("persona", persona ?? "");
            peticio.AddParameter("notas", notas ?? "");
            peticio.AddParameter("concepto", concepto ?? "");
            var respostaServidor = proxy.Execute<FichajesReturnType>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            if (codiEstat != HttpStatusCode.OK)
            {
                return new FichajesReturnType(true, respostaServidor.ErrorMessage);
            }
            return respostaServidor.Data;
        }
        /// <summary>
        /// Identifies the person by CodigoUsuario alone, with no id or password, and otherwise
        /// sends the same fields as DoFichajeConcepto.
        /// </summary>
        public FichajesReturnType DoFichajeByCodigoOperario(string CodigoUsuario, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto)
        {
            RestRequest peticio = new RestRequest(UrlPart + "/DoFichajeByCodigoOperario", Method.Get);
            peticio.AddParameter("CodigoUsuario", CodigoUsuario);
            peticio.AddParameter("origen", origen);
            peticio.AddParameter("metodo_fichaje", metodo_fichaje);
            peticio.AddParameter("maquina", maquina);
            peticio.AddParameter("centro", centro);
            peticio.AddParameter("tipo", (int)tipo);
            peticio.AddParameter("persona", persona ?? "");
            peticio.AddParameter("notas", notas ?? "");
            peticio.AddParameter("concepto", concepto ?? "");
            var respostaServidor = proxy.Execute<FichajesReturnType>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            if (codiEstat != HttpStatusCode.OK)
            {
                return new FichajesReturnType(true, respostaServidor.ErrorMessage);
            }
            return respostaServidor.Data;
        }
        /// <summary>
        /// Lower-case alias for the base class's Proxy client, used by all three methods.
        /// </summary>
        private RestClient proxy => Proxy;
    }
}
