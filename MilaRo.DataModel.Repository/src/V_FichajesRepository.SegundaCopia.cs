/*
 * View repository for V_FichajesDto under resource name "V_Fichajes", adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_FichajesRepository : RepositoryV2View<V_FichajesDto>, IV_FichajesRepository
    {
        public V_FichajesRepository(RestClient proxy) : base(proxy, "V_Fichajes")
        {
        }
    }
}
