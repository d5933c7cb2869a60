/*
 * Repository for Articulos_maquinasDto records under the ArticulosMaquinas resource name, adding
 * nothing to the inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosMaquinasRepository : RepositoryV2<Articulos_maquinasDto>, IArticulosMaquinasRepository
    {
        public ArticulosMaquinasRepository(RestClient proxy) : base(proxy, "ArticulosMaquinas")
        {
        }
    }
}
