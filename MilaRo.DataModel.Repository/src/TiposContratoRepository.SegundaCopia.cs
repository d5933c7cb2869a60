/*
 * Repository for the Tipos_contrato resource that adds nothing to RepositoryV2; its constructor
 * only binds the resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class TiposContratoRepository : RepositoryV2<Tipos_contratoDto>, ITiposContratoRepository
    {
        public TiposContratoRepository(RestSharp.RestClient proxy) : base(proxy, "Tipos_contrato") { }
    }
}
