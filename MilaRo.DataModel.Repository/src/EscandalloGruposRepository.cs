/*
 * Binds the generic RepositoryV2 operations to Escandallo_gruposDto under the resource name
 * "EscandalloGrupos", with nothing added.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class EscandalloGruposRepository : RepositoryV2<Escandallo_gruposDto>, IEscandalloGruposRepository
    {
        public EscandalloGruposRepository(RestClient proxy) : base(proxy, "EscandalloGrupos")
        {

        }
    }
}
