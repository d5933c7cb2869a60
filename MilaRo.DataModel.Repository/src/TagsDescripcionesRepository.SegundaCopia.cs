/*
 * Binds Tags_descripcionesDto to the generic repository base, passing the RestClient and the
 * "TagsDescripciones" resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class TagsDescripcionesRepository : RepositoryV2<Tags_descripcionesDto>, ITagsDescripcionesRepository
	{
		public TagsDescripcionesRepository(RestClient proxy) : base(proxy, "TagsDescripciones") { }
	}
}
