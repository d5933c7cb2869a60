/*
 * Generic repository for concept records bound to "Conceptos", with no extra calls.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ConceptosRepository : RepositoryV2<ConceptosDto>, IConceptosRepository
    {
        public ConceptosRepository(RestClient proxy) : base(proxy, "Conceptos") { }


    }
}
