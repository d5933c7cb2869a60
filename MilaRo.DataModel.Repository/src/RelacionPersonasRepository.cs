/*
 * Repository for Relacion_personasDto records under the RelacionPersonas resource name, with only
 * inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class RelacionPersonasRepository : RepositoryV2<Relacion_personasDto>, IRelacionPersonasRepository
    {
        public RelacionPersonasRepository(RestClient proxy) : base(proxy, "RelacionPersonas")
        {
        }
    }
}
