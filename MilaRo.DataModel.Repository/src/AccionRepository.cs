/*
 * Client repository for AccionDto; the generic RepositoryV2 base does all the work, given the
 * RestClient and "Accion".
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class AccionRepository : RepositoryV2<AccionDto>, IAccionRepository
    {
        public AccionRepository(RestClient proxy) : base(proxy, "Accion")
        {
        }
    }
}
