/*
 * Repository for V_FacturasSimplCabeceraDto on the Repository base rather than RepositoryV2, keyed
 * "V_FacturasSimplCabecera".
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class V_FacturasSimplCabeceraRepository : Repository<V_FacturasSimplCabeceraDto>, IV_FacturasSimplCabeceraRepository
    {
        public V_FacturasSimplCabeceraRepository(RestClient proxy) : base(proxy, "V_FacturasSimplCabecera")
        { }
    }
}
