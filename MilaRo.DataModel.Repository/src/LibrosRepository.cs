/*
 * Repository for "Libros" that adds a bodiless POST to the "/CreacionAutomatica" subpath under
 * path.
 */
using BelteFen;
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
            RestRequest request = new RestRequest(path + "/CreacionAutomatica", Method.Post);
            RestResponse response = proxy.Execute(request);

            // Only an exact 200 counts as success; 201, 204 or any error status returns false, and
            // no error detail is kept.
            if (response.StatusCode == HttpStatusCode.OK)
                return true;
            else
                return false;
        }


    }
}
