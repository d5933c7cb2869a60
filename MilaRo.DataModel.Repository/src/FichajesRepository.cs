/*
 * Extends the generic Repository for the "Fichajes" resource with a bulk delete by a list of ids
 * and three GET calls that register a fichaje. The caller is keyed either by id_fichaje and
 * pwd_fichaje or by CodigoUsuario, and two of the calls also send a concepto. Each call builds its
 * URL from the inherited UrlPart and sends it through the proxy alias at the bottom of the class.
 * A non-200 reply becomes a FichajesReturnType carrying true and the client's error message, so
 * callers inspect the result instead of catching.
 */
using BelteFen;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class FichajesRepository : Repository<FichajesDTO>, IFichajesRepository
    {
        public FichajesRepository(RestClient proxy) : base(proxy, "Fichajes") { }

        public bool DeleteByIds(List<Guid> ids)
        {
            // The ids travel in the body of a DELETE request, and only a 200 counts as success, so
            // a 204 reply returns false.
            RestRequest request = new RestRequest(base.UrlPart + "/ByIds", Method.Delete);
            request.AddBody(ids);
            var resp = this.proxy.Execute(request);

            return resp.StatusCode == HttpStatusCode.OK;
        }

        public FichajesReturnType DoFichaje(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas)
        {
            RestRequest request = new RestRequest(base.UrlPart + "/DoFichaje", Method.Get);
            // Each value is added as an encoded GetOrPost parameter, which RestSharp places in the
            // query string of a GET request.
            request.AddParameter("id_fichaje", id_fichaje, true);
            request.AddParameter("pwd_fichaje", pwd_fichaje, true);
            request.AddParameter("origen", origen, true);
            request.AddParameter("metodo_fichaje", metodo_fichaje, true);
            request.AddParameter("maquina", maquina, true);
            request.AddParameter("centro", centro, true);
            // The enum is sent as its numeric value, not its name.
            request.AddParameter("tipo", (int)tipo, true);
            // Null persona and notas are replaced by empty strings so those parameters still carry
            // a value.
            request.AddParameter("persona", persona ?? "", true);
            request.AddParameter("notas", notas ?? "", true);

            var response = this.proxy.Execute<FichajesReturnType>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The first constructor argument is true on every failure path in this class.
                return new FichajesReturnType(true, response.ErrorMessage);
            }

            // A 200 response returns the deserialized Data as it is.
            return response.Data;
        }

        public FichajesReturnType DoFichajeConcepto(string id_fichaje, string pwd_fichaje, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto)
        {
            RestRequest request = new RestRequest(base.UrlPart + "/DoFichajeConcepto", Method.Get);
            request.AddParameter("id_fichaje", id_fichaje, true);
            request.AddParameter("pwd_fichaje", pwd_fichaje, true);
            request.AddParameter("origen", origen, true);
            request.AddParameter("metodo_fichaje", metodo_fichaje, true);
            request.AddParameter("maquina", maquina, true);
            request.AddParameter("centro", centro, true);
            request.AddParameter("tipo", (int)tipo, true);
            request.AddParameter("persona", persona ?? "", true);
            request.AddParameter("notas", notas ?? "", true);
            // Same parameters as DoFichaje plus concepto, which also defaults to an empty string
            // when null.
            request.AddParameter("concepto", concepto ?? "", true);

            var response = this.proxy.Execute<FichajesReturnType>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new FichajesReturnType(true, response.ErrorMessage);
            }

            return response.Data;
        }

        public FichajesReturnType DoFichajeByCodigoOperario(string CodigoUsuario, byte origen, int metodo_fichaje, string maquina, int centro, TipoFichaje tipo, string persona, string notas, string concepto)
        {
            RestRequest request = new RestRequest(base.UrlPart + "/DoFichajeByCodigoOperario", Method.Get);
            // This variant sends CodigoUsuario in place of id_fichaje and pwd_fichaje and
            // otherwise matches DoFichajeConcepto.
            request.AddParameter("CodigoUsuario", CodigoUsuario, true);
            request.AddParameter("origen", origen, true);
            request.AddParameter("metodo_fichaje", metodo_fichaje, true);
            request.AddParameter("maquina", maquina, true);
            request.AddParameter("centro", centro, true);
            request.AddParameter("tipo", (int)tipo, true);
            request.AddParameter("persona", persona ?? "", true);
            request.AddParameter("notas", notas ?? "", true);
            request.AddParameter("concepto", concepto ?? "", true);

            var response = this.proxy.Execute<FichajesReturnType>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new FichajesReturnType(true, response.ErrorMessage);
            }

            return response.Data;
        }

        /// <summary>
        /// Alias for the inherited Proxy; because it is a property, the methods above can use it
        /// even though it is declared last.
        /// </summary>
        private RestClient proxy { get { return this.Proxy; } }
    }
}
