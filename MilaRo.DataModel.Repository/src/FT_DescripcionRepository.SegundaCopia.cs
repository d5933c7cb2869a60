/*
 * Repository for FT_DescripcionDto that adds GetFull, which fetches an FT_DescripcionFullDto for
 * one code from the Full endpoint.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FT_DescripcionRepository : RepositoryV2<FT_DescripcionDto>, IFT_DescripcionRepository
    {
        public FT_DescripcionRepository(RestClient proxy) : base(proxy, "FT_Descripcion")
        {
        }

        public FT_DescripcionFullDto GetFull(string codigo)
        {
            RestRequest miRequest = new RestRequest(path + "/Full", Method.Get);
            // nameof(codigo) sets the query key to "codigo", so renaming the parameter also
            // changes the key the server receives.
            miRequest.AddQueryParameter(nameof(codigo), codigo);
            // No status code is checked; the caller gets whatever RestSharp put into Data.
            var resp = proxy.Execute<FT_DescripcionFullDto>(miRequest);
            return resp.Data;
        }
    }
}
