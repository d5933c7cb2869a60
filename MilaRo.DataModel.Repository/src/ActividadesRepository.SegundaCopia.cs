/*
 * Repository for ActividadesDto, built on RepositoryV2 with the key "Actividades" and no members
 * of its own.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ActividadesRepository : RepositoryV2<ActividadesDto>, IActividadesRepository
    {
        public ActividadesRepository(RestClient proxy) : base(proxy, "Actividades")
        { }
    }
}
