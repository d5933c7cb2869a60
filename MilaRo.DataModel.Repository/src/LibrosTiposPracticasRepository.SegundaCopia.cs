/*
 * REST repository for Libros_tipos_practicasDto, with the base class doing all the work against
 * the "LibrosTiposPracticas" resource.
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class LibrosTiposPracticasRepository : RepositoryV2<Libros_tipos_practicasDto>, ILibrosTiposPracticasRepository
    {
        public LibrosTiposPracticasRepository(RestClient proxy) : base(proxy, "LibrosTiposPracticas")
        {
        }
    }
}
