/*
 * Wraps REST calls on the "Parametros_analisis" path for analysis parameters. It reads them by
 * code with their sections, by section type or section, checks existence through the base filter
 * builder, and saves or deletes a parameter together with its child records. Error handling
 * differs per method. Some calls return the raw Data, and two list readers substitute an empty
 * list. GetParamAnalisisSeccionResueltos and SaveConHijos throw InvalidOperationException on an
 * unsuccessful response. DeleteConHijos reports the outcome as a bool.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class ParametrosAnalisisRepository : RepositoryV2<Parametros_analisisDto>, IParametrosAnalisisRepository
    {
        public ParametrosAnalisisRepository(RestClient proxy) : base(proxy, "Parametros_analisis")
        {
        }

        public Parametros_analisisDto GetByIdConSecciones(int codigo)
        {
            // The code is part of the URL path, so code 7 requests GetByIdConSecciones/7; only
            // Data is returned and the status is discarded.
            var request = new RestRequest($"{path}/GetByIdConSecciones/{codigo}");
            return proxy.Execute<Parametros_analisisDto>(request).Data;
        }

        public List<ParametroAnalisisDto> GetParametrosBySeccion(string tiposeccion, int? seccion = null)
        {
            var request = new RestRequest($"{path}/GetParametrosBySeccion");
            request.AddQueryParameter("tiposeccion", tiposeccion);
            // The seccion query parameter is sent only when a value is given; with null the server
            // receives tiposeccion alone.
            if (seccion != null)
                request.AddQueryParameter("seccion", seccion.Value.ToString());
            return proxy.Execute<List<ParametroAnalisisDto>>(request).Data ?? new List<ParametroAnalisisDto>();
        }

        public List<Param_analisis_seccionDto> GetParamAnalisisSeccionResueltos(int seccion)
        {
            var request = new RestRequest($"{path}/GetParamAnalisisSeccionResueltos");
            request.AddQueryParameter("seccion", seccion.ToString());
            var response = proxy.Execute<List<Param_analisis_seccionDto>>(request);
            // Unlike GetParametrosBySeccion, an unsuccessful response throws here, and the message
            // prefers the server body over the transport error message.
            if (!response.IsSuccessful)
                throw new InvalidOperationException(
                    $"No se han podido leer los parámetros de análisis de la sección: {response.Content ?? response.ErrorMessage}");
            return response.Data ?? new List<Param_analisis_seccionDto>();
        }

        public List<Parametros_analisisDto> GetAllBySeccion(string tiposeccion)
        {
            var request = new RestRequest($"{path}/GetAllBySeccion");
            request.AddQueryParameter("tiposeccion", tiposeccion);
            // There is no empty-list fallback here, unlike the other list readers, so callers get
            // Data as returned.
            return proxy.Execute<List<Parametros_analisisDto>>(request).Data;
        }

        public bool Exist(int codigo)
        {
            var creador = GetCreadorFiltres();
            // The int code is sent as text in the Codigo filter, e.g. 15 becomes "15".
            creador.NewParameter("Codigo", codigo.ToString());
            return Exist(creador);
        }

        public Parametros_analisisDto SaveConHijos(Parametros_analisisDto entity)
        {
            var request = new RestRequest($"{path}/SaveConHijos", Method.Post)
                .AddJsonBody(entity);
            var response = proxy.Execute<Parametros_analisisDto>(request);
            if (!response.IsSuccessful)
            {
                var mensaje = response.Content ?? response.ErrorMessage;
                // Surrounding double quotes are trimmed, so a body that is a JSON string such as
                // "abc" surfaces as abc.
                throw new InvalidOperationException(mensaje?.Trim('"'));
            }
            return response.Data;
        }

        public bool DeleteConHijos(int codigo)
        {
            var request = new RestRequest($"{path}/DeleteConHijos/{codigo}", Method.Delete);
            var response = proxy.Execute(request);
            // Only success or failure is reported; the server's reason for a failed delete is not
            // passed on.
            return response.IsSuccessful;
        }
    }
}
