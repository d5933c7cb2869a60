/*
 * Provides reads of V_LineasTiquetsAlbsTpvDto through the base Repository class at the
 * "V_LineasTiquetsAlbsTpv" path, adding no members.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio temporal para v_LineasTiquetsAlbsTpv
    /// </summary>
    public class V_LineasTiquetsAlbsTpvRepository : Repository<V_LineasTiquetsAlbsTpvDto>, IV_LineasTiquetsAlbsTpvRepository
    {
        public V_LineasTiquetsAlbsTpvRepository(RestClient proxy) : base(proxy, "V_LineasTiquetsAlbsTpv")
        {
        }
    }
}
