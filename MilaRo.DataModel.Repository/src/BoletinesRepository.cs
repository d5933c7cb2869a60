/*
 * Extends the generic RepositoryV2 for the "Boletines" resource with three custom endpoints: lines
 * by series and number, a save of header and lines in one POST, and a server-side calculation. The
 * line lookup falls back to an empty list, while the save and the calculation throw when the
 * status is not 200 or nothing was deserialized.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class BoletinesRepository : RepositoryV2<BoletinesDto>, IBoletinesRepository
    {
        public BoletinesRepository(RestClient proxy) : base(proxy, "Boletines") { }

        public List<Boletines_linDto> GetLinies(string serie, long numero)
        {
            var request = new RestRequest(path + "/GetLinies", Method.Get);
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<List<Boletines_linDto>>(request);
            // When no list was deserialized, as on an error response, an empty list is returned
            // instead of null.
            return response.Data ?? new List<Boletines_linDto>();
        }

        public (BoletinesDto Capcelera, List<Boletines_linDto> Linies) SaveButlleti(BoletinesDto capcelera, List<Boletines_linDto> linies)
        {
            var request = new RestRequest(path + "/SaveButlleti", Method.Post);
            // Header and lines travel in one anonymous object, so the JSON body has properties
            // named after the capcelera and linies parameters.
            request.AddJsonBody(new { capcelera, linies });
            var response = proxy.Execute<SaveButlletiResponse>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                throw new Exception(response.Content ?? "Error guardant butlletí");
            }

            // A missing Linies list in the response becomes an empty list; the header is returned
            // as the server sent it back.
            return (response.Data.Capcelera, response.Data.Linies ?? new List<Boletines_linDto>());
        }

        public List<ValorRealResultDto> CalcularValorsReals(CalcularValorsRealsRequest requestData)
        {
            var request = new RestRequest(path + "/CalcularValorsReals", Method.Post);
            request.AddJsonBody(requestData);
            var response = proxy.Execute<List<ValorRealResultDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                throw new Exception(response.Content ?? "Error calculant valors reals");
            }
            return response.Data;
        }
    }

    /// <summary>
    /// Shape that the SaveButlleti response body is deserialized into: the saved header and its
    /// lines.
    /// </summary>
    public class SaveButlletiResponse
    {
        public BoletinesDto Capcelera { get; set; }
        public List<Boletines_linDto> Linies { get; set; }
    }
}
