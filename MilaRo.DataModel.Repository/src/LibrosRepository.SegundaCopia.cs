/*
 * REST repository for LibrosDto under "Libros" that adds one body-less POST to start automatic
 * creation on the server.
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class LibrosRepository : RepositoryV2<LibrosDto>, ILibrosRepository
    {
        public LibrosRepository(RestClient proxy) : base(proxy, "Libros")
        {
        }

        public bool CreacionAutomatica()
        {
            var request = new RestRequest($"{path}/CreacionAutomatica", Method.Post);
            var response = proxy.Execute(request);

            // Only 200 counts as success, so any other status, including 201 or 204, returns
            // false.
            return response.StatusCode == HttpStatusCode.OK;
        }
    }
}
