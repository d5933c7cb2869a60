/*
 * Exposes the inherited RepositoryV2 operations for ComarcasDto under "Comarcas".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ComarcasRepository : RepositoryV2<ComarcasDto>, IComarcasRepository
    {
        public ComarcasRepository(RestClient proxy) : base(proxy, "Comarcas")
        {
        }
    }
}
