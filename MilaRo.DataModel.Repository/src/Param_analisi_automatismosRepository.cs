/*
 * Adds one filtered query, GetAutomatismos, to the RepositoryV2 base for
 * "Param_analisi_automatismos". It wraps the outcome in an ApiResp, so a failure carries a message
 * instead of returning null.
 */
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;
using BelteFen;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Param_analisi_automatismosRepository : RepositoryV2<Param_analisi_automatismosDto>, IParam_analisi_automatismosRepository
    {
        public Param_analisi_automatismosRepository(RestClient proxy) : base(proxy, "Param_analisi_automatismos") { }

        public ApiResp<List<Param_analisi_automatismosDto>> GetAutomatismos(int? seccion, int? campanya, string articulo, DateTime fecha)
        {
            var request = new RestRequest($"{path}/GetAutomatismos", Method.Get);
            // Optional filters are added only when supplied, so a null seccion, campanya or
            // articulo leaves that parameter out of the query entirely.
            if (seccion != null) request.AddQueryParameter("seccion", seccion.Value.ToString());
            if (campanya != null) request.AddQueryParameter("campanya", campanya.Value.ToString());
            if (articulo != null) request.AddQueryParameter("articulo", articulo);
            // fecha is always sent, formatted to the second with a literal T between the date and
            // the time and with no offset or fraction.
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-ddTHH:mm:ss"));
            var response = proxy.Execute<List<Param_analisi_automatismosDto>>(request);

            // On a non-200 status the message comes from ErrorMessage when RestSharp set one, and
            // otherwise from the raw response body.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new ApiResp<List<Param_analisi_automatismosDto>>
                {
                    Error = true,
                    LiteralList = new List<Literal>() { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } },
                };
            }

            return new ApiResp<List<Param_analisi_automatismosDto>>
            {
                Error = false,
                Value = response.Data ?? new List<Param_analisi_automatismosDto>()
            };
        }
    }
}
