/*
 * Provides reads of V_MaquinasOperacionesDto through the base Repository class at the
 * "MaquinasOperaciones" path. The private proxy property only aliases Proxy.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Lectura de MaquinasOperacionesController
    /// </summary>
    public class MaquinasOperacionesRepository : Repository<V_MaquinasOperacionesDto>, IMaquinasOperacionesRepository
    {
        public MaquinasOperacionesRepository(RestClient proxy) : base(proxy, "MaquinasOperaciones")
        {
        }

        private RestClient proxy => Proxy;
    }
}
