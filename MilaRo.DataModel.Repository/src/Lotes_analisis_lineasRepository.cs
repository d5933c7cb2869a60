/*
 * Binds RepositoryV2 to "LotesAnalisisLineas" and adds a lookup of analysis lines for one lot.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class Lotes_analisis_lineasRepository : RepositoryV2<Lotes_analisis_lineasDto>, ILotes_analisis_lineasRepository
    {
        public Lotes_analisis_lineasRepository(RestClient proxy) : base(proxy, "LotesAnalisisLineas") { }

        public List<Lotes_analisis_lineasDto> GetByLote(Guid fk_id_lotes)
        {
            var request = new RestRequest(path + "/GetByLote", Method.Get);
            // The Guid goes out in its default hyphenated string form; when no body deserializes
            // the caller gets an empty list, never null.
            request.AddQueryParameter("fk_id_lotes", fk_id_lotes.ToString());
            var response = proxy.Execute<List<Lotes_analisis_lineasDto>>(request);
            return response.Data ?? new List<Lotes_analisis_lineasDto>();
        }
    }
}
