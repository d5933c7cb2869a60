/*
 * Gives the Repository base its "V_Expedientes" resource name and adds no requests of its own.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_ExpedientesRepository : Repository<V_ExpedientesDto>, IV_ExpedientesRepository
    {
        public V_ExpedientesRepository(RestClient proxy) : base(proxy, "V_Expedientes") { }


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
