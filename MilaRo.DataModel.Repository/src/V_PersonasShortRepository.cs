/*
 * Read-only repository for the V_PersonasShortDto view on "V_PersonasShort". It adds batch reads
 * that post a list of persona codes as JSON, a single-persona read built on the inherited view
 * filter, and a filtered search. Failure handling differs by method: ParaCombinar throws, GetByIds
 * and GetWithFilter return null, and Get throws when no row matches.
 */
using System;
using System.Linq;
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace MilaRo.DataModel.Repository
{
    public class V_PersonasShortRepository : RepositoryV2View<V_PersonasShortDto>, IV_PersonasShortRepository
    {
        public V_PersonasShortRepository(RestSharp.RestClient proxy) : base(proxy, "V_PersonasShort")
        {
        }

        public List<PersonaCombinarWordDto> ParaCombinar(List<string> codigosPersona)
        {
            // The five-minute timeout on this request applies to this call only.
            var request = new RestRequest(path + "/ParaCombinar", Method.Post)
            { Timeout = TimeSpan.FromMinutes(5) };
            request.AddJsonBody(codigosPersona);
            var response = proxy.Execute<List<PersonaCombinarWordDto>>(request);
            // A non-200 status throws, and the message holds the numeric status and then
            // ErrorMessage, or the raw Content when ErrorMessage is null.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception($"Error leyendo los datos de las personas para combinar ({(int)response.StatusCode}): " +
                    $"{response.ErrorMessage ?? response.Content}");
            }

            // On success with no deserialized body, an empty list is returned, so callers never
            // get null from this method.
            return response.Data ?? new List<PersonaCombinarWordDto>();
        }

        public List<V_PersonasShortDto> GetByIds(List<string> codigosPersona)
        {
            var request = new RestRequest(path + "/GetByIds", Method.Post);
            request.AddJsonBody(codigosPersona);
            var response = proxy.Execute<List<V_PersonasShortDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Unlike ParaCombinar, a non-200 status here gives null instead of throwing.
                return null;
            }

            return response.Data;
        }

        public V_PersonasShortDto Get(string codigo)
        {
            var filtre = GetCreadorFiltresView();
            filtre.NewParameter(nameof(V_PersonasShortDto.Codigo), codigo);

            // First throws when the filtered result has no rows, so an unknown code raises an
            // exception rather than returning null.
            return GetAllView(filtre).First();
        }
        public IEnumerable<V_PersonasShortDto> GetWithFilter(string textoFiltro, string sqlAnd)
        {
            var request = new RestRequest(path + "/GetWithFilter", Method.Post);
            // Both strings are posted as-is in a FiltroWhereAnd body, and the response is read as
            // an ObservableCollection that is exposed as IEnumerable, or null on a non-200 status.
            request.AddJsonBody(new FiltroWhereAnd { TextoFiltro = textoFiltro, SqlAnd = sqlAnd });
            var response = proxy.Execute<ObservableCollection<V_PersonasShortDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
