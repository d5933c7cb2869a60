/*
 * Repository for the Tipos_cyc resource that only binds that resource name to the RepositoryV2
 * base.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class TiposCyCRepository : RepositoryV2<Tipos_cycDto>, ITiposCyCRepository
    {
        public TiposCyCRepository(RestSharp.RestClient proxy) : base(proxy, "Tipos_cyc") { }

    }
}
