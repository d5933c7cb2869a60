/*
 * Binds the V_Excel_ProduccionDto view repository to the "V_Excel_Produccion" resource, adding
 * nothing beyond inherited operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class V_Excel_ProduccionRepository : RepositoryV2View<V_Excel_ProduccionDto>, IV_Excel_ProduccionRepository
    {
        public V_Excel_ProduccionRepository(RestSharp.RestClient proxy) : base(proxy, "V_Excel_Produccion")
        {
        }
    }
}
