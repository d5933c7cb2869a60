/*
 * Copages client that adds a short lookup by number and series on top of the operations inherited
 * from Repository.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
	public class CopagesRepository : Repository<CopagesShortDTO>, ICopagesRepository
	{
		private RestClient proxy => Proxy;
		public CopagesRepository(RestClient proxy) : base(proxy, "Copages")
		{
		}

		public CopagesShortDTO GetShortCopage(string serie, long numero)
		{
			// Numero goes into the path and serie into the query string; Data is returned without
			// checking the status.
			var request = new RestRequest($"{UrlPart}/short/{numero}");
			request.AddQueryParameter("serie", serie);
			var restresponse = proxy.Execute<CopagesShortDTO>(request);
			return restresponse.Data;
		}
	}
}
