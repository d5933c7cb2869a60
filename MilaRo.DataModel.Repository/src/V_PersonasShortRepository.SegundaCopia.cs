/*
 * View repository for V_PersonasShortDto with three lookups. The first fetches a batch of personas
 * by code, the second fetches one persona by code through the inherited view filters, and the
 * third runs a text search with an extra AND condition. The batch and search calls POST JSON and
 * return null on any non-200 status. Get instead relies on GetAllView and throws when nothing
 * matches.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class V_PersonasShortRepository : RepositoryV2View<V_PersonasShortDto>, IV_PersonasShortRepository
    {
        public V_PersonasShortRepository(RestClient proxy) : base(proxy, "V_PersonasShort")
        {
        }

        public List<V_PersonasShortDto> GetByIds(List<string> codigosPersona)
        {
            RestRequest request = new RestRequest($"{path}/GetByIds", Method.Post);
            // The codes travel in the JSON body, so a long list does not lengthen the URL.
            request.AddJsonBody<List<string>>(codigosPersona);
            RestResponse<List<V_PersonasShortDto>> resp = proxy.Execute<List<V_PersonasShortDto>>(request);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        /// <summary>
        /// Si no encuentra la persona, lanza exception
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public V_PersonasShortDto Get(string codigo)
        {
            var creadorFiltres = GetCreadorFiltresView();
            creadorFiltres.NewParameter(nameof(V_PersonasShortDto.Codigo), codigo);
            // First keeps only the first row if the filter on Codigo returns more than one.
            return GetAllView(creadorFiltres).First();
        }

        public IEnumerable<V_PersonasShortDto> GetWithFilter(string textoFiltro, string sqlAnd)
        {
            RestRequest miRequest = new RestRequest($"{path}/GetWithFilter", Method.Post);
            // Both strings are wrapped in one FiltroWhereAnd object and sent as the JSON body.
            miRequest.AddJsonBody<FiltroWhereAnd>(new FiltroWhereAnd { TextoFiltro = textoFiltro, SqlAnd = sqlAnd });
            // The reply is deserialized as an ObservableCollection but returned as IEnumerable.
            RestResponse<ObservableCollection<V_PersonasShortDto>> rsp = proxy.Execute<ObservableCollection<V_PersonasShortDto>>(miRequest);
            if (rsp.StatusCode != HttpStatusCode.OK) return null;
            return rsp.Data;
        }
    }
}
