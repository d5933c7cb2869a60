/*
 * Repository for the Codigos_arancelarios resource that adds nothing to RepositoryV2; its
 * constructor only binds the resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class CodigosArancelariosRepository : RepositoryV2<Codigos_arancelariosDto>, ICodigosArancelariosRepository
    {
        public CodigosArancelariosRepository(RestSharp.RestClient proxy) : base(proxy, "Codigos_arancelarios") { }
    }
}
