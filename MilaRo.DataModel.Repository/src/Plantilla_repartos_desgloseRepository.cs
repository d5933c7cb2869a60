/*
 * Generic repository for template distribution breakdown records bound to
 * "Plantilla_repartos_desglose", with no extra calls.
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
