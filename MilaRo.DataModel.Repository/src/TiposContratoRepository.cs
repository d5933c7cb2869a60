/*
 * Exposes the generic RepositoryV2 operations for Tipos_contratoDto under the Tipos_contrato
 * resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TiposContratoRepository : RepositoryV2<Tipos_contratoDto>, ITiposContratoRepository
    {
        public TiposContratoRepository(RestClient proxy) : base(proxy, "Tipos_contrato") { }
    }
}
