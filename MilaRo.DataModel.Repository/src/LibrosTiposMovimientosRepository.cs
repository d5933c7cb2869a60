/*
 * Repository for "LibrosTiposMovimientos", whose operations all come from the generic base, set up
 * with the client and resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class LibrosTiposMovimientosRepository : RepositoryV2<Libros_tipos_movimientosDto>, ILibrosTiposMovimientosRepository
    {

        
        public LibrosTiposMovimientosRepository(RestSharp.RestClient proxy) : base(proxy, "LibrosTiposMovimientos")
        {
        }
    }
}
