/*
 * Serves Plantilla_repartos_desglose records through RepositoryV2 under the
 * "Plantilla_repartos_desglose" route, with no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Plantilla_repartos_desgloseRepository : RepositoryV2<Plantilla_repartos_desgloseDto>, IPlantilla_repartos_desgloseRepository
    {
        public Plantilla_repartos_desgloseRepository(RestClient proxy) : base(proxy, "Plantilla_repartos_desglose") { }        
    }
}
