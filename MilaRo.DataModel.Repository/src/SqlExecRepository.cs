/*
 * Sends SQL text to a remote service over REST through the injected RestClient and returns the
 * service's reply as DTOs. There are two ways to run SQL: ExecuteProceso builds the request
 * itself, with Origen fixed at 3 and the local machine name added, while Execute posts a request
 * the caller has already built. Both replace a missing response body with a failed result instead
 * of returning null. Schema returns the body as it arrives, and Log turns a missing body into an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class SqlExecRepository : ISqlExecRepository
    {
        private readonly RestClient _proxy;
        private const string Base = "SqlExec";

        public SqlExecRepository(RestClient proxy) => _proxy = proxy;

        public SqlExecResponseDto ExecuteProceso(string sql, string origenReferencia = null)
        {
            var request = new SqlExecRequestDto
            {
                Sql = sql,
                Origen = 3,
                OrigenReferencia = origenReferencia,
                MaquinaCliente = Environment.MachineName,
            };

            var r = new RestRequest($"{Base}/proceso", Method.Post);
            r.AddBody(request);

            var response = _proxy.Execute<SqlExecResponseDto>(r);

            // EnsureOk is consulted only for statuses other than 200; a 200 response skips it and
            // goes straight to the body check below.
            if (response.StatusCode != HttpStatusCode.OK)
                SqlEditorRestHelpers.EnsureOk(_proxy, r, response);

            var result = response.Data;
            // A null Data means the body was empty or could not be deserialized, so callers get Ok
            // = false with a message rather than a null reference.
            if (result == null)
                result = new SqlExecResponseDto
                {
                    Ok = false,
                    Error = "Respuesta vacía del servicio al ejecutar SQL.",
                };

            return result;
        }

        public SqlExecResponseDto Execute(SqlExecRequestDto request)
        {
            var r = new RestRequest($"{Base}/execute", Method.Post);
            r.AddBody(request);
            var response = _proxy.Execute<SqlExecResponseDto>(r);

            if (response.StatusCode != HttpStatusCode.OK)
                SqlEditorRestHelpers.EnsureOk(_proxy, r, response);

            // This check mirrors ExecuteProceso, so both execution paths hand back a non-null
            // result whenever EnsureOk lets control reach here.
            var result = response.Data;
            if (result == null)
                result = new SqlExecResponseDto
                {
                    Ok = false,
                    Error = "El servidor respondió 200 OK pero el cuerpo no se pudo deserializar.",
                };

            return result;
        }

        public SqlSchemaDto Schema()
        {
            var request = new RestRequest($"{Base}/schema");
            var response = _proxy.Execute<SqlSchemaDto>(request);

            // Unlike the execute methods, EnsureOk runs on every response here, and a null Data is
            // passed back to the caller unchanged.
            SqlEditorRestHelpers.EnsureOk(_proxy, request, response);
            return response.Data;
        }

        public IEnumerable<Sql_scripts_logDto> Log(int dias = 30, int max = 200, bool todos = false)
        {
            var request = new RestRequest($"{Base}/log");
            request.AddQueryParameter("dias", dias.ToString());
            request.AddQueryParameter("max", max.ToString());
            request.AddQueryParameter("todos", todos ? "true" : "false");

            var response = _proxy.Execute<IEnumerable<Sql_scripts_logDto>>(request);

            SqlEditorRestHelpers.EnsureOk(_proxy, request, response);
            return response.Data ?? new List<Sql_scripts_logDto>();
        }
    }
}
