/*
 * A client for the section resource. Single lookups and existence checks by integer code go
 * through the inherited filter builder. One GET route returns a list of integers for a given
 * campaign and turns every failure into an exception.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class SeccionesRepository : RepositoryV2<SeccionesDto>, ISeccionesRepository
    {
        public SeccionesRepository(RestClient proxy) : base(proxy, "Secciones")
        {

        }

        /// <summary>
        /// Filters on Codigo, with the integer in string form, and returns the entity the inherited
        /// GetEntity yields.
        /// </summary>
        public SeccionesDto Get(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();

            creadorFiltres.NewParameter("Codigo", codigo.ToString());

            return GetEntity(creadorFiltres);
        }

        /// <summary>
        /// Same Codigo filter as Get, answered by the inherited Exist.
        /// </summary>
        public bool Exist(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();

            creadorFiltres.NewParameter("Codigo", codigo.ToString());

            return Exist(creadorFiltres);
        }

        /// <summary>
        /// On a GET, RestSharp's AddParameter places campaña in the query string. Only a successful
        /// 200 returns the list; every other reply throws. The message uses the parsed error title
        /// and detail when LeerError finds them, otherwise the raw body.
        /// </summary>
        public List<int> GetSeccionesConAlbaranesEnCampaña(int campaña)
        {
            var request = new RestRequest(path + "/GetSeccionesConAlbaranesEnCampaña", Method.Get)
                          .AddParameter("campaña", campaña);

            var response = proxy.Execute<List<int>>(request);

            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var err = OperacionesEspecialesRepository.LeerError(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (err is not null)
                {
                    throw new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine +
                                        "Error " + err.title + " - " + err.detail);
                }
                else
                {
                    throw new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine +
                                        "Error:" + Environment.NewLine +
                                        response.Content);
                }
            }
        }
    }
}
