/*
 * Binds Series_otros_documentosDto to the "Series_otros_documentos" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesOtrosDocumentosRepository : RepositoryV2<Series_otros_documentosDto>, ISeriesOtrosDocumentosRepository
    {
        public SeriesOtrosDocumentosRepository(RestClient proxy)
            : base(proxy, "Series_otros_documentos")
        {
        }
    }
}
