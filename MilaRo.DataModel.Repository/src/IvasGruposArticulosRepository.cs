/*
 * REST repository for Ivas_grupos_articulosDto under "IvasGruposArticulos". It has two
 * single-record lookups: one by short code through the base filter helpers, and one by auxiliary
 * code through a dedicated GET.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class IvasGruposArticulosRepository : RepositoryV2<Ivas_grupos_articulosDto>, IIvasGruposArticulosRepository
    {
        public IvasGruposArticulosRepository(RestClient proxy) : base(proxy, "IvasGruposArticulos")

        {
        }

        public Ivas_grupos_articulosDto Get(short codigo)
        {
            var filt = GetCreadorFiltres();
            filt.NewParameter("Codigo", codigo.ToString());
            return GetEntity(filt);
        }

        public Ivas_grupos_articulosDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest($"{path}/GetByAuxCodigo", Method.Get);
            // auxCodigo is sent as a query string value, and the deserialized body is returned
            // directly.
            request.AddQueryParameter("auxCodigo", auxCodigo);
            var resposta = proxy.Execute<Ivas_grupos_articulosDto>(request);
            return resposta.Data;
        }
    }
}
