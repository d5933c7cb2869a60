/*
 * Binds the RepositoryV2 base to the "Series_pedidos_venta" resource name; every operation is
 * inherited.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class Series_pedidos_ventaRepository : RepositoryV2<Series_pedidos_ventaDto>, ISeries_pedidos_ventaRepository
    {
        public Series_pedidos_ventaRepository(RestClient proxy) : base(proxy, "Series_pedidos_venta") { }





    }
}
