/*
 * Repository for the Motivos_devolucion resource that adds nothing to RepositoryV2; its
 * constructor only binds the resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class MotivosDevolucionRepository : RepositoryV2<Motivos_devolucionDto>, IMotivosDevolucionRepository
    {
        public MotivosDevolucionRepository(RestSharp.RestClient proxy) : base(proxy, "Motivos_devolucion") { }
    }
}
