/*
 * Binds Docs_firmarDto to the RepositoryV2 base under the name "Docs_firmar", and all of its
 * behaviour comes from the base.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Docs_firmarRepository : RepositoryV2<Docs_firmarDto>, IDocs_firmarRepository
    {
        public Docs_firmarRepository(RestClient proxy) : base(proxy, "Docs_firmar") { }        
    }
}
