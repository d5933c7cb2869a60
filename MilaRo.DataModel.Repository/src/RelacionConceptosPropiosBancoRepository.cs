/*
 * Gives Relacion_Conceptos_propios_banco records the generic Repository behaviour under the
 * "RelacionConceptosPropiosBanco" route.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class RelacionConceptosPropiosBancoRepository : Repository<Relacion_Conceptos_propios_bancoDto>, IRelacionConceptosPropiosBancoRepository
    {
        public RelacionConceptosPropiosBancoRepository(RestClient proxy) : base(proxy, "RelacionConceptosPropiosBanco") { }

        /// <summary>
        /// Returns the base Repository's Proxy under a lowercase name, so calls here can be written
        /// as proxy.Execute.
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
