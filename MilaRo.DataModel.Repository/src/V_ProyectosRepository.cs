/*
 * Binds V_ProyectosDto to the older Repository base on the V_Proyectos resource, adding no queries
 * of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ProyectosRepository : Repository<V_ProyectosDto>, IV_ProyectosRepository
    {
        public V_ProyectosRepository(RestClient proxy)
        : base(proxy, "V_Proyectos")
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
