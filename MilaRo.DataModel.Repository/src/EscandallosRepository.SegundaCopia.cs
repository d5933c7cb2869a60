/*
 * Binds RepositoryV2 to "Escandallos" and adds two GET queries by article. Both turn HTTP failures
 * into false or an empty list instead of throwing.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class EscandallosRepository : RepositoryV2<Escandallo_cabeceraDto>, IEscandallosRepository
    {
        public EscandallosRepository(RestClient proxy) : base(proxy, "Escandallos") { }

        public bool ExistsByArticuloYFichaTecnica(string articulo, string fichaTecnica)
        {
            var request = new RestRequest(path + "/ExistsByArticuloYFichaTecnica", Method.Get);
            request.AddQueryParameter("articulo", articulo ?? "");
            // A null, empty or whitespace fichaTecnica leaves the parameter out entirely, whereas
            // a null articulo is still sent as an empty string.
            if (!string.IsNullOrWhiteSpace(fichaTecnica))
            {
                request.AddQueryParameter("fichaTecnica", fichaTecnica);
            }
            var response = proxy.Execute<bool>(request);
            // True only when the call succeeded, returned 200 and the body deserialized to true;
            // any failed call reads as false.
            return response.IsSuccessful && (response.StatusCode == System.Net.HttpStatusCode.OK) && response.Data;
        }

        public IEnumerable<Escandallo_cabeceraDto> ByArticuloPrincipal(string codigo)
        {
            var request = new RestRequest(path + "/ByArticuloPrincipal", Method.Get);
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<List<Escandallo_cabeceraDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<Escandallo_cabeceraDto>();
            }

            return new List<Escandallo_cabeceraDto>();
        }
    }
}
