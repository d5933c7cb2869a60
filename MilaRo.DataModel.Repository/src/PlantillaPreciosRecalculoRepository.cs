using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PlantillaPreciosRecalculoRepository : RepositoryV2<Plantilla_precios_recalculoDto>, IPlantillaPreciosRecalculoRepository
    {


        public PlantillaPreciosRecalculoRepository(RestClient proxy) : base(proxy, "PlantillaPreciosRecalculo")
        {
        }
    }
}
