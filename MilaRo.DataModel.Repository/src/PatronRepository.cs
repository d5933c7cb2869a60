/*
 * Repository for Patron records that adds server calls beyond the base operations: per-person
 * listings with optional extra filters, the selection of templates to invoice for a day, and
 * marking them as invoiced. It also adds a paged search with a page count, and deleting or saving
 * a template together with its lines. Each call builds a request under the inherited path, sends
 * it through the shared proxy and reads the typed body. The list reads return null on a non-OK
 * status, while the marking call throws instead.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PatronRepository : RepositoryV2<PatronDto>, IPatronRepository
    {
        public PatronRepository(RestClient proxy) : base(proxy, "Patron")
        {
        }

        public IEnumerable<PatronConLineasDto> GetPatronConLineasFromPersona(string codigo_persona, CreadorFiltres<PatronConLineasDto> filtres = null)
        {
            var request = new RestRequest(path + "/frompersonaconlineas");
            request.AddQueryParameter("codigo", codigo_persona);
            // The filter builder is optional. SetFilterParameters returns the request to execute,
            // so its result must replace the one built so far.
            request = this.SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<PatronConLineasDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public IEnumerable<PatronDto> GetPatronsFromPersona(string codigo_persona, CreadorFiltres<PatronDto> filters= null)
        {
            var request = new RestRequest(path + "/frompersona");
            request.AddQueryParameter("codigo", codigo_persona);
            request = this.SetFilterParameters(request, filters);
            var response = proxy.Execute<IEnumerable<PatronDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public IEnumerable<PatronFacturarDto> GetPatronesAFacturar(IEnumerable<string> series, IEnumerable<string> clientes, System.DateTime fecha)
        {
            var request = new RestRequest(path + "/afacturar");
            // Each list goes out as one comma-separated value: series A and B become "A,B". A null
            // list is sent as an empty value rather than being left out.
            request.AddQueryParameter("series", string.Join(",",series ?? Enumerable.Empty<string>()));
            request.AddQueryParameter("clientes", string.Join(",", clientes ?? Enumerable.Empty<string>()));
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd"));
            var response = proxy.Execute<IEnumerable<PatronFacturarDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        /// <summary>
        /// A failed marking is reported to the caller by throwing a WebException.
        /// </summary>
        public void MarcarFacturados(IEnumerable<long> codigos, System.DateTime fecha)
        {
            var request = new RestRequest(path + "/marcarfacturados", Method.Post);
            // Codes are joined the same way, so 12 and 7 are sent as "12,7", and a null sequence
            // sends an empty value.
            request.AddQueryParameter("codigos", string.Join(",", (codigos ?? Enumerable.Empty<long>()).Select(c => c.ToString())));
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd"));
            var response = proxy.Execute(request);
            if (!response.IsSuccessful)
            {
                throw new WebException("Could not mark the templates as invoiced.", response.ErrorException);
            }
        }

        public int GetNumPaginasConsulta(string busqueda, int size)
        {
            var request = new RestRequest(path + "/consulta/numpaginas");
            request.AddQueryParameter("busqueda", busqueda ?? string.Empty);
            request.AddQueryParameter("size", size.ToString());
            // Unlike the list calls, the count is read straight from Data with no status check. A
            // null search is sent as an empty string.
            return proxy.Execute<int>(request).Data;
        }

        /// <summary>
        /// Takes the same search text and size as GetNumPaginasConsulta, plus the page number npag.
        /// Returns null on a non-OK status.
        /// </summary>
        public IEnumerable<PatronConLineasDto> GetPaginaConsulta(string busqueda, int size, int npag)
        {
            var request = new RestRequest(path + "/consulta/pagina");
            request.AddQueryParameter("busqueda", busqueda ?? string.Empty);
            request.AddQueryParameter("size", size.ToString());
            request.AddQueryParameter("npag", npag.ToString());
            var response = proxy.Execute<IEnumerable<PatronConLineasDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public void DeletePatronConLineas(long codigo)
        {
            var request = new RestRequest($"{path}/consulta/{codigo}", Method.Delete);
            // The response is discarded, so the method returns the same way whatever the server
            // answers.
            proxy.Execute(request);
        }

        public long GuardarPatronConLineas(PatronFacturarDto patron)
        {
            var request = new RestRequest($"{path}/guardarconlineas", Method.Post);
            request.AddJsonBody(patron);
            // The template is sent as a JSON body, and the long the server returns is handed back
            // from Data without a status check.
            return proxy.Execute<long>(request).Data;
        }
    }
}
