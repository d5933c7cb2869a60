/*
 * View repository for V_Articulos_Grupos_CentrosDto, using the single-type RepositoryV2View and
 * resource name "V_Articulos_Grupos_Centros", with no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_Articulos_Grupos_CentrosRepository : RepositoryV2View<V_Articulos_Grupos_CentrosDto>, IV_Articulos_Grupos_CentrosRepository
    {
        public V_Articulos_Grupos_CentrosRepository(RestClient proxy) : base(proxy, "V_Articulos_Grupos_Centros")
        {
        }
    }
}
