/*
 * Binds Articulos_costes_confDto and its V_ArticulosCostesConfDto view type to the view-capable
 * repository base under the "Articulos_costes_conf" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class Articulos_costes_confRepository : RepositoryV2View<Articulos_costes_confDto, V_ArticulosCostesConfDto>, IArticulos_costes_confRepository
	{
		public Articulos_costes_confRepository(RestClient proxy) : base(proxy, "Articulos_costes_conf") { }
	}
}
