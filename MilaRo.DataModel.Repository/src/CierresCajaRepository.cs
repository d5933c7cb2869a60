/*
 * A client for cash-closing records, built on the view-aware base with both a table DTO and a view
 * DTO. Lookups by Guid go through the inherited filter builder; the other methods call dedicated
 * routes below the inherited path, several carrying the closing id in the route. Write operations
 * return an ApiResp even on failure, while read operations throw an Exception. That exception
 * holds either the raw body or a parsed error title and detail.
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
    public class CierresCajaRepository : RepositoryV2View<Cierres_cajaDto, V_CierresCajaDto>, ICierresCajaRepository
    {
        public CierresCajaRepository(RestClient proxy) : base(proxy, "CierresCaja")
        {
        }

        /// <summary>
        /// Filters the inherited query on Id, sending the Guid in string form, and returns whatever
        /// GetEntity yields.
        /// </summary>
        public Cierres_cajaDto GetById(Guid id)
        {
            var creadorFiltres = GetCreadorFiltres();

            creadorFiltres.NewParameter("Id", id.ToString());

            return GetEntity(creadorFiltres);
        }

        /// <summary>
        /// Same Id filter as GetById, answered by the inherited Exist.
        /// </summary>
        public bool ExistById(Guid id)
        {
            CreadorFiltres<Cierres_cajaDto> creadorFiltres = GetCreadorFiltres();

            creadorFiltres.NewParameter("Id", id.ToString());

            return Exist(creadorFiltres);
        }

        /// <summary>
        /// A 200 returns the service's ApiResp; any other status returns one built from true and
        /// the raw body.
        /// </summary>
        public ApiResp CerrarCaja(Cierres_cajaDto cierre)
        {
            var request = new RestRequest($"{path}/CerrarCaja", Method.Post)
                                .AddJsonBody(cierre);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }

            return new ApiResp(true, response.Content);
        }

        /// <summary>
        /// Unlike CerrarCaja, this and the list and number getters below throw on any non-200
        /// status, with the raw response body in the message.
        /// </summary>
        public ContabilizacionCierreResultDto GetDtoContabilizacionCierre(Guid idCierre)
        {
            var request = new RestRequest($"{path}/GetDtoContabilizacionCierre/{idCierre}", Method.Get);

            var response = proxy.Execute<ContabilizacionCierreResultDto>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }

            throw new Exception("Error al obtener datos de contabilización del cierre:" + Environment.NewLine + response.Content);
        }

        public List<EntradasSalidasDescripcionDto> GetEntradasSalidasCierre(Guid idCierre)
        {
            var request = new RestRequest($"{path}/GetEntradasSalidasCierre/{idCierre}", Method.Get);

            var response = proxy.Execute<List<EntradasSalidasDescripcionDto>>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // A 200 whose Data is null still gives an empty list rather than null.
                return response.Data ?? new List<EntradasSalidasDescripcionDto>();
            }

            throw new Exception("Error al obtener entradas/salidas del cierre:" + Environment.NewLine + response.Content);
        }

        public List<Facturas_simpl_lineasDto> GetLineasFacturasCierre(Guid idCierre)
        {
            var request = new RestRequest($"{path}/GetLineasFacturasCierre/{idCierre}", Method.Get);

            var response = proxy.Execute<List<Facturas_simpl_lineasDto>>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data ?? new List<Facturas_simpl_lineasDto>();
            }

            throw new Exception("Error al obtener líneas de facturas del cierre:" + Environment.NewLine + response.Content);
        }

        public List<V_FacturasSimplCabeceraDto> GetFacturasCierre(Guid idCierre)
        {
            var request = new RestRequest($"{path}/GetFacturasCierre/{idCierre}", Method.Get);

            var response = proxy.Execute<List<V_FacturasSimplCabeceraDto>>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data ?? new List<V_FacturasSimplCabeceraDto>();
            }

            throw new Exception("Error al obtener facturas del cierre:" + Environment.NewLine + response.Content);
        }

        /// <summary>
        /// Throws instead of returning a default, so no number is handed back when the call fails.
        /// </summary>
        public int GetNumeroLibreAsiento()
        {
            var request = new RestRequest($"{path}/GetNumeroLibreAsiento", Method.Get);

            var response = proxy.Execute<int>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return (response.Data);
            }

            throw new Exception("Error al obtener número libre de asiento:" + Environment.NewLine + response.Content);
        }

        /// <summary>
        /// The closing id goes in the route and the entry header in the JSON body; failures come
        /// back as an ApiResp, not an exception.
        /// </summary>
        public ApiResp ContabilizarCierre(Guid idCierre, Asientos_cabeceraDto asiento)
        {
            var request = new RestRequest($"{path}/ContabilizarCierre/{idCierre}", Method.Post)
                                .AddJsonBody(asiento);

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return (response.Data);
            }

            return new ApiResp(true, response.Content);
        }

        /// <summary>
        /// Three outcomes: a successful 204 gives null, a successful 200 gives the date, and
        /// anything else throws. A success status other than these two, such as 201, also falls
        /// into the throwing branch.
        /// </summary>
        public DateTime? FECHA_CAJA_ABIERTA(short terminal)
        {
            var request = new RestRequest($"{path}/FECHA_CAJA_ABIERTA/{terminal}", Method.Get);

            var response = proxy.Execute<DateTime?>(request);

            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.NoContent)
            {
                return null;
            }
            else if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // An error body that is empty or not valid JSON gives the second message below.
                var err = OperacionesEspecialesRepository.LeerError(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                // When the body parses into an error object, its title and detail form the
                // message. MethodBase.GetCurrentMethod().Name puts FECHA_CAJA_ABIERTA into the
                // text.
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

        /// <summary>
        /// Same error handling as FECHA_CAJA_ABIERTA but without a 204 case: only a successful 200
        /// returns the flag, and every other reply throws.
        /// </summary>
        public bool EXISTS_CAJA_ABIERTA(short terminal)
        {
            var request = new RestRequest($"{path}/EXISTS_CAJA_ABIERTA/{terminal}", Method.Get);

            var response = proxy.Execute<bool>(request);

            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return (response.Data);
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
