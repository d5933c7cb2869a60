/*
 * Client for the document service, where each method sends one request through the base class's
 * client to a literal Docs/ route, mostly POSTing a DocDto or a small key object as JSON. Results
 * follow three conventions. ApiResp calls return the service's ApiResp on 200 and otherwise wrap
 * the response text in a new ApiResp with the flag true. The lookups by series and number turn 404
 * into a fixed not-found ApiResp. The list and number reads map 404 to an empty list or null and
 * throw on any other failure. No method keeps state between calls.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public class DocsRepository : Repository<DocDto>, IDocsRepository
    {
        public ApiResp CheckSaveDoc(bool noValidarEstoc, DocDto doc)
        {
            // noValidarEstoc is formatted into the route, where a bool renders as True or False.
            var request = new RestRequest(string.Format("Docs/CheckSaveDoc/{0}", noValidarEstoc), Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // The raw response body becomes the message, so the caller sees whatever text the
                // server or transport returned.
                return new ApiResp(true, response.Content);
            }
        }

        public ApiResp CheckAndReturnUpdatedDoc(bool noValidarEstoc, DocDto doc)
        {
            var request = new RestRequest(string.Format("Docs/CheckAndReturnUpdatedDoc/{0}", noValidarEstoc), Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                return new ApiResp(true, response.Content);
            }
        }

        public ApiResp SaveDoc(DocDto doc)
        {
            var request = new RestRequest("Docs/Save", Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                return new ApiResp(true, response.Content);
            }
        }

        public ApiResp CheckDeleteDoc(DocDto doc)
        {
            var request = new RestRequest("Docs/CheckDeleteDoc", Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                return new ApiResp(true, response.Content);
            }
        }

        public ApiResp DeleteDoc(DocDto doc)
        {
            var request = new RestRequest("Docs/DeleteDoc", Method.Post);
            request.AddJsonBody(doc);
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                return new ApiResp(true, response.Content);
            }
        }

        /// <summary>
        /// Posts the document together with five query values, and every one of them is sent on
        /// each call.
        /// </summary>
        public ApiResp FS_SaveDoc(DocDto doc, string TPV_almacen, Guid Aux_Id_ped_venta_previo, bool noImprimir, bool NoTransactions, bool NoEnviarVeriFactu)
        {
            var request = new RestRequest("Docs/FS_SaveDoc", Method.Post);
            request.AddJsonBody(doc);
            request.AddQueryParameter("TPV_almacen", TPV_almacen);
            // The Guid is always sent, in its default hyphenated text form.
            request.AddQueryParameter("Aux_Id_ped_venta_previo", Aux_Id_ped_venta_previo.ToString());
            // Each flag goes out as True or False, the text that bool.ToString gives.
            request.AddQueryParameter("noImprimir", noImprimir.ToString());
            request.AddQueryParameter("NoTransactions", NoTransactions.ToString());
            request.AddQueryParameter("NoEnviarVeriFactu", NoEnviarVeriFactu.ToString());
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                return new ApiResp(true, response.Content);
            }
        }

        public bool ExistDoc(string tipo, string serie, long numero)
        {
            // Only type, series and number are filled in to identify the document being checked.
            var parametro = new SerNumTipoDocDTO()
            {
                SerieTipoDoc = tipo,
                Serie = serie,
                Numero = numero
            };

            var request = new RestRequest("Docs/ExistDoc", Method.Post);
            request.AddJsonBody(parametro);
            var response = proxy.Execute<bool>(request);

            // Any non-200 status counts as not existing, so a server error and a missing document
            // both give false.
            return (response.StatusCode == System.Net.HttpStatusCode.OK && response.Data);
        }

		public ApiResp GetDoc(TipoDoc tipo, string serie, long numero)
		{
            // A DocDto that carries just the key fields is posted, and all its other members stay
            // at their defaults.
            var documento = new DocDto()
            {
                Tipo = tipo,
                Serie = serie,
                Numero = numero
            };

            var request = new RestRequest("Docs/GetDoc", Method.Post);
            request.AddJsonBody(documento);
            var response = proxy.Execute<ApiResp>(request);

            // 404 is checked first and gets a fixed message. Any other non-200 status falls
            // through to the combined message below.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return new ApiResp(true, "Documento no encontrado");
            }
			else if (response.StatusCode == System.Net.HttpStatusCode.OK)
			{
				return response.Data;
			}
			// The body and the status description are joined with a dash, so a 500 produces "Some
			// Error Occured <body> - <description>".
			return new ApiResp(true, "Some Error Occured " + response.Content + " - " + response.StatusDescription);
		}
		public ApiResp GetHojaCarga(string serie, long numero, bool servicioRepartidor)
		{
			// The service flag is sent along with series and number as part of the request.
			var hoja = new HojaCargaDto()
			{
				Serie = serie,
				Numero = numero,
				Servicio_repartidor = servicioRepartidor
			};

			var request = new RestRequest("Docs/GetHojaCarga", Method.Post);
			request.AddJsonBody(hoja);
			var response = proxy.Execute<ApiResp>(request);

			if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
			{
				return new ApiResp(true, "Documento no encontrado");
			}
			else if (response.StatusCode == System.Net.HttpStatusCode.OK)
			{
				return response.Data;
			}
			return new ApiResp(true, "Some Error Occured " + response.Content + " - " + response.StatusDescription);
		}

		public ApiResp DeleteHojaCarga(string serie, long numero, bool servicioRepartidor)
		{
			var hoja = new HojaCargaDto()
			{
				Serie = serie,
				Numero = numero,
				Servicio_repartidor = servicioRepartidor
			};

			var request = new RestRequest("Docs/DeleteHojaCarga", Method.Post);
			request.AddJsonBody(hoja);
			var response = proxy.Execute<ApiResp>(request);

			// Same 404, 200 and other-status mapping as GetHojaCarga, applied to the delete call.
			if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
			{
				return new ApiResp(true, "Documento no encontrado");
			}
			else if (response.StatusCode == System.Net.HttpStatusCode.OK)
			{
				return response.Data;
			}
			return new ApiResp(true, "Some Error Occured " + response.Content + " - " + response.StatusDescription);
		}

		public IEnumerable<DocDto> GetDocs(TipoDoc TipoDoc, List<Guid> listIdCabs)
        {
            var request = new RestRequest("Docs/GetDocs", Method.Post);
            // The document type goes in as a query value and the Guid list as the JSON body, so an
            // empty list still makes the call.
            request.AddQueryParameter("TipoDoc", TipoDoc);
            request.AddJsonBody(listIdCabs);
            RestResponse<IEnumerable<DocDto>> response = proxy.Execute<IEnumerable<DocDto>>(request);
            // 404 means no documents and yields an empty list. Any other non-200 status throws,
            // unlike the ApiResp methods, which wrap errors instead.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return new List<DocDto>();
            }
            else if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }
            else
            {
                return response.Data;
            }
        }

        public long? GetNumeroLibreSeries(string serie, TipoSerie tipo)
        {
            // tipo is formatted into the route through its ToString text, and serie goes in as a
            // query value.
            var request = new RestRequest(string.Format("Docs/GetNumeroLibreSeries/{0}",tipo), Method.Get);
            request.AddQueryParameter("serie", serie);
            RestResponse<long> response = proxy.Execute<long>(request);
            // The nullable return lets 404 mean no free number, kept apart from other failures,
            // which throw.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            else if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }
            else
            {
                return response.Data;
            }
        }

        public long? GetNumeroLibreSeriesFecha(string serie, TipoSerie tipo, DateTime fecha)
        {
            // The date goes into the route as "yyyy-MM-dd" in the invariant culture, so its text
            // does not depend on the current culture and carries no time.
            var request = new RestRequest(string.Format("Docs/GetNumeroLibreSeriesFecha/{0}/{1}", tipo, fecha.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)), Method.Get);
            request.AddQueryParameter("serie", serie);
            RestResponse<long> response = proxy.Execute<long>(request);
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }
            else if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            }
            else
            {
                return response.Data;
            }
        }

        /// <summary>
        /// Facturar is sent as a True or False query value alongside the document body. Failure
        /// handling matches CheckSaveDoc.
        /// </summary>
        public ApiResp SaveAlbFactFromQsPed(bool Facturar, DocDto docToProcess)
        {
            var request = new RestRequest("Docs/SaveAlbFactFromQsPed", Method.Post);
            request.AddQueryParameter("Facturar", Facturar.ToString());
            request.AddJsonBody(docToProcess);
            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                return new ApiResp(true, response.Content);
            }
        }

        public async Task VeriFactuRegistraDocumentoAsync(EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc, List<SerieNumero> listFacts)
        {
            var request = new RestRequest("Docs/VeriFactuRegistraDocumento", Method.Post);
            // The enum is sent as its integer value, not as its name, unlike the TipoSerie route
            // segments.
            request.AddQueryParameter("tipoDoc", ((int)tipoDoc).ToString());
            request.AddJsonBody(listFacts);
            // The status code is read and discarded, so the awaiting caller learns nothing about
            // the outcome from this method.
            var response = await proxy.ExecuteAsync(request);
            _ = response.StatusCode;
        }

        /// <summary>
        /// Passes Docs to the base class, while the methods above still write the route prefix out
        /// literally.
        /// </summary>
        public DocsRepository(RestClient proxy) : base(proxy, "Docs")
        {
        }

        /// <summary>
        /// Private alias for the base Proxy, so the methods can use the lowercase name.
        /// </summary>
        private RestClient proxy
        {
            get { return Proxy; }
        }
    }
}
