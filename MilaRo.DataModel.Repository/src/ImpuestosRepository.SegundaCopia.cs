/*
 * Repository for the Impuestos resource that only binds that resource name to the RepositoryV2
 * base.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ImpuestosRepository : RepositoryV2<ImpuestosDto>, IImpuestosRepository
    {
        public ImpuestosRepository(RestSharp.RestClient proxy) : base(proxy, "Impuestos") { }
    }
}
