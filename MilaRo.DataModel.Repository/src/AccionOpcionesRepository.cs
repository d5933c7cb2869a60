/*
 * Binds the Accion_opcionesDto repository to the "AccionOpciones" resource, adding nothing beyond
 * the inherited base-class operations.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class AccionOpcionesRepository : RepositoryV2<Accion_opcionesDto>, IAccionOpcionesRepository
    {
        public AccionOpcionesRepository(RestSharp.RestClient proxy) : base(proxy, "AccionOpciones")
        {
        }
    }
}
