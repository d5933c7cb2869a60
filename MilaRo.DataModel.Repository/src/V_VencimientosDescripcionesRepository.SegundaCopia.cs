/*
 * Binds the base Repository to the V_VencimientosDescripciones resource, adding only a constructor
 * and a private lowercase alias for the inherited Proxy.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    ///     Repositorio de descripciones de vencimientos
    /// </summary>
    public class V_VencimientosDescripcionesRepository : Repository<V_VencimientosDescripcionesDto>, IV_VencimientosDescripcionesRepository
    {
        public V_VencimientosDescripcionesRepository(RestClient proxy) : base(proxy, "V_VencimientosDescripciones")
        {
        }

        private RestClient proxy => Proxy;
    }
}
