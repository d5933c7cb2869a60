/*
 * Ties the V_Articulos_Grupos_CentrosDto type to the generic view base with a single type
 * parameter, so every behaviour comes from RepositoryV2View.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Read-only view repository over the "V_Articulos_Grupos_Centros" resource.
    /// </summary>
    public class V_Articulos_Grupos_CentrosRepository : RepositoryV2View<V_Articulos_Grupos_CentrosDto>, IV_Articulos_Grupos_CentrosRepository
    {
        /// <summary>
        /// Hands the RestClient and the fixed resource name straight to the base constructor.
        /// </summary>
        public V_Articulos_Grupos_CentrosRepository(RestSharp.RestClient proxy) : base(proxy, "V_Articulos_Grupos_Centros")
        {
        }
    }
}
