/*
 * Exposes the generic RepositoryV2 operations for Tipos_cycDto under the Tipos_cyc resource,
 * adding nothing of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TiposCyCRepository : RepositoryV2<Tipos_cycDto>,
                                                  ITiposCyCRepository
    {
        public TiposCyCRepository(RestClient proxy) : base(proxy, "Tipos_cyc")
        {

        }

    }
}
