/*
 * Binds V_ProyectosPersonasContactosDto to the older Repository base on the
 * V_ProyectosPersonasContactos resource, adding no queries of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ProyectosPersonasContactosRepository : Repository<V_ProyectosPersonasContactosDto>, IV_ProyectosPersonasContactosRepository
    {
        public V_ProyectosPersonasContactosRepository(RestClient proxy)
        : base(proxy, "V_ProyectosPersonasContactos")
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
