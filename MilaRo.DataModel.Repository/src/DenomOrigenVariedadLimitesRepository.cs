using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Limits per designation variety; inherited CRUD plus the limit check of a scale delivery note.
    /// </summary>
    public class DenomOrigenVariedadLimitesRepository : RepositoryV2<Denom_origen_variedad_limitesDto>, IDenomOrigenVariedadLimitesRepository
    {
        public DenomOrigenVariedadLimitesRepository(RestClient proxy) : base(proxy, "DenomOrigenVariedadLimites")
        { }

        /// <summary>
        /// Posts the delivery note data and returns the limit messages the service gives; a failed
        /// call comes back as an ApiResp with Error set and the reason as its literal.
        /// </summary>
        public ApiResp<List<string>> ComprobarLimitesAlbBascula(ComprobarLimitesDoAlbBasculaDto filtro)
        {
            var request = new RestRequest(path + "/ComprobarLimitesAlbBascula", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<List<string>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp<List<string>> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            return new ApiResp<List<string>> { Error = false, Value = response.Data ?? new List<string>() };
        }
    }
}
