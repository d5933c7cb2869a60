/*
 * Binds the Articulos_kitsDto repository to the "ArticulosKits" resource, adding nothing beyond
 * the inherited base-class operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosKitsRepository : RepositoryV2<Articulos_kitsDto>, IArticulosKitsRepository
    {
        public ArticulosKitsRepository(RestSharp.RestClient proxy) : base(proxy, "ArticulosKits")
        {
        }
    }
}
