/*
 * Wraps calls to a REST service for articles, building on a generic base repository that supplies
 * the shared RestClient and the "Articulos" segment exposed as UrlPart. Each method builds a
 * RestRequest under that path, runs it synchronously and maps the response body to a DTO. The
 * discount and tariff price lookups return null when the article or client is blank, and throw an
 * exception carrying the server's error title and detail when the call fails. The list queries
 * return null on any status other than 200. GetPrecioArticuloCliente sits on top of the tariff
 * lookup and reduces its result to a single price.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosRepository : Repository<ArticulosDto>, IArticulosRepository
    {
        /// <summary>
        /// "Articulos" becomes UrlPart in the base, so every request path in this class starts with
        /// it.
        /// </summary>
        public ArticulosRepository(RestClient proxy) : base(proxy, "Articulos")
        {

        }
        /// <summary>
        /// Lowercase alias for the inherited Proxy client, through which every request in this
        /// class is executed.
        /// </summary>
        private RestClient proxy { get { return Proxy; } }

        public DescuentosDTO GetDescuentoArticuloCliente(string SerieTipoDocOrigen, string articulo, string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa)
        {
            // Only article and client are checked; a blank or null SerieTipoDocOrigen is still
            // sent as a query parameter.
            if(string.IsNullOrWhiteSpace(articulo) || string.IsNullOrWhiteSpace(cliente))
            {
                return null;
            }

            // The date is written as a path segment with time to the second and a space between
            // date and time, and tipoTarifa is written by its enum member name.
            var request = new RestRequest(String.Format("{0}/GetDescuentoArticuloCliente/{1:yyyy-MM-dd HH:mm:ss}/{2}", UrlPart, fecha, tipoTarifa));
            request.AddQueryParameter("SerieTipoDocOrigen", SerieTipoDocOrigen);
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("cliente", cliente);

            var response = proxy.Execute<DescuentosDTO>(request);

            // Success needs both RestSharp's IsSuccessful and exactly 200, so another 2xx code
            // such as 204 goes to the error branch.
            if(response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // The error body is read case-insensitively so that title and detail match
                // whatever casing the server uses; an empty or non-JSON body makes Deserialize
                // itself throw before either message below is built.
                BelteFen.ErrorResponse errorResponse = JsonSerializer.Deserialize<BelteFen.ErrorResponse>(response.Content, new JsonSerializerOptions{ PropertyNameCaseInsensitive = true}); 
                // The result is null only when the body is the JSON literal null, which selects
                // the message that dumps the raw content.
                if(errorResponse != null)
                {
                    // MethodBase.GetCurrentMethod().Name puts this method's name into the message
                    // so the failing call can be identified.
                    throw new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
                }
                else
                {
                    throw  new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + response.Content);
                }
            }
        }

        public PrecioTarifa GetPrecioArticuloClienteTarifa(GetPrecioArticuloClienteTarifaDto dtoEnt)
        {
            // dtoEnt is dereferenced here, so a null argument throws NullReferenceException before
            // any request is made.
            if (String.IsNullOrWhiteSpace(dtoEnt.Articulo) || String.IsNullOrWhiteSpace(dtoEnt.Cliente))
            {
                return null;
            }

            // Unlike the discount lookup, all inputs travel as one JSON body in a POST.
            var request = new RestRequest(UrlPart + "/GetPrecioArticuloClienteTarifa", Method.Post);
            request.AddJsonBody(dtoEnt);

            var response = proxy.Execute<PrecioTarifa>(request);

            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                BelteFen.ErrorResponse errorResponse = JsonSerializer.Deserialize<BelteFen.ErrorResponse>(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true }); 
                if (errorResponse != null)
                {
                    throw new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
                }
                else
                {
                    throw new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + response.Content);
                }
            }
        }

        /// <summary>
        /// Returns zero both when the tariff lookup returns null (blank article or client, or a 200
        /// with no body) and never on service errors, which still propagate as exceptions from the
        /// lookup.
        /// </summary>
        public decimal GetPrecioArticuloCliente(GetPrecioArticuloClienteTarifaDto dtoEnt)
        {
            var response = GetPrecioArticuloClienteTarifa(dtoEnt);
            
            if(response != null)
            {
                return response.Precio;
            }
            return decimal.Zero;

        }
        /// <summary>
        /// Returns null on any status other than 200, including failures with no HTTP response,
        /// instead of throwing.
        /// </summary>
        public IEnumerable<ArticulosShortAppDto> GetSelteVelArticulos()
        {
            RestRequest request = new RestRequest(UrlPart + "/ArticulosSelteVel");
            var response = proxy.Execute<IEnumerable<ArticulosShortAppDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        public IEnumerable<ArticulosDto> GetFitosanitarisRetoVentaA45()
        {
            RestRequest request = new RestRequest(UrlPart + "/FitosanitarisRetoLimVentaA45");
            var response = proxy.Execute<IEnumerable<ArticulosDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        public IEnumerable<string> GetArtsCartaPortes()
        {
            RestRequest request = new RestRequest(UrlPart + "/GetArtsCartaPortes");
            var response = proxy.Execute<IEnumerable<string>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        public IEnumerable<ArticulosShortAppDto> GetShortArticulos()
        {
            RestRequest request = new RestRequest(UrlPart + "/GetShortArticulos");
            var response = proxy.Execute<IEnumerable<ArticulosShortAppDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;

        }
        public IEnumerable<ArticulosShortAppDto> GetShortArticulosCosecha()
        {
            RestRequest request = new RestRequest(UrlPart + "/Cosecha");
            var response = proxy.Execute<IEnumerable<ArticulosShortAppDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
               return null;
            }
            return response.Data;
        }

        /// <summary>
        /// skip and batch go into the path as is: skip 200 and batch 50 give
        /// "Articulos/SkipBatch/200/50"; no range check is made.
        /// </summary>
        public IEnumerable<ArticulosDto> GetSkipBatch(int skip, int batch)
        {
            RestRequest request = new RestRequest($"{UrlPart}/SkipBatch/{skip}/{batch}");
            RestResponse<IEnumerable<ArticulosDto>> response = proxy.Execute<IEnumerable<ArticulosDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an
        /// IArticulosRepository reference.
        /// </summary>
        IEnumerable<ArticulosDto> IArticulosRepository.GetFitosanitarisRetoAlmA45()
        {
            RestRequest request = new RestRequest(UrlPart + "/FitosanitarisRetoLimAlmA45");
            var response = proxy.Execute<IEnumerable<ArticulosDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        IEnumerable<V_ArticulosAgrupacionesDto> IArticulosRepository.GetArticulosAgrupaciones()
        {
            RestRequest request = new RestRequest(UrlPart + "/GetArticulosAgrupaciones");
            var response = proxy.Execute<IEnumerable<V_ArticulosAgrupacionesDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        /// <summary>
        /// The code is sent as the "articulo" query parameter without any blank check.
        /// </summary>
        IEnumerable<Articulos_impuestosDto> IArticulosRepository.GetArticulosImpuestos(string codigoArticulo)
        {
            RestRequest request = new RestRequest(UrlPart + "/GetArticulosImpuestos");
            request.AddQueryParameter("articulo", codigoArticulo);            

            var response = proxy.Execute<IEnumerable<Articulos_impuestosDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;            
        }

    }
}
