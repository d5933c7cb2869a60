/*
 * View repository for V_ContactosDto under resource name "V_Contactos", adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ContactosRepository : RepositoryV2View<V_ContactosDto>, IV_ContactosRepository
    {
        public V_ContactosRepository(RestClient proxy) : base(proxy, "V_Contactos")
        {
        }
    }
}
