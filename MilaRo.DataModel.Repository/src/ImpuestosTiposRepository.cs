/*
 * Exposes the generic RepositoryV2 operations for Impuestos_tiposDto under the Impuestos_tipos
 * resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ImpuestosTiposRepository : RepositoryV2<Impuestos_tiposDto>, IImpuestosTiposRepository
    {
        public ImpuestosTiposRepository(RestClient proxy) : base(proxy, "Impuestos_tipos") { }

    }
}
