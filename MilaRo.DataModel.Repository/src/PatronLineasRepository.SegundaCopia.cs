/*
 * Binds Patron_lineasDto to the generic repository base under "PatronLineas".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
	public class PatronLineasRepository : RepositoryV2<Patron_lineasDto>, IPatronLineasRepository
	{
		public PatronLineasRepository(RestClient proxy) : base(proxy, "PatronLineas") { }
	}
}
