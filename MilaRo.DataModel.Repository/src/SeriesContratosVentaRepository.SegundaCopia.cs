/*
 * Binds RepositoryV2 to the Series_contratos_venta resource with Series_contratos_ventaDto
 * entities, adding no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository{
    public class SeriesContratosVentaRepository : RepositoryV2<Series_contratos_ventaDto> , ISeriesContratosVentaRepository
    {
        public SeriesContratosVentaRepository(RestClient proxy) : base(proxy, "Series_contratos_venta")
        {
        }
    }
}
