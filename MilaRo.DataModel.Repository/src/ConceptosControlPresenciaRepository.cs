/*
 * Binds the base REST repository for Conceptos_control_presenciaDto to the
 * "ConceptosControlPresencia" path, with no added members.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ConceptosControlPresenciaRepository : RepositoryV2<Conceptos_control_presenciaDto>, IConceptosControlPresenciaRepository
    {
        public ConceptosControlPresenciaRepository(RestClient proxy) : base(proxy, "ConceptosControlPresencia")
        {
        }
    }
}
