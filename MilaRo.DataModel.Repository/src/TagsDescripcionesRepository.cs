/*
 * Repository for Tags_descripcionesDto records under the TagsDescripciones resource name, with
 * only the inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TagsDescripcionesRepository : RepositoryV2<Tags_descripcionesDto>, ITagsDescripcionesRepository
    {
        public TagsDescripcionesRepository(RestClient proxy) : base(proxy, "TagsDescripciones")
        {
        }
    }
}
