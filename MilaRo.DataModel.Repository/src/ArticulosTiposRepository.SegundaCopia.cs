/*
 * Exposes the inherited RepositoryV2 operations for Articulos_tiposDto, using the segment
 * "ArticulosTipos" and the shared proxy.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosTiposRepository : RepositoryV2<Articulos_tiposDto>, IArticulosTiposRepository
    {
        public ArticulosTiposRepository(RestClient proxy) : base(proxy, "ArticulosTipos")
        {
        }
    }
}
