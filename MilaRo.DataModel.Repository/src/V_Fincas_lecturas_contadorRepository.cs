/*
 * Gives the Repository base its "V_Fincas_lecturas_contador" resource name; every operation comes
 * from the base class.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class V_Fincas_lecturas_contadorRepository : Repository<V_Fincas_lecturas_contadorDto>, IV_Fincas_lecturas_contadorRepository
    {
        public V_Fincas_lecturas_contadorRepository(RestClient proxy) : base(proxy, "V_Fincas_lecturas_contador") { }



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
