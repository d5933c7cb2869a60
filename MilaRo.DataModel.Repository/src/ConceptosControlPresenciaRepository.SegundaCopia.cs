/*
 * Repository for Conceptos_control_presenciaDto that hands the RestClient and
 * "ConceptosControlPresencia" to RepositoryV2, so all its behaviour is inherited.
 */
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class ConceptosControlPresenciaRepository : RepositoryV2<Conceptos_control_presenciaDto>, IConceptosControlPresenciaRepository
    {
        public ConceptosControlPresenciaRepository(RestClient proxy) : base(proxy, "ConceptosControlPresencia")
        { }
    }
}
