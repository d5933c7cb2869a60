/*
 * Binds PedVentaPrevioLineasDto to the generic Repository base under the PedVentaPrevioLineas
 * route and adds no requests of its own.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
	public class PedVentaPrevioLineasRepository : Repository<PedVentaPrevioLineasDto>,IPedVentaPrevioLineasRepository
    {
		private RestClient proxy => Proxy;
		public PedVentaPrevioLineasRepository(RestClient proxy)
			: base(proxy,"PedVentaPrevioLineas")
		{ }
	}
}
