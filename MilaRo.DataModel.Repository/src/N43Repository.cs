/*
 * Calls the N43 bank-statement endpoints of a REST API through the inherited RestSharp client.
 * Each method builds its request under UrlPart and, except JuntarReg22, hands it to Ejecuta.
 * Ejecuta runs the request and throws on any status other than 200, with a message built by
 * DescribeErrorN43. JuntarReg22 applies the same status rule inline because it expects no response
 * body.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;

namespace MilaRo.DataModel.Repository
{

    public class N43Repository : Repository<N43FilesDto>, IN43Repository
    {

        public N43Repository(RestClient proxy) : base(proxy, "N43")
        {
        }


        private RestClient proxy => this.Proxy;

        public bool HashExistente(string sha256)
        {
            string url_funcion = UrlPart + "/HashExistente";
            RestRequest request = new RestRequest(url_funcion, Method.Get).AddQueryParameter("sha256", sha256);
            // The hash is passed unchanged as a query parameter, and the boolean comes straight
            // from the response body.
            return Ejecuta<bool>(request, url_funcion);
        }

        /// <summary>
        /// Obtiene los movimientos del 43 no conciliados.
        /// </summary>
        public N43NoConciliadosDto GetNoConciliados()
        {
            string url_funcion = UrlPart + "/NoConciliados";
            RestRequest request = new RestRequest(url_funcion, Method.Get);
            // A 200 with an empty or undeserializable body is turned into an empty DTO, so callers
            // never get null here.
            return Ejecuta<N43NoConciliadosDto>(request, url_funcion) ?? new N43NoConciliadosDto();
        }

        /// <summary>
        /// Envía un archivo N43 al servidor para importarlo y devuelve el resultado de la importación.
        /// </summary>
        public N43ImportarResultadoDto ImportarArchivo(N43ArchivoImportarDto archivo)
        {
            string url_funcion = UrlPart + "/ImportarArchivo";
            RestRequest request = new RestRequest(url_funcion, Method.Post).AddJsonBody(archivo);
            return Ejecuta<N43ImportarResultadoDto>(request, url_funcion);
        }

        /// <summary>Duplica un movimiento reg2.22 asignándole el importe indicado; devuelve la copia creada.</summary>
        public N43FilesRegs22Dto DuplicarReg22(long id, decimal importe)
        {
            string url_funcion = $"{UrlPart}/DuplicarReg22/{id}";
            // Invariant culture keeps a point as the decimal separator. For example, 1234.5 is
            // sent as "1234.5" whatever the current culture, where a Spanish culture would give
            // "1234,5".
            RestRequest request = new RestRequest(url_funcion, Method.Post).AddQueryParameter("importe", importe.ToString(CultureInfo.InvariantCulture));
            return Ejecuta<N43FilesRegs22Dto>(request, url_funcion);
        }

        /// <summary>Junta varios movimientos reg2.22 con el importe total indicado.</summary>
        public void JuntarReg22(List<long> ids, decimal importeTotal)
        {
            string url_funcion = UrlPart + "/JuntarReg22";
            // The ids and the total travel together in one JSON body rather than as query
            // parameters.
            RestRequest request = new RestRequest(url_funcion, Method.Post).AddJsonBody(new N43JuntarReg22Dto { Ids = ids, ImporteTotal = importeTotal });
            // The non-generic Execute is used because no result is read; only the status is
            // checked.
            RestResponse response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(DescribeErrorN43(url_funcion, response));
        }

        /// <summary>Ejecuta la petición lanzando una excepción con detalle cuando el API no responde 200.</summary>
        private T Ejecuta<T>(RestRequest request, string ruta)
        {
            RestResponse<T> response = proxy.Execute<T>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(DescribeErrorN43(ruta, response));
            return response.Data;
        }

        private static string DescribeErrorN43(string ruta, RestResponse response)
        {
            // The body is preferred as detail, with the transport error used only when the body is
            // blank. A 400 with body "duplicado" gives "Error N43 (ruta): 400 Bad Request"
            // followed by "duplicado" on a new line.
            string detalle = !string.IsNullOrWhiteSpace(response.Content) ? response.Content! : response.ErrorMessage;
            return $"Error N43 ({ruta}): {(int)response.StatusCode} {response.StatusDescription}{(string.IsNullOrWhiteSpace(detalle) ? string.Empty : Environment.NewLine + detalle)}";
        }
    }
}
