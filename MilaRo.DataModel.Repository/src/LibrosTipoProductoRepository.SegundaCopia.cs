/*
 * REST repository for Libros_tipo_productoDto, with the base class doing all the work against
 * "LibrosTipoProducto".
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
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
