using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PlantillasCalidadRepository : RepositoryV2View<Plantillas_calidadDto, V_PlantillasCalidadDto>, IPlantillasCalidadRepository
    {
        public PlantillasCalidadRepository(RestClient proxy)
            : base(proxy, "PlantillasCalidad")
        {
        }

        /// <summary>
        /// Retorna la plantilla completa amb capçalera i línies. Equival a GET /PlantillasCalidad/Full?codigo=xxx
        /// </summary>
        public Plantillas_calidadFullDto GetFull(string codigo)
        {
            // NotFound is returned as null so callers can tell a missing code from a failure; any
            // other non-OK status throws with the status and body.
            var req = new RestRequest(path + "/Full", Method.Get);
            req.AddQueryParameter("codigo", codigo);
            var resp = proxy.Execute<Plantillas_calidadFullDto>(req);

            if (resp.StatusCode == System.Net.HttpStatusCode.NotFound)
                return null;

            if (resp.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception($"Error obtenint plantilla calidad full: {resp.StatusCode} - {resp.Content}");

            return resp.Data;
        }

        /// <summary>
        /// Crea capçalera i línies en una sola operació. Equival a POST /PlantillasCalidad/Full
        /// </summary>
        public Plantillas_calidadFullDto CreateFull(Plantillas_calidadFullDto dto)
        {
            // Discards the error text; callers that need the server message should use the
            // overload with the out parameter.
            return CreateFull(dto, out _); 
        }

        /// <summary>
        /// Crea capçalera i línies en una sola operació. Equival a POST /PlantillasCalidad/Full
        /// </summary>
        public Plantillas_calidadFullDto CreateFull(Plantillas_calidadFullDto dto, out string error)
        {
            var req = new RestRequest(path + "/Full", Method.Post);
            req.AddJsonBody(dto);
            var resp = proxy.Execute<Plantillas_calidadFullDto>(req);

            // Only 201 Created counts as success; a 200 or any other status yields null plus the
            // message from RestErrors.
            if (resp.StatusCode == System.Net.HttpStatusCode.Created)
            {
                error = null;
                return resp.Data;
            }

            error = RestErrors.MensajeDeRespuesta(resp);
            return null;
        }

        /// <summary>
        /// Actualitza capçalera i substitueix línies. Equival a PUT /PlantillasCalidad/Full?codigo=xxx
        /// </summary>
        public bool UpdateFull(string codigo, Plantillas_calidadFullDto dto)
        {
            // Discards the error text; a false return gives no reason unless the overload with the
            // out parameter is used.
            return UpdateFull(codigo, dto, out _);
        }

        /// <summary>
        /// Actualitza capçalera i substitueix línies. Equival a PUT /PlantillasCalidad/Full?codigo=xxx
        /// </summary>
        public bool UpdateFull(string codigo, Plantillas_calidadFullDto dto, out string error)
        {
            var req = new RestRequest(path + "/Full", Method.Put);
            req.AddQueryParameter("codigo", codigo);
            req.AddJsonBody(dto);
            var resp = proxy.Execute(req);

            // Only 204 NoContent counts as success, so a server answering 200 for a correct update
            // is still reported as false.
            if (resp.StatusCode == System.Net.HttpStatusCode.NoContent)
            {
                error = null;
                return true;
            }

            error = RestErrors.MensajeDeRespuesta(resp);
            return false;
        }

        /// <summary>
        /// Esborra la plantilla pel seu codi. Equival a DELETE /PlantillasCalidad/ByCodigo?codigo=xxx
        /// </summary>
        public bool DeleteByCodigo(string codigo)
        {
            return DeleteByCodigo(codigo, out _);
        }

        /// <summary>
        /// Esborra la plantilla pel seu codi. Equival a DELETE /PlantillasCalidad/ByCodigo?codigo=xxx
        /// </summary>
        public bool DeleteByCodigo(string codigo, out string error)
        {
            // Deletes by code through the ByCodigo route; success is 204 NoContent only, and
            // anything else returns false with the server message.
            var req = new RestRequest(path + "/ByCodigo", Method.Delete);
            req.AddQueryParameter("codigo", codigo);
            var resp = proxy.Execute(req);

            if (resp.StatusCode == System.Net.HttpStatusCode.NoContent)
            {
                error = null;
                return true;
            }



            error = RestErrors.MensajeDeRespuesta(resp);
            return false;
        }


        /// <summary>
        /// Sent as POST so the whole filter object travels in the body rather than the query
        /// string.
        /// </summary>
        public List<Calidad_lineasDto> GetNewCalidadByTipoDocArticuloPersona(CalidadFiltroDto filtro)
        {
            var req = new RestRequest(path + "/GetNewCalidadByTipoDocArticuloPersona", Method.Post);
            req.AddJsonBody(filtro);
            var resp = proxy.Execute<List<Calidad_lineasDto>>(req);
            if (resp.StatusCode != System.Net.HttpStatusCode.OK)
                throw RestErrors.BuildException(resp, "obtener las líneas de calidad");
            // An OK reply with an empty or unparsable body becomes an empty list, so callers never
            // get null from this method.
            return resp.Data ?? new List<Calidad_lineasDto>();
        }
    }

}
