/*
 * Exposes the generic RepositoryV2 operations for SerieTipoDoc_paramDto under the
 * SerieTipoDoc_param resource.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class SerieTipoDocParamRepository : RepositoryV2<SerieTipoDoc_paramDto>, ISerieTipoDocParamRepository
    {
        public SerieTipoDocParamRepository(RestClient proxy) : base(proxy, "SerieTipoDoc_param") { }
     }

}
