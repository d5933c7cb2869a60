/*
 * Client-side repository for Registro_SII. Each method builds one request under the inherited
 * path, sends it with the inherited proxy and deserializes the reply. The calls are independent
 * and share nothing but that client. There are two error styles. GetListadoFacturasSII,
 * GetListadoFacturasSIICompras, GetPiesIvaCuadreSII and GetRegistroSII require both IsSuccessful
 * and status 200, and otherwise throw a message built from
 * OperacionesEspecialesRepository.LeerError. Every other method checks only for status 200 and
 * returns null, 0 or false in its place.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text.Json;


namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Inherits RepositoryV2 with the name "Registro_SII". The path and proxy used below come from
    /// that base and are not declared here.
    /// </summary>
    public class Registro_SIIRepository : RepositoryV2<Registro_SIIDto>, IRegistro_SIIRepository
    {
        public Registro_SIIRepository(RestClient proxy) : base(proxy, "Registro_SII") { }

        /// <summary>
        /// POSTs the filter as JSON to GetListadoFacturasSII and returns the DTO_FACTURA_VENTAS_SII
        /// rows. A failed call never returns null; it throws so the server's error reaches the
        /// caller.
        /// </summary>
        public IEnumerable<DTO_FACTURA_VENTAS_SII> GetListadoFacturasSII(FiltroSIIRequest filtro)
        {

            RestRequest _restRequest = new RestRequest(path + "/GetListadoFacturasSII", Method.Post);
            _restRequest.AddJsonBody(filtro);

            RestResponse<IEnumerable<DTO_FACTURA_VENTAS_SII>> _respuesta = proxy.Execute<IEnumerable<DTO_FACTURA_VENTAS_SII>>(_restRequest);

            // Both tests must pass. A 204 reply is IsSuccessful but not 200, so it still takes the
            // error branch, as does any reply whose transport did not complete.
            if (_respuesta.IsSuccessful && _respuesta.StatusCode == HttpStatusCode.OK)
            {
                return _respuesta.Data;
            }
            else
            {
                // On a transport failure Content can be null or not JSON; that also reaches the
                // fallback message below.
                ErrorResponse _errorResult = OperacionesEspecialesRepository.LeerError(_respuesta.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                if (_errorResult != null)
                {

                    // The method name comes from reflection at run time. With an error body, the
                    // message reads "Error en el procedimiento GetListadoFacturasSII:", then a new
                    // line, then "Error <title> - <detail>".
                    throw (new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + _errorResult.title + " - " + _errorResult.detail));
                }
                else
                {
                    // Reached when the body is empty, not JSON or the JSON literal null; the raw
                    // content is shown instead of title and detail.
                    throw (new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + _respuesta.Content));
                }
            }
        }

        /// <summary>
        /// Purchase-side counterpart of GetListadoFacturasSII. It uses the same POST, the same
        /// success test and the same two exception texts, and differs only in route and result
        /// type.
        /// </summary>
        public IEnumerable<DTO_FACTURA_COMPRA_SII> GetListadoFacturasSIICompras(FiltroSIIRequest filtro)
        {

            RestRequest _restRequest = new RestRequest(path + "/GetListadoFacturasSIICompras", Method.Post);
            _restRequest.AddJsonBody(filtro);

            RestResponse<IEnumerable<DTO_FACTURA_COMPRA_SII>> _respuesta = proxy.Execute<IEnumerable<DTO_FACTURA_COMPRA_SII>>(_restRequest);

            if (_respuesta.IsSuccessful && _respuesta.StatusCode == HttpStatusCode.OK)
            {
                return _respuesta.Data;
            }
            else
            {
                // Case-insensitive property matching lets title and detail bind whether the server
                // writes them as "title" or "Title".
                ErrorResponse _errorResult = OperacionesEspecialesRepository.LeerError(_respuesta.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                if (_errorResult != null)
                {

                    throw (new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + _errorResult.title + " - " + _errorResult.detail));
                }
                else
                {
                    throw (new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + _respuesta.Content));
                }
            }
        }

        /// <summary>
        /// Returns DTO_PIE_IVA_CUADRE_SII rows for a FiltroCuadreSIIRequest. Its error handling
        /// matches the two listing methods above.
        /// </summary>
        public IEnumerable<DTO_PIE_IVA_CUADRE_SII> GetPiesIvaCuadreSII(FiltroCuadreSIIRequest filtro)
        {

            RestRequest _restRequest = new RestRequest(path + "/GetPiesIvaCuadreSII", Method.Post);
            _restRequest.AddJsonBody(filtro);
            // Only this request sets a timeout, five minutes. The other methods in this class
            // leave the client's setting in force.
            _restRequest.Timeout = TimeSpan.FromMinutes(5);

            RestResponse<IEnumerable<DTO_PIE_IVA_CUADRE_SII>> _respuesta = proxy.Execute<IEnumerable<DTO_PIE_IVA_CUADRE_SII>>(_restRequest);

            if (_respuesta.IsSuccessful && _respuesta.StatusCode == HttpStatusCode.OK)
            {
                return _respuesta.Data;
            }
            else
            {
                ErrorResponse _errorResult = OperacionesEspecialesRepository.LeerError(_respuesta.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                if (_errorResult != null)
                {

                    throw (new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + _errorResult.title + " - " + _errorResult.detail));
                }
                else
                {
                    throw (new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + _respuesta.Content));
                }
            }
        }

        /// <summary>
        /// Fetches Registro_SIIDto rows matching a FiltroSIIRequest, using the same throwing error
        /// path as the listing methods.
        /// </summary>
        public IEnumerable<Registro_SIIDto> GetRegistroSII(FiltroSIIRequest filtro)
        {

            RestRequest _restRequest = new RestRequest(path + "/GetRegistroSII", Method.Post);
            _restRequest.AddJsonBody(filtro);

            RestResponse<IEnumerable<Registro_SIIDto>> _respuesta = proxy.Execute<IEnumerable<Registro_SIIDto>>(_restRequest);

            if (_respuesta.IsSuccessful && _respuesta.StatusCode == HttpStatusCode.OK)
            {
                return _respuesta.Data;
            }
            else
            {
                ErrorResponse _errorResult = OperacionesEspecialesRepository.LeerError(_respuesta.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                if (_errorResult != null)
                {

                    throw (new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + _errorResult.title + " - " + _errorResult.detail));
                }
                else
                {
                    throw (new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + _respuesta.Content));
                }
            }
        }

        /// <summary>
        /// Unlike the four methods above, this one does not throw. Any status other than 200,
        /// including 0 when no reply arrives, returns null with no error detail.
        /// </summary>
        public IEnumerable<Registro_SIIDto> GetRegistroVerifactu(FiltroVerifactuRequest filtro)
        {
            RestRequest _restRequest = new RestRequest(path + "/GetRegistroVerifactu", Method.Post);
            _restRequest.AddJsonBody(filtro);

            RestResponse<IEnumerable<Registro_SIIDto>> _respuesta = proxy.Execute<IEnumerable<Registro_SIIDto>>(_restRequest);

            if (_respuesta.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return _respuesta.Data;
            }
        }

        /// <summary>
        /// Posts a FiltroUpdateSII to the route UpdateRegistroFacturasSII, whose name differs from
        /// the method's. It returns the DTO_FACTURA_VENTAS_SII rows the server sends back, or null
        /// on any status other than 200.
        /// </summary>
        public IEnumerable<DTO_FACTURA_VENTAS_SII> UpdateListadoFacturasSII(FiltroUpdateSII filtro)
        {

            RestRequest _restRequest = new RestRequest(path + "/UpdateRegistroFacturasSII", Method.Post);
            _restRequest.AddJsonBody(filtro);

            RestResponse<IEnumerable<DTO_FACTURA_VENTAS_SII>> _respuesta = proxy.Execute<IEnumerable<DTO_FACTURA_VENTAS_SII>>(_restRequest);

            if (_respuesta.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return _respuesta.Data;
            }
        }

        /// <summary>
        /// Purchase-side update that returns DTO_FACTURA_COMPRA_SII rows. It handles failure the
        /// same way, returning null on any status other than 200.
        /// </summary>
        public IEnumerable<DTO_FACTURA_COMPRA_SII> UpdateListadoFacturasSIICompra(FiltroUpdateSII filtro)
        {
            RestRequest _restRequest = new RestRequest(path + "/UpdateListadoFacturasSIICompra", Method.Post);
            _restRequest.AddJsonBody(filtro);

            RestResponse<IEnumerable<DTO_FACTURA_COMPRA_SII>> _respuesta = proxy.Execute<IEnumerable<DTO_FACTURA_COMPRA_SII>>(_restRequest);

            if (_respuesta.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return _respuesta.Data;
            }
        }

        /// <summary>
        /// Takes the same FiltroUpdateSII and returns the same DTO_FACTURA_COMPRA_SII type as the
        /// purchase update, but calls the UpdateListadoLiquidacionSII route.
        /// </summary>
        public IEnumerable<DTO_FACTURA_COMPRA_SII> UpdateListadoLiquidacionSII(FiltroUpdateSII filtro)
        {
            RestRequest _restRequest = new RestRequest(path + "/UpdateListadoLiquidacionSII", Method.Post);
            _restRequest.AddJsonBody(filtro);

            RestResponse<IEnumerable<DTO_FACTURA_COMPRA_SII>> _respuesta = proxy.Execute<IEnumerable<DTO_FACTURA_COMPRA_SII>>(_restRequest);

            if (_respuesta.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return _respuesta.Data;
            }
        }

        /// <summary>
        /// Posts one Registro_SIIDto and returns the integer the server sends. A failed call also
        /// returns 0, so a caller cannot tell it from a server that answered 0.
        /// </summary>
        public int InsertRegistroSII(Registro_SIIDto dto)
        {
            RestRequest _restRequest = new RestRequest(path + "/InsertRegistroSII", Method.Post);
            _restRequest.AddJsonBody(dto);

            RestResponse<int> _respuesta = proxy.Execute<int>(_restRequest);

            if (_respuesta.StatusCode != HttpStatusCode.OK)
            {
                return 0;
            }
            else
            {
                return _respuesta.Data;
            }
        }

        /// <summary>
        /// Sends a GET with three query parameters; numero goes as its decimal text, so 125 becomes
        /// numero=125. A result of false covers both a negative answer and any reply other than
        /// 200.
        /// </summary>
        public bool TieneVerifactuCorrecto(string tipoFactura, string serie, long numero)
        {
            RestRequest _restRequest = new RestRequest(path + "/TieneVerifactuCorrecto", Method.Get);
            _restRequest.AddQueryParameter("tipoFactura", tipoFactura);
            _restRequest.AddQueryParameter("serie", serie);
            _restRequest.AddQueryParameter("numero", numero.ToString());

            RestResponse<bool> _respuesta = proxy.Execute<bool>(_restRequest);

            if (_respuesta.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            else
            {
                return _respuesta.Data;
            }
        }
    }
}
