/*
 * REST repository for Zonas_vinicolasDto under "ZonasVinicolas". It adds a "Full" endpoint to
 * read, create and update a record with its full payload, plus a delete by code. Each method
 * expects its own success status: 200 for GET, 201 for POST, and 204 for PUT and DELETE. Only
 * GetFull throws; the other calls report failure as null or false.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Net;


namespace MilaRo.DataModel.Repository
{
    public class ZonasVinicolasRepository : RepositoryV2<Zonas_vinicolasDto>, IZonasVinicolasRepository
    {
        public ZonasVinicolasRepository(RestClient proxy) : base(proxy, "ZonasVinicolas")
        {
        }

        public Zonas_vinicolasFullDto GetFull(string codigo)
        {
            var request = new RestRequest($"{path}/Full", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            var resposta = proxy.Execute<Zonas_vinicolasFullDto>(request);
            // A 404 maps to null so callers can test whether a code exists. Any other non-200
            // status throws with the status and the raw body.
            if (resposta.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            if (resposta.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception($"Error obtenint zona vinícola full: {resposta.StatusCode} - {resposta.Content}");
            }
            return resposta.Data;
        }

        public Zonas_vinicolasFullDto CreateFull(Zonas_vinicolasFullDto dto)
        {
            var request = new RestRequest($"{path}/Full", Method.Post);
            request.AddJsonBody(dto);

            var resposta = proxy.Execute<Zonas_vinicolasFullDto>(request);
            // Only 201 returns the created record; anything else gives null.
            if (resposta.StatusCode == System.Net.HttpStatusCode.Created)
            {
                return resposta.Data;
            }
            return null;
        }

        public bool UpdateFull(string codigo, Zonas_vinicolasFullDto dto)
        {
            var request = new RestRequest($"{path}/Full", Method.Put);
            request.AddQueryParameter("codigo", codigo);
            request.AddJsonBody(dto);

            var resposta = proxy.Execute(request);
            return resposta.StatusCode == System.Net.HttpStatusCode.NoContent;
        }

        public bool DeleteByCodigo(string codigo)
        {
            var request = new RestRequest($"{path}/ByCodigo", Method.Delete);
            request.AddQueryParameter("codigo", codigo);

            var resposta = proxy.Execute(request);
            // As in UpdateFull, success needs 204 No Content, so a 200 returns false.
            return resposta.StatusCode == System.Net.HttpStatusCode.NoContent;
        }
    }
}
