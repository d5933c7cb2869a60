/*
 * Repository for V_FacturasSimplLineasDto on the Repository base rather than RepositoryV2, keyed
 * "V_FacturasSimplLineas".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class V_FacturasSimplLineasRepository : Repository<V_FacturasSimplLineasDto>, IV_FacturasSimplLineasRepository
    {
        public V_FacturasSimplLineasRepository(RestClient proxy) : base(proxy, "V_FacturasSimplLineas")
        { }
    }
}
