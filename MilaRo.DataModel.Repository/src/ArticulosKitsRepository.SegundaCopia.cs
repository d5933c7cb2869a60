/*
 * Repository for Articulos_kitsDto that passes the RestClient and "ArticulosKits" to RepositoryV2
 * and adds nothing further.
 */
using BelteFen;
using RestSharp;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosKitsRepository : RepositoryV2<Articulos_kitsDto>, IArticulosKitsRepository
    {
        public ArticulosKitsRepository(RestClient proxy) : base(proxy, "ArticulosKits")
        {
        }
    }
}
