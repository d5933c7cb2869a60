/*
 * Sends a forecast comparison request as a JSON POST and returns the deserialized rows.
 */
using System.Collections.Generic;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class PrevisionesComparativaRepository : IPrevisionesComparativaRepository
    {
        private readonly RestClient proxy;

        public PrevisionesComparativaRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }


        #region IPrevisionesComparativaRepository Implementation

        /// <summary>Compara dos versiones de previsión. Devuelve las filas del resultado.</summary>
        public List<PrevisionComparativaFilaDto> Comparar(PrevisionComparativaRequestDto peticion)
        {
            var request = new RestRequest("PrevisionesComparativa/Comparar", Method.Post);
            request.AddJsonBody(peticion);
            var response = proxy.Execute<List<PrevisionComparativaFilaDto>>(request);
            // The status is never checked, so an HTTP error or an unreadable body yields an empty
            // list, the same as a comparison with no rows.
            return response.Data ?? new List<PrevisionComparativaFilaDto>();
        }

        #endregion IPrevisionesComparativaRepository Implementation
    }
}
