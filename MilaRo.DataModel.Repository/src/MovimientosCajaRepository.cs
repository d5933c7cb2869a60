/*
 * Reads and writes cash-register movements through the "MovimientosCaja" routes of a REST service.
 * Lookups return data or throw with a readable message, except that GetById returns null for a
 * missing movement. Writes go through Ejecuta, which never throws on a failed response and instead
 * returns an ApiResp carrying the error. Mensaje supplies the error text for both paths.
 */
using System;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class MovimientosCajaRepository : IMovimientosCajaRepository
    {
        private const string Ruta = "MovimientosCaja";

        private readonly RestClient _proxy;

        public MovimientosCajaRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public MovimientosCajaAbiertaDto GetCajaAbierta(short terminal)
        {
            var response = _proxy.Execute<MovimientosCajaAbiertaDto>(
                new RestRequest($"{Ruta}/CajaAbierta/{terminal}", Method.Get));
            // A 200 with an empty body still counts as failure here, so callers never receive
            // null.
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null)
                return response.Data;
            throw new Exception($"Error al obtener la caja abierta del terminal {terminal}:{Environment.NewLine}{Mensaje(response)}");
        }

        public MovimientoCajaEstadoDto GetById(long codigo)
        {
            var response = _proxy.Execute<MovimientoCajaEstadoDto>(
                new RestRequest($"{Ruta}/{codigo}", Method.Get));
            // Unlike GetCajaAbierta, a 200 without data passes through as null, and a 404 also
            // yields null instead of an exception.
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            throw new Exception($"Error al obtener el movimiento de caja {codigo}:{Environment.NewLine}{Mensaje(response)}");
        }

        public ApiResp<MovimientoCajaEstadoDto> Create(Movimientos_cajaDto movimiento)
        {
            return Ejecuta<ApiResp<MovimientoCajaEstadoDto>>(
                new RestRequest(Ruta, Method.Post).AddJsonBody(movimiento));
        }

        public ApiResp<MovimientoCajaEstadoDto> Update(Movimientos_cajaDto movimiento)
        {
            return Ejecuta<ApiResp<MovimientoCajaEstadoDto>>(
                new RestRequest(Ruta, Method.Put).AddJsonBody(movimiento));
        }

        public ApiResp Delete(long codigo)
        {
            return Ejecuta<ApiResp>(
                new RestRequest($"{Ruta}/{codigo}", Method.Delete));
        }

        private T Ejecuta<T>(RestRequest request) where T : ApiResp, new()
        {
            var response = _proxy.Execute<T>(request);
            // On failure a fresh T is built through the new() constraint and the error text is
            // added to it. Callers therefore inspect the returned ApiResp rather than catching
            // exceptions.
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null)
                return response.Data;
            var resultado = new T();
            resultado.AddError(Mensaje(response));
            return resultado;
        }

        private static string Mensaje(RestResponse response)
        {
            // A transport error, which RestSharp reports in ErrorMessage rather than by throwing,
            // takes priority over everything else. Otherwise the server's body is used, and only
            // when that is blank does the text fall back to the bare status, e.g. "El servidor ha
            // respondido 500."
            if (!string.IsNullOrWhiteSpace(response.ErrorMessage)) return "No se ha podido hablar con el servidor: " + response.ErrorMessage;
            if (!string.IsNullOrWhiteSpace(response.Content)) return response.Content;
            return $"El servidor ha respondido {(int)response.StatusCode}.";
        }
    }
}
