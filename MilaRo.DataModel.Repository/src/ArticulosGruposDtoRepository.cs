/*
 * REST repository for Articulos_grupos_dtoDto under "ArticulosGruposDto". It adds a lookup by
 * short code built with the base filter helpers, and a GET that asks the server for a free number.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosGruposDtoRepository : RepositoryV2<Articulos_grupos_dtoDto>, IArticulosGruposDtoRepository
    {
        public ArticulosGruposDtoRepository(RestClient proxy) : base(proxy, "ArticulosGruposDto")

        {
        }

        public Articulos_grupos_dtoDto Get(short codigo)
        {
            var filt = GetCreadorFiltres();
            // The code is sent as its decimal string under the name Codigo, for example 12 becomes
            // "12".
            filt.NewParameter("Codigo", codigo.ToString());
            return GetEntity(filt);
        }

        public short GetNumeroLibre()
        {
            var request = new RestRequest($"{path}/GetNumeroLibre", Method.Get);
            var resposta = proxy.Execute<short>(request);
            return resposta.Data;
        }
    }
}
