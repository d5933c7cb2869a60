/*
 * Binds Series_documentos_sepaDto to the "Series_documentos_sepa" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesDocumentosSepaRepository : RepositoryV2<Series_documentos_sepaDto>, ISeriesDocumentosSepaRepository
    {
        public SeriesDocumentosSepaRepository(RestClient proxy)
            : base(proxy, "Series_documentos_sepa")
        {
        }
    }
}
