/*
 * Binds Series_presupuestos_ventaDto to the resource named "SeriesPresupuestosVenta", passed to
 * RepositoryV2 exactly as written, without adding operations.
 */
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class SeriesPresupuestosVentaRepository : RepositoryV2<Series_presupuestos_ventaDto>, ISeriesPresupuestosVentaRepository
    {
        public SeriesPresupuestosVentaRepository(RestClient Proxy)
            : base(Proxy, "SeriesPresupuestosVenta")
        {
        }
    }
}
