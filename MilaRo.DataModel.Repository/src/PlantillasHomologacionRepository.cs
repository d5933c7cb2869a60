/*
 * Repository for "PlantillasHomologacion" that adds "Full" endpoints to read, create or update a
 * header together with its lines in one request. Each endpoint applies its own status rule: read
 * expects 200, create expects 201 and update expects 204.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    public class PlantillasHomologacionRepository : RepositoryV2<Plantillas_homologacionDto>, IPlantillasHomologacionRepository
    {


        public PlantillasHomologacionRepository(RestClient proxy) : base(proxy, "PlantillasHomologacion")
        {
        }

        /// <summary>
        /// Retorna la plantilla completa amb capçalera i línies. Equival a GET /PlantillasHomologacion/Full?codigo=xxx
        /// </summary>
        public Plantillas_homologacionFullDto GetFull(string codigo)
        {
            var req = new RestRequest(path + "/Full", Method.Get);
            req.AddQueryParameter("codigo", codigo);
            var resp = proxy.Execute<Plantillas_homologacionFullDto>(req);

            // A 404 means there is no such template and returns null, which lets callers tell
            // absence apart from the failures thrown below.
            if (resp.StatusCode == System.Net.HttpStatusCode.NotFound)
                return null;

            // Any other non-200 status throws, with the status and raw body in the message.
            if (resp.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception($"Error obtenint plantilla homologació full: {resp.StatusCode} - {resp.Content}");

            return resp.Data;
        }

        /// <summary>
        /// Crea capçalera i línies en una sola operació. Equival a POST /PlantillasHomologacion/Full
        /// </summary>
        public Plantillas_homologacionFullDto CreateFull(Plantillas_homologacionFullDto dto)
        {
            var req = new RestRequest(path + "/Full", Method.Post);
            req.AddJsonBody(dto);
            var resp = proxy.Execute<Plantillas_homologacionFullDto>(req);

            // Success is only 201 Created; every other status returns null, and no error text is
            // kept.
            if (resp.StatusCode == System.Net.HttpStatusCode.Created)
                return resp.Data;

            return null;
        }

        /// <summary>
        /// Actualitza capçalera i substitueix línies. Equival a PUT /PlantillasHomologacion/Full?codigo=xxx
        /// </summary>
        public bool UpdateFull(string codigo, Plantillas_homologacionFullDto dto)
        {
            var req = new RestRequest(path + "/Full", Method.Put);
            req.AddQueryParameter("codigo", codigo);
            req.AddJsonBody(dto);
            var resp = proxy.Execute(req);
            // Only 204 No Content counts as success, so a 200 reply returns false.
            return resp.StatusCode == System.Net.HttpStatusCode.NoContent;
        }
    }

}
