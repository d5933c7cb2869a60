/*
 * Repository for "LibrosTipoProducto"; it passes the client and resource name to the generic base
 * and adds nothing else.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class LibrosTipoProductoRepository : RepositoryV2<Libros_tipo_productoDto>, ILibrosTipoProductoRepository
    {


        public LibrosTipoProductoRepository(RestClient proxy) : base(proxy, "LibrosTipoProducto")
        {
        }
    }
}
