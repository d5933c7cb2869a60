/*
 * Binds the RepositoryV2 operations to the Series_contratos_compra resource with
 * Series_contratos_compraDto entities, adding no members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository{
    public class SeriesContratosCompraRepository : RepositoryV2<Series_contratos_compraDto> , ISeriesContratosCompraRepository
    {
        public SeriesContratosCompraRepository(RestClient proxy) : base(proxy, "Series_contratos_compra")
        {
        }
    }
}
