/*
 * Binds Articulos_maquinasDto to the generic repository base, handing it the shared RestClient and
 * the resource name "ArticulosMaquinas".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class ArticulosMaquinasRepository : RepositoryV2<Articulos_maquinasDto>, IArticulosMaquinasRepository
	{
		public ArticulosMaquinasRepository(RestClient proxy) : base(proxy, "ArticulosMaquinas") { }
	}
}
