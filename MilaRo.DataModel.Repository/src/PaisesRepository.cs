/*
 * Exposes the inherited RepositoryV2 operations for PaisesDto under "Paises".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PaisesRepository : RepositoryV2<PaisesDto>, IPaisesRepository
    {
        public PaisesRepository(RestClient proxy) : base(proxy, "Paises")
        {
        }
    }
}
