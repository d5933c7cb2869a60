/*
 * REST repository for Libros_tipos_movimientosDto, with no members beyond a constructor that names
 * the "LibrosTiposMovimientos" resource.
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class LibrosTiposMovimientosRepository : RepositoryV2<Libros_tipos_movimientosDto>, ILibrosTiposMovimientosRepository
    {
        public LibrosTiposMovimientosRepository(RestClient proxy) : base(proxy, "LibrosTiposMovimientos")
        {
        }
    }
}
