/*
 * Repository for V_LineasTiquetsAlbsTpvDto on the Repository base rather than RepositoryV2, keyed
 * "V_LineasTiquetsAlbsTpv".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class V_LineasTiquetsAlbsTpvRepository : Repository<V_LineasTiquetsAlbsTpvDto>, IV_LineasTiquetsAlbsTpvRepository
    {
        public V_LineasTiquetsAlbsTpvRepository(RestClient proxy) : base(proxy, "V_LineasTiquetsAlbsTpv")
        { }
    }
}
