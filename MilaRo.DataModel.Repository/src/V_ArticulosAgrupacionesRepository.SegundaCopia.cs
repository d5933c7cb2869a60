/*
 * Repository that uses ArticulosDto as the entity type and V_ArticulosAgrupacionesDto as the view
 * type, under resource name "V_ArticulosAgrupaciones", and adds no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ArticulosAgrupacionesRepository : RepositoryV2View<ArticulosDto, V_ArticulosAgrupacionesDto>, IV_ArticulosAgrupacionesRepository
    {
        public V_ArticulosAgrupacionesRepository(RestClient proxy) : base(proxy, "V_ArticulosAgrupaciones")
        {
        }
    }
}
