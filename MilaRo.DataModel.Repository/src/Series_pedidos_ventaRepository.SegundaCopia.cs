/*
 * Binds the inherited RepositoryV2 operations for Series_pedidos_ventaDto to the
 * "Series_pedidos_venta" resource through the supplied RestClient.
 */
using System.Net.Http;
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;


namespace MilaRo.DataModel.Repository
{
    public class Series_pedidos_ventaRepository : RepositoryV2<Series_pedidos_ventaDto>, ISeries_pedidos_ventaRepository
    {

        public Series_pedidos_ventaRepository(RestClient proxy) : base(proxy, "Series_pedidos_venta")
        {

        }

    }
}
