/*
 * Repository for Documentacion_tiposDto whose constructor gives RepositoryV2 the RestClient and
 * "DocumentacionTipos", and nothing more.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class DocumentacionTiposRepository : RepositoryV2<Documentacion_tiposDto>, IDocumentacionTiposRepository
    {
        public DocumentacionTiposRepository(RestClient proxy) : base(proxy, "DocumentacionTipos")
        { }
    }
}
