using MilaRo.RepositoryV2;
using BelteFen;

using System.Text.Json;
using RestSharp;
using IRestClient = RestSharp.IRestClient;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Vista de agrupaciones de artículos sobre ArticulosDto;
    /// se enruta por la URL "V_ArticulosAgrupaciones".
    /// </summary>
    public class V_ArticulosAgrupacionesRepository : RepositoryV2View<ArticulosDto, V_ArticulosAgrupacionesDto>, IV_ArticulosAgrupacionesRepository
    {
        /// <summary>
        /// The view reads V_ArticulosAgrupacionesDto over ArticulosDto through the given route.
        /// </summary>
        public V_ArticulosAgrupacionesRepository(RestSharp.RestClient proxy) : base(proxy, "V_ArticulosAgrupaciones")
        {
        }
    }
}
