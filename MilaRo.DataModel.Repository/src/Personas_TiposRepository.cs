/*
 * Binds Personas_tiposDto to the RepositoryV2 base under the name "Personas_tipos" and adds no
 * members of its own.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Personas_tiposRepository : RepositoryV2<Personas_tiposDto>, IPersonas_tiposRepository
    {
        public Personas_tiposRepository(RestClient proxy) : base(proxy, "Personas_tipos") { }
    }
}
