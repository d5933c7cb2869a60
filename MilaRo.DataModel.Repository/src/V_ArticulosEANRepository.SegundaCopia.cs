/*
 * Repository for V_ArticulosEANDto built on the Repository base, not RepositoryV2, with resource
 * name "V_ArticulosEAN".
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ArticulosEANRepository : Repository<V_ArticulosEANDto>, IV_ArticulosEANRepository
    {
        public V_ArticulosEANRepository(RestClient proxy) : base(proxy, "V_ArticulosEAN")
        {
        }
    }
}
