/*
 * Typed repository for Accion_opcionesDto that hands the RestClient and the resource name
 * "AccionOpciones" to RepositoryV2.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class AccionOpcionesRepository : RepositoryV2<Accion_opcionesDto>, IAccionOpcionesRepository
    {
        public AccionOpcionesRepository(RestClient proxy) : base(proxy, "AccionOpciones")
        {
        }
    }
}
