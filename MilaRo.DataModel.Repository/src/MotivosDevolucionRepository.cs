/*
 * Exposes the generic RepositoryV2 operations for Motivos_devolucionDto under the
 * Motivos_devolucion resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class MotivosDevolucionRepository : RepositoryV2<Motivos_devolucionDto>, IMotivosDevolucionRepository
    {
        public MotivosDevolucionRepository(RestClient proxy) : base(proxy, "Motivos_devolucion") { }
    }
}
