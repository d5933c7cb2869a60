/*
 * Repository for the Impuestos_tipos resource that only binds that resource name to the
 * RepositoryV2 base.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ImpuestosTiposRepository : RepositoryV2<Impuestos_tiposDto>, IImpuestosTiposRepository

    {
        public ImpuestosTiposRepository(RestSharp.RestClient proxy) : base(proxy, "Impuestos_tipos") { }
    }
}
