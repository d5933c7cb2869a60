/*
 * Binds the RepositoryV2 base to the "buzon_tipo_documento" resource name; every operation is
 * inherited.
 */
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class buzon_tipo_documentoRepository : RepositoryV2<buzon_tipo_documentoDto>, Ibuzon_tipo_documentoRepository
    {
        public buzon_tipo_documentoRepository(RestClient proxy) : base(proxy, "buzon_tipo_documento") { }





    }
}
