/*
 * Repository for FT_DescripcionDto on the "FT_Descripcion" resource, adding a fetch of the full
 * FT_DescripcionFullDto for one code from the "Full" endpoint.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FT_DescripcionRepository : RepositoryV2<FT_DescripcionDto>, IFT_DescripcionRepository
    {
        public FT_DescripcionRepository(RestSharp.RestClient proxy) : base(proxy, "FT_Descripcion")
        {
        }

        public FT_DescripcionFullDto GetFull(string codigo)
        {
            var request = new RestRequest($"{path}/Full", Method.Get);
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<FT_DescripcionFullDto>(request);
            // Data is returned without checking the status code.
            return response.Data;
        }
    }
}
