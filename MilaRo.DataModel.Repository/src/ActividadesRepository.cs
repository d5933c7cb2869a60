/*
 * Binds the base REST repository for ActividadesDto to the "Actividades" resource path, with no
 * added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ActividadesRepository : RepositoryV2<ActividadesDto>, IActividadesRepository
    {
        public ActividadesRepository(RestClient proxy) : base(proxy, "Actividades")
        {
        }
    }
}
