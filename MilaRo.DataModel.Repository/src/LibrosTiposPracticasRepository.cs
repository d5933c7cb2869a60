/*
 * Repository for "LibrosTiposPracticas", a thin subclass that gives the generic base its client
 * and resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class LibrosTiposPracticasRepository : RepositoryV2<Libros_tipos_practicasDto>, ILibrosTiposPracticasRepository
    {

        
        public LibrosTiposPracticasRepository(RestSharp.RestClient proxy) : base(proxy, "LibrosTiposPracticas")
        {
        }
    }
}
