/*
 * Binds the base REST repository for Documentacion_tiposDto to the "DocumentacionTipos" path, with
 * no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DocumentacionTiposRepository : RepositoryV2<Documentacion_tiposDto>, IDocumentacionTiposRepository
    {
        public DocumentacionTiposRepository(RestClient proxy) : base(proxy, "DocumentacionTipos")
        {
        }
    }
}
