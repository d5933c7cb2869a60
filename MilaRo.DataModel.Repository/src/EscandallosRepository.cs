/*
 * Adds five calls on the Escandallos route to the generic RepositoryV2 base, using the inherited
 * path and proxy members. All of them swallow failures. The boolean check answers false and the
 * list calls answer an empty list, so callers cannot tell an error from an empty result.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class EscandallosRepository : RepositoryV2<Escandallo_cabeceraDto>, IEscandallosRepository
    {
        public EscandallosRepository(RestClient proxy) : base(proxy, "Escandallos")
        {
        }

        public bool ExistsByArticuloYFichaTecnica(string articulo, string fichaTecnica)
        {
            var request = new RestRequest($"{path}/ExistsByArticuloYFichaTecnica", Method.Get);
            request.AddQueryParameter("articulo", articulo ?? "");
            // The technical-sheet filter is sent only when it has visible text, and a null article
            // is sent as an empty value.
            if (!string.IsNullOrWhiteSpace(fichaTecnica))
            {
                request.AddQueryParameter("fichaTecnica", fichaTecnica);
            }
            var response = proxy.Execute<bool>(request);
            // True only for a 200 reply whose body deserialises to true; not found, error and
            // false all give false.
            return response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK && response.Data;
        }

        public IEnumerable<Escandallo_cabeceraDto> ByArticuloPrincipal(string codigo)
        {
            var request = new RestRequest($"{path}/ByArticuloPrincipal", Method.Get);
            // Unlike the other lookups, the code is passed on without a null substitute.
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<List<Escandallo_cabeceraDto>>(request);
            // Both the success flag and an exact 200 are required, so a 204 reply also gives an
            // empty list.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<Escandallo_cabeceraDto>();
            }
            return new List<Escandallo_cabeceraDto>();
        }

        public List<EscandalloProcesadoDto> ProcesadoByListArticulos(List<string> listArticulos)
        {
            var request = new RestRequest($"{path}/ProcesadoByListArticulos", Method.Post);
            // A null list is posted as an empty JSON array.
            request.AddJsonBody(listArticulos ?? new List<string>());
            var response = proxy.Execute<List<EscandalloProcesadoDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<EscandalloProcesadoDto>();
            }
            return new List<EscandalloProcesadoDto>();
        }

        public List<Escandallo_cabeceraDto> ActuacionesCampoByArticulo(string articulo)
        {
            var request = new RestRequest($"{path}/ActuacionesCampoByArticulo", Method.Get);
            request.AddQueryParameter("articulo", articulo ?? "");
            var response = proxy.Execute<List<Escandallo_cabeceraDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<Escandallo_cabeceraDto>();
            }
            return new List<Escandallo_cabeceraDto>();
        }

        public List<Escandallo_lineaDto> LineasByEscandallo(Guid id)
        {
            // The Guid goes into the route in its default hyphenated form, 32 hex digits grouped
            // 8-4-4-4-12.
            var request = new RestRequest($"{path}/LineasByEscandallo/{id}", Method.Get);
            var response = proxy.Execute<List<Escandallo_lineaDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<Escandallo_lineaDto>();
            }
            return new List<Escandallo_lineaDto>();
        }
    }
}
