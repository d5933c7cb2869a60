/*
 * Binds Series_documentos_pagoDto to the "Series_documentos_pago" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesDocumentosPagoRepository : RepositoryV2<Series_documentos_pagoDto>, ISeriesDocumentosPagoRepository
    {
        public SeriesDocumentosPagoRepository(RestClient proxy)
            : base(proxy, "Series_documentos_pago")
        {
        }
    }
}
