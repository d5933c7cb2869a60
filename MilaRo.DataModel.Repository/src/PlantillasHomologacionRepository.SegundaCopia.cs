/*
 * REST repository for homologation templates under "PlantillasHomologacion". It adds a "Full"
 * endpoint that reads, creates and updates a template with its full payload, with the code passed
 * as a query value. Each method checks its own success status: 200 for GET, 201 for POST and 204
 * for PUT. Only the read throws; the writes report failure as null or false.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PlantillasHomologacionRepository : RepositoryV2<Plantillas_homologacionDto>, IPlantillasHomologacionRepository
    {
        public PlantillasHomologacionRepository(RestClient proxy) : base(proxy, "PlantillasHomologacion")
        {
        }

        public Plantillas_homologacionFullDto GetFull(string codigo)
        {
            var request = new RestRequest($"{path}/Full", Method.Get);
            request.AddQueryParameter("codigo", codigo);

            var resposta = proxy.Execute<Plantillas_homologacionFullDto>(request);
            // A 404 returns null before the 200 check. Any other non-200 status throws with the
            // status code and the raw response body.
            if (resposta.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            if (resposta.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception($"Error obtenint plantilla homologació full: {resposta.StatusCode} - {resposta.Content}");
            }
            return resposta.Data;
        }

        public Plantillas_homologacionFullDto CreateFull(Plantillas_homologacionFullDto dto)
        {
            var request = new RestRequest($"{path}/Full", Method.Post);
            request.AddJsonBody(dto);

            var resposta = proxy.Execute<Plantillas_homologacionFullDto>(request);
            // Any status other than 201 Created returns null, even when the server sent a body.
            if (resposta.StatusCode == System.Net.HttpStatusCode.Created)
            {
                return resposta.Data;
            }
            return null;
        }

        public bool UpdateFull(string codigo, Plantillas_homologacionFullDto dto)
        {
            var request = new RestRequest($"{path}/Full", Method.Put);
            request.AddQueryParameter("codigo", codigo);
            request.AddJsonBody(dto);

            var resposta = proxy.Execute(request);
            // Only 204 No Content counts as success, so a 200 reply returns false.
            return resposta.StatusCode == System.Net.HttpStatusCode.NoContent;
        }
    }
}
