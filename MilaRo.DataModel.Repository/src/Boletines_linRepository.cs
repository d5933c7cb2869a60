/*
 * Binds the generic RepositoryV2 operations to the "BoletinesLin" resource path with no additions.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Boletines_linRepository : RepositoryV2<Boletines_linDto>, IBoletines_linRepository
    {
        public Boletines_linRepository(RestClient proxy) : base(proxy, "BoletinesLin") { }
    }
}
