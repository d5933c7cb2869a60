/*
 * Posts accounting-integration requests to a remote service and returns the typed results. These
 * cover documents and due dates pending integration, cash-collection due dates, lists of strings
 * from validation checks, file header objects and entries to integrate, plus a call that marks due
 * dates as integrated. Every method follows one pattern: build a POST under the fixed
 * "IntegracionContable/" prefix, send its argument as the JSON body, and return the deserialized
 * Data. A non-OK status throws a plain Exception; an OK reply's Data is returned without further
 * checks.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class IntegracionContableRepository : IIntegracionContableRepository
    {
        protected readonly RestClient Proxy;
        /// <summary>
        /// Private alias of Proxy; every request in this class is sent through it.
        /// </summary>
        private RestClient proxy { get { return Proxy; } }

        public IntegracionContableRepository(RestClient proxy)
        {
            this.Proxy = proxy;
        }

        public IEnumerable<DTO_INT_CAB> GetDocumentosAIntegrar(DTO_IntegracionAlraliaFiltroDTO filtro)
        {
            var request = new RestRequest("IntegracionContable/GetDocumentosAIntegrar", Method.Post);
            request.AddJsonBody(filtro);
            RestResponse<IEnumerable<DTO_INT_CAB>> response = proxy.Execute<IEnumerable<DTO_INT_CAB>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // The message joins the raw response body and the status description, so
                // server-side error details reach the caller. The other methods here throw the
                // same way.
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            return response.Data;
        }

        public IEnumerable<DTO_INT_CAB> GetVencimientosAIntegrar(DTO_IntegracionAlraliaFiltroDTO filtro)
        {
            var request = new RestRequest("IntegracionContable/GetVencimientosAIntegrar", Method.Post);
            request.AddJsonBody(filtro);
            RestResponse<IEnumerable<DTO_INT_CAB>> response = proxy.Execute<IEnumerable<DTO_INT_CAB>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            // Data is returned as deserialized, with no null or error-flag check.
            return response.Data;
        }

        public IEnumerable<DTO_INT_CAB> GetVencimientosCobroContados(List<SerieNumero> list)
        {
            var request = new RestRequest("IntegracionContable/GetVencimientosCobroContados", Method.Post);
            request.AddJsonBody(list);
            RestResponse<IEnumerable<DTO_INT_CAB>> response = proxy.Execute<IEnumerable<DTO_INT_CAB>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            return response.Data;
        }

        public int MarcarVencimientosIntegrados(List<Guid> ids, DateTime? fecha)
        {
            var request = new RestRequest("IntegracionContable/MarcarVencimientosIntegrados", Method.Post);
            // The date is optional. When present, it is sent as a query parameter formatted as
            // year-month-day, a "T", then 24-hour time to the second, with no offset. When absent,
            // no fecha parameter is sent at all.
            if(fecha.HasValue)
                request.AddQueryParameter("fecha", fecha.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
            // The ids go in the body while the optional date stays in the query string.
            request.AddJsonBody(ids);
            RestResponse<int> response = proxy.Execute<int>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            // Returns the integer the server puts in the response body.
            return response.Data;
        }

        public IEnumerable<string> ValidacionDocumento(SerieNumero sernum)
        {
            var request = new RestRequest("IntegracionContable/ValidacionDocumento", Method.Post);
            // A single SerieNumero is posted, and the reply is read as a list of strings for that
            // document.
            request.AddJsonBody(sernum);
            RestResponse<IEnumerable<string>> response = proxy.Execute<IEnumerable<string>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            return response.Data;
        }

        public IEnumerable<string> ComprobarRepartos(List<SerieNumero> list)
        {
            var request = new RestRequest("IntegracionContable/ComprobarRepartos", Method.Post);
            // The list-based counterpart of ValidacionDocumento: several SerieNumero values are
            // posted and one list of strings comes back.
            request.AddJsonBody(list);
            RestResponse<IEnumerable<string>> response = proxy.Execute<IEnumerable<string>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            return response.Data;
        }

        public IEnumerable<IntegracionFicheroCabeceraDTO> GetListaObjetoParaFichero(List<SerieNumero> list)
        {
            var request = new RestRequest("IntegracionContable/GetListaObjetoParaFichero", Method.Post);
            // The reply is deserialized into IntegracionFicheroCabeceraDTO items, one collection
            // for the whole posted list.
            request.AddJsonBody(list);
            RestResponse<IEnumerable<IntegracionFicheroCabeceraDTO>> response = proxy.Execute<IEnumerable<IntegracionFicheroCabeceraDTO>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            return response.Data;
        }

        public IEnumerable<AsientoIntegrarDto> GetAsientosParaIntegrar(List<Guid> ids)
        {
            var request = new RestRequest("IntegracionContable/GetAsientosParaIntegrar", Method.Post);
            // The ids are sent as a JSON array, and the reply is deserialized into
            // AsientoIntegrarDto items.
            request.AddJsonBody(ids);
            RestResponse<IEnumerable<AsientoIntegrarDto>> response = proxy.Execute<IEnumerable<AsientoIntegrarDto>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }

            return response.Data;
        }
    }
}
