/*
 * Binds V_ProyectosArticulosDto to the older Repository base on the V_ProyectosArticulos resource,
 * adding no queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ProyectosArticulosRepository : Repository<V_ProyectosArticulosDto>, IV_ProyectosArticulosRepository
    {
        public V_ProyectosArticulosRepository(RestClient proxy)
        : base(proxy, "V_ProyectosArticulos")
        {
        }

        /// <summary>
        /// Private alias for the base class's Proxy client.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }

    }
}
