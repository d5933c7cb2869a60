/*
 * Binds the generic RepositoryV2 operations to Articulos_tiposDto under the resource name
 * "ArticulosTipos", adding nothing of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosTiposRepository : RepositoryV2<Articulos_tiposDto>, IArticulosTiposRepository
    {
        public ArticulosTiposRepository(RestClient proxy) : base(proxy, "ArticulosTipos")
        {

        }
    }
}
