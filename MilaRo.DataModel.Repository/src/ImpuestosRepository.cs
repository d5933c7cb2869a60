/*
 * Exposes the generic RepositoryV2 operations for ImpuestosDto under the Impuestos resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ImpuestosRepository : RepositoryV2<ImpuestosDto>, IImpuestosRepository
    {
        public ImpuestosRepository(RestClient proxy) : base(proxy, "Impuestos") { }

    }
}
