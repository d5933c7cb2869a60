/*
 * Binds the inherited RepositoryV2 operations for buzon_tipo_documentoDto to the
 * "buzon_tipo_documento" resource through the supplied RestClient.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class buzon_tipo_documentoRepository : RepositoryV2<buzon_tipo_documentoDto>, Ibuzon_tipo_documentoRepository
    {
        public buzon_tipo_documentoRepository(RestClient proxy) : base(proxy, "buzon_tipo_documento")
        {

        }
    }
}
