/*
 * Binds RepositoryV2 to "Previsiones" and adds one lookup by series and number.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class PrevisionesRepository : RepositoryV2<PrevisionesDto>,IPrevisionesRepository
    {
        public PrevisionesRepository(RestClient proxy) : base(proxy, "Previsiones") { }

        // Devuelve una Previsión por Serie + Numero
        public PrevisionesDto BySerieNumero(string serie, long numero)
        {
            // The number goes into the path and the series into the query, so serie A with numero
            // 12 requests Previsiones/BySerieNumero/12?serie=A.
            var request = new RestRequest($"{path}/BySerieNumero/{numero}", RestSharp.Method.Get);
            request.AddQueryParameter("serie", serie);

            var response = proxy.Execute<PrevisionesDto>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
                return response.Data;

            // 404/500/etc. -> null
            return null;
        }
    }
}
