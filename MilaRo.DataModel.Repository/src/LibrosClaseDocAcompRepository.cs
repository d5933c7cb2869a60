/*
 * Binds Libros_clase_doc_acompDto to the generic repository base under the "LibrosClaseDocAcomp"
 * resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class LibrosClaseDocAcompRepository : RepositoryV2<Libros_clase_doc_acompDto>, ILibrosClaseDocAcompRepository
    {
        public LibrosClaseDocAcompRepository(RestClient proxy) : base(proxy, "LibrosClaseDocAcomp") { }
    }
}
