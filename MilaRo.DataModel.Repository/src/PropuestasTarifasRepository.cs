/*
 * Saves, reprices, deletes, previews and applies customer tariff proposals through the server's
 * PropuestasTarifas route. Every operation except CambiarPrecio goes through the generic Post<T>.
 * Post<T> sends the argument as JSON with a 30-minute timeout and returns the deserialized reply.
 * A failed status, or a body that does not deserialize, is thrown via RestErrors.BuildException
 * with the route and action as label.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Propuestas de tarifa de cliente contra la API del servidor.
    /// </summary>
    /// <remarks>
    /// La autorización se decide en el servidor. No se comprueba nada en el cliente.
    /// </remarks>
    public class PropuestasTarifasRepository(RestClient proxy) : IPropuestasTarifasRepository
    {
        private const string Ruta = "PropuestasTarifas";

        public GuardarPropuestasTarifasRespuesta Guardar(GuardarPropuestasTarifasPeticion peticion) =>
            Post<GuardarPropuestasTarifasRespuesta>("Guardar", peticion);

        public PropuestasTarifasOperacionRespuesta CambiarPrecio(Guid id, decimal precio)
        {
            // The proposal id goes in the path, and the new price goes in the query string of a
            // PUT. This call does not set the long timeout used by Post<T>.
            var req = new RestRequest($"{Ruta}/{id}/Precio", Method.Put);
            // The invariant culture keeps a dot as the decimal separator, so 12.5 is sent as
            // "12.5" and never as "12,5" under a comma-decimal culture.
            req.AddQueryParameter("precio", precio.ToString(CultureInfo.InvariantCulture));

            var resp = proxy.Execute<PropuestasTarifasOperacionRespuesta>(req);

            if (resp.IsSuccessful && resp.Data != null)
                return resp.Data;

            throw RestErrors.BuildException(resp, $"{Ruta}.CambiarPrecio");
        }

        public PropuestasTarifasOperacionRespuesta Borrar(List<Guid> ids) =>
            Post<PropuestasTarifasOperacionRespuesta>("Borrar", ids);

        public PrevisualizacionPropuestasTarifasDto Previsualizar(FiltroPropuestasTarifas filtro) =>
            Post<PrevisualizacionPropuestasTarifasDto>("Previsualizar", filtro);

        public AplicarPropuestasTarifasResumen Aplicar(AplicarPropuestasTarifasPeticion peticion) =>
            Post<AplicarPropuestasTarifasResumen>("Aplicar", peticion);

        private T Post<T>(string accion, object cuerpo) where T : class
        {
            // The 30-minute timeout applies to Guardar, Borrar, Previsualizar and Aplicar alike.
            var req = new RestRequest($"{Ruta}/{accion}", Method.Post)
            {
                Timeout = TimeSpan.FromMinutes(30),
            };

            req.AddJsonBody(cuerpo);

            var resp = proxy.Execute<T>(req);

            if (resp.IsSuccessful && resp.Data != null)
                return resp.Data;

            throw RestErrors.BuildException(resp, $"{Ruta}.{accion}");
        }
    }
}
