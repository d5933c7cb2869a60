/*
 * Client repository for warehouse records, built on RepositoryV2. Get builds a filter through the
 * base class's filter creator and fetches one entity. The other methods each send their own
 * request under the base path through the shared client. Each method handles failure in its own
 * way: the list reads return null on any non-200 status, the centre check returns a fixed Spanish
 * message, and the quantities lookup returns an empty list. Callers must therefore check each
 * result in the way that matches its method.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class AlmacenesRepository : RepositoryV2<AlmacenesDto> , IAlmacenesRepository 
    {
        public AlmacenesDto Get(string codigo)
        {
            var filtreQuery = GetCreadorFiltres();
            // The code is matched under the filter parameter name Codigo, and GetEntity turns the
            // built filter into the single-entity request.
            filtreQuery.NewParameter("Codigo", codigo);
            return GetEntity(filtreQuery);
        }

        public IEnumerable<AlmacenesDto> AlmacenesActivosGetAll()
        {
            var request = new RestRequest($"{path}/AlmacenesActivosGetAll", Method.Get);
            var response = proxy.Execute<IEnumerable<AlmacenesDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        public IEnumerable<AlmacenesShortDto> GetAlmacenesShort()
        {
            var request = new RestRequest($"{path}/AlmacenesShort", Method.Get);
            var response = proxy.Execute<IEnumerable<AlmacenesShortDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }



        public string ValidateCentroChange(string codigo, int newCentro)
        {
            // newCentro goes into the route and codigo goes in as a query value. On 200 the caller
            // gets whatever string the service returns, so a service message and the local error
            // text reach the caller the same way.
            var request = new RestRequest($"{path}/ValidateCentroChange/{newCentro}", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            RestResponse<string> response = proxy.Execute<string>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return "Error al validar el cambio de centro.";
            }

            return response.Data;
        }

        /// <summary>
        /// Metodo que devuelve la cantidad de stock, de entrada, de salida y pedida de los almacenes que pasan por parametro.
        /// </summary>
        /// <param name="codigosAlmacen"></param>
        /// <returns></returns>
        public List<AlmacenCantidadesDto> GetCantidadesByCodigos(List<string> codigosAlmacen)
        {
            // POST carries the list of codes as the body. A non-200 status yields an empty list
            // rather than null, so on that path callers can iterate without a null check.
            var request = new RestRequest(path + "/GetCantidadesByCodigos", Method.Post);
            request.AddBody(codigosAlmacen);
            var response = proxy.Execute<List<AlmacenCantidadesDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new List<AlmacenCantidadesDto>();
            }
            return response.Data;
            
        }

        public AlmacenesRepository(RestClient proxy) : base(proxy, "Almacenes")
        {
        }
    }
}
