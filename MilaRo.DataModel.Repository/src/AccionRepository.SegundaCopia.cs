/*
 * Serves Accion records through the generic RepositoryV2 base under the "Accion" route, with
 * nothing added.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class AccionRepository : RepositoryV2<AccionDto>, IAccionRepository
    {
        public AccionRepository(RestClient proxy) : base(proxy, "Accion") { }
    }
}
