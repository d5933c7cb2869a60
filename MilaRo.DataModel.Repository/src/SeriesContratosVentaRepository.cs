/*
 * Binds Series_contratos_ventaDto to the "Series_contratos_venta" resource through RepositoryV2
 * without adding operations of its own.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesContratosVentaRepository : RepositoryV2<Series_contratos_ventaDto>, ISeriesContratosVentaRepository
    {
        public SeriesContratosVentaRepository(RestClient proxy)
            : base(proxy, "Series_contratos_venta")
        {
        }
    }
}
