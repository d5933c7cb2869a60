/*
 * Binds Codigos_arancelariosDto to the generic RepositoryV2 operations on the Codigos_arancelarios
 * resource, adding nothing of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class CodigosArancelariosRepository : RepositoryV2<Codigos_arancelariosDto>, ICodigosArancelariosRepository
    {
        public CodigosArancelariosRepository(RestClient proxy) : base(proxy, "Codigos_arancelarios") { }
    }
}
