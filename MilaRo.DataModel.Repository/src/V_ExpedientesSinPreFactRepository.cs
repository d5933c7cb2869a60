/*
 * Gives the Repository base its "V_ExpedientesSinPreFact" resource name; every operation comes
 * from the base class.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_ExpedientesSinPreFactRepository : Repository<V_ExpedientesSinPreFactDto>, IV_ExpedientesSinPreFactRepository
    {
        public V_ExpedientesSinPreFactRepository(RestClient proxy) : base(proxy, "V_ExpedientesSinPreFact") { }


        #region Objetos de uso privado

        /// <summary>
        /// Lowercase alias returning the inherited Proxy client.
        /// </summary>
        private RestClient proxy
        {
            get => Proxy;
        }


        #endregion
    }
}
