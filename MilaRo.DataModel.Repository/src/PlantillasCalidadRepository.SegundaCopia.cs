/*
 * REST repository for quality templates, built on the view-aware base with Plantillas_calidadDto
 * and V_PlantillasCalidadDto. It adds a "Full" endpoint set: get, create and update a template
 * with its full payload, delete by code, and fetch new quality lines for a filter. Success means
 * 200 for GetFull and the line query, 201 for create, and 204 for update and delete. The two reads
 * throw on unexpected statuses, while the writes report failure as null or false.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PlantillasCalidadRepository : RepositoryV2View<Plantillas_calidadDto, V_PlantillasCalidadDto>, IPlantillasCalidadRepository
    {
        public PlantillasCalidadRepository(RestClient proxy) : base(proxy, "PlantillasCalidad")
        {
        }

        public Plantillas_calidadFullDto GetFull(string codigo)
        {
            var request = new RestRequest($"{path}/Full", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            var resposta = proxy.Execute<Plantillas_calidadFullDto>(request);
            // NotFound is checked first, so a missing code returns null instead of throwing. Any
            // other non-200 status throws with the status and the raw body.
            if (resposta.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            if (resposta.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception($"Error obtenint plantilla calidad full: {resposta.StatusCode} - {resposta.Content}");
            }
            return resposta.Data;
        }

        public Plantillas_calidadFullDto CreateFull(Plantillas_calidadFullDto dto)
        {
            var request = new RestRequest($"{path}/Full", Method.Post);
            request.AddJsonBody(dto);

            var resposta = proxy.Execute<Plantillas_calidadFullDto>(request);
            // Only 201 Created returns the saved template; a 200 or any error gives null.
            if (resposta.StatusCode == System.Net.HttpStatusCode.Created)
            {
                return resposta.Data;
            }
            return null;
        }

        public bool UpdateFull(string codigo, Plantillas_calidadFullDto dto)
        {
            var request = new RestRequest($"{path}/Full", Method.Put);
            request.AddQueryParameter("codigo", codigo);
            request.AddJsonBody(dto);

            var resposta = proxy.Execute(request);
            // Success requires 204 No Content, so even a 200 response reports false.
            return resposta.StatusCode == System.Net.HttpStatusCode.NoContent;
        }

        public bool DeleteByCodigo(string codigo)
        {
            var request = new RestRequest($"{path}/ByCodigo", Method.Delete);
            request.AddQueryParameter("codigo", codigo);

            var resposta = proxy.Execute(request);
            return resposta.StatusCode == System.Net.HttpStatusCode.NoContent;
        }

        public List<Calidad_lineasDto> GetNewCalidadByTipoDocArticuloPersona(CalidadFiltroDto filtro)
        {
            // The filter goes as a JSON POST body and a non-200 response throws. A 200 with a null
            // body gives an empty list rather than null.
            var request = new RestRequest($"{path}/GetNewCalidadByTipoDocArticuloPersona", Method.Post);
            request.AddJsonBody(filtro);

            var resposta = proxy.Execute<List<Calidad_lineasDto>>(request);
            if (resposta.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception($"Error obtenint línies calidad: {resposta.StatusCode} - {resposta.Content}");
            }
            return resposta.Data ?? new List<Calidad_lineasDto>();
        }
    }
}
