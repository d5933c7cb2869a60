/*
 * Gives the Repository base its "V_FincasMunicipios" resource name and adds no requests of its
 * own.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_FincasMunicipiosRepository : Repository<V_FincasMunicipiosDto>, IV_FincasMunicipiosRepository
    {
        public V_FincasMunicipiosRepository(RestClient proxy) : base(proxy, "V_FincasMunicipios") { }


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
