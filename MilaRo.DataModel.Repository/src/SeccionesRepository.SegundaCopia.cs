/*
 * Repository for SeccionesDto. Get and Exist by integer code go through the inherited filter
 * builder. One dedicated endpoint lists section codes for a campaña. Unlike most repositories
 * here, that endpoint throws on failure instead of returning null or a default.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class SeccionesRepository : RepositoryV2<SeccionesDto>, ISeccionesRepository
    {
        public SeccionesRepository(RestClient proxy) : base(proxy, "Secciones")
        {
        }

        /// <summary>
        /// A "Codigo" filter with the code as text, resolved by the inherited GetEntity.
        /// </summary>
        public SeccionesDto Get(int codigo)
        {
            CreadorFiltres<SeccionesDto> filtre = GetCreadorFiltres();
            filtre.NewParameter("Codigo", codigo.ToString());
            return this.GetEntity(filtre);
        }

        /// <summary>
        /// Same single "Codigo" filter as Get, passed to the inherited filter-based Exist.
        /// </summary>
        public bool Exist(int codigo)
        {
            CreadorFiltres<SeccionesDto> filtre = GetCreadorFiltres();
            filtre.NewParameter("Codigo", codigo.ToString());
            return this.Exist(filtre);
        }

        public List<int> GetSeccionesConAlbaranesEnCampaña(int campaña)
        {
            var request = new RestRequest(path + "/GetSeccionesConAlbaranesEnCampaña");
            // On a GET request RestSharp sends this parameter in the query string, as "?campaña="
            // followed by the number.
            request.AddParameter("campaña", campaña);
            var response = proxy.Execute<List<int>>(request);

            // Si el mensaje ha ido bien devolvemos los datos.
            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // The error body is read case-insensitively, so lowercase title and detail
                // properties in the DTO still match the server's JSON names.
                var ErrrorResponse = JsonSerializer.Deserialize<ErrorResponse>(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                // Sino es que se ha producido algún error, por lo que lanzamos una excepción
                if (ErrrorResponse != null)
                {
                    // GetCurrentMethod().Name gives "GetSeccionesConAlbaranesEnCampaña", so the
                    // message names this method, then the server's title and detail.
                    throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine +
                        "Error " + ErrrorResponse.title + " - " + ErrrorResponse.detail);

                }
                else
                {
                    // Used when the body parses to null. The raw response text is placed in the
                    // message instead.
                    throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine +
                        "Error:" + Environment.NewLine + response.Content);
                }
            }
        }
    }
}
