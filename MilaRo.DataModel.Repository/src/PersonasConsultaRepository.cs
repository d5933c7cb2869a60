/*
 * Posts a people query request as JSON to six PersonasConsulta routes and returns each route's
 * rows, typed per route, from a single reply. Those six go through Pedir, which sets the route
 * prefix, a three-minute timeout and the error handling. DireccionFiscalRevisar repeats the same
 * handling for a GET that takes no request body.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Proxy REST de las ventanas grandes de Personas.
    /// Cada consulta devuelve un único paquete de filas.
    /// </summary>
    public class PersonasConsultaRepository : IPersonasConsultaRepository
    {
        private readonly RestClient _proxy;

        public PersonasConsultaRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public IEnumerable<V_PersonasDireccionesDto> Direcciones(PersonasConsultaPeticionDto peticion)
        {
            return Pedir<V_PersonasDireccionesDto>("Direcciones", peticion);
        }

        public IEnumerable<V_PersonasGruposDto> Grupos(PersonasConsultaPeticionDto peticion)
        {
            return Pedir<V_PersonasGruposDto>("Grupos", peticion);
        }

        public IEnumerable<V_PersonaSocioDto> LibroSocios(PersonasConsultaPeticionDto peticion)
        {
            return Pedir<V_PersonaSocioDto>("LibroSocios", peticion);
        }

        public IEnumerable<V_PersonasTarjetasDto> Tarjetas(PersonasConsultaPeticionDto peticion)
        {
            return Pedir<V_PersonasTarjetasDto>("Tarjetas", peticion);
        }

        public IEnumerable<V_PersonasCuentasDto> Cuentas(PersonasConsultaPeticionDto peticion)
        {
            return Pedir<V_PersonasCuentasDto>("Cuentas", peticion);
        }

        public IEnumerable<V_PersonasCuotasDto> Cuotas(PersonasConsultaPeticionDto peticion)
        {
            return Pedir<V_PersonasCuotasDto>("Cuotas", peticion);
        }

        public List<PersonaDireccionFiscalRevisarDto> DireccionFiscalRevisar()
        {
            var request = new RestRequest("PersonasConsulta/DireccionFiscalRevisar", Method.Get);
            request.Timeout = TimeSpan.FromMinutes(3);
            var response = _proxy.Execute<List<PersonaDireccionFiscalRevisarDto>>(request);
            if (!response.IsSuccessful)
            {
                // Any failure throws. A call that never got an HTTP reply reports status 0, and
                // ErrorMessage fills in when Content is null.
                throw new InvalidOperationException(string.Format("Error {0} en PersonasConsulta/DireccionFiscalRevisar: {1}", (int)response.StatusCode, response.Content ?? response.ErrorMessage));
            }
            // A successful reply without a readable body becomes an empty list, never null.
            return response.Data ?? new List<PersonaDireccionFiscalRevisarDto>();
        }

        private IEnumerable<T> Pedir<T>(string ruta, PersonasConsultaPeticionDto peticion)
        {
            var request = new RestRequest(string.Format("PersonasConsulta/{0}", ruta), Method.Post);
            // Each query may wait up to three minutes for its single package of rows.
            request.Timeout = TimeSpan.FromMinutes(3);
            request.AddJsonBody(peticion);
            var response = _proxy.Execute<List<T>>(request);
            if (!response.IsSuccessful)
            {
                // The message names the route, e.g. "Error 500 en PersonasConsulta/Cuotas: ...",
                // followed by the server body or the transport error.
                throw new InvalidOperationException(string.Format("Error {0} en PersonasConsulta/{1}: {2}", (int)response.StatusCode, ruta, response.Content ?? response.ErrorMessage));
            }
            // The caller always gets a list, which is empty when the successful reply carried no
            // rows.
            return response.Data ?? new List<T>();
        }
    }
}
