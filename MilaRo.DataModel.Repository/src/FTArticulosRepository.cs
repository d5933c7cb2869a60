/*
 * Binds RepositoryV2 to "FTArticulos" and adds two existence checks, one through a dedicated
 * endpoint and one through the base class's filtered Exist.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class FTArticulosRepository : RepositoryV2<FT_articulosDto>, IFTArticulosRepository
    {
        public FTArticulosRepository(RestClient proxy) : base(proxy, "FTArticulos") { }

        public bool ExistByFkDescripcion(string codigo)
        {
            var request = new RestSharp.RestRequest(this.path + "/ExistByFkDescripcion", RestSharp.Method.Get);
            request.AddQueryParameter("codigo", codigo);
            // The status is not checked, so a call that returns no bool yields the default value
            // false.
            return this.proxy.Execute<bool>(request).Data;
        }

        public bool Exist(string codigo)
        {
            var creadorFiltres = this.GetCreadorFiltres();
            // Matches on the Codigo_FT field.
            creadorFiltres.NewParameter("Codigo_FT", codigo);
            return this.Exist(creadorFiltres);
        }
    }
}
