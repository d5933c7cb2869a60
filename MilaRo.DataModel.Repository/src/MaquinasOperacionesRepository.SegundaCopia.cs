/*
 * Repository for V_MaquinasOperacionesDto on the Repository base rather than RepositoryV2, keyed
 * "MaquinasOperaciones".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class MaquinasOperacionesRepository : Repository<V_MaquinasOperacionesDto>, IMaquinasOperacionesRepository
    {
        public MaquinasOperacionesRepository(RestClient proxy) : base(proxy, "MaquinasOperaciones")
        { }

        /// <summary>
        /// Lowercase alias of the inherited Proxy client.
        /// </summary>
        private RestClient proxy => Proxy;
        
    }
}
