/*
 * View repository for V_Excel_ProduccionDto that passes the RestClient and "V_Excel_Produccion" to
 * RepositoryV2View.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_Excel_ProduccionRepository : RepositoryV2View<V_Excel_ProduccionDto>, IV_Excel_ProduccionRepository
    {
        public V_Excel_ProduccionRepository(RestClient proxy) : base(proxy, "V_Excel_Produccion")
        {
        }
    }
}
