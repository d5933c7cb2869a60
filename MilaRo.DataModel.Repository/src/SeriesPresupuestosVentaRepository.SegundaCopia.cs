/*
 * Binds RepositoryV2 to the resource name SeriesPresupuestosVenta, written without underscores
 * unlike the other series repositories, and adds no members.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository{
    public class SeriesPresupuestosVentaRepository : MilaRo.RepositoryV2.RepositoryV2<Series_presupuestos_ventaDto>, ISeriesPresupuestosVentaRepository
    {
        public SeriesPresupuestosVentaRepository(RestClient Proxy) : base(Proxy, "SeriesPresupuestosVenta")
        {
        }
    }
}
