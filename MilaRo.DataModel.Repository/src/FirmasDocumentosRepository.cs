/*
 * Sends signatures for sales documents to the API. Firmar posts the user and its list of series
 * and numbers, and throws on any status other than 200. GuardarFirmaAlbaran never throws and wraps
 * a failed response in an ApiResp.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Firma de albaranes de venta a través de la API.
    /// </summary>
    public class FirmasDocumentosRepository : IFirmasDocumentosRepository
    {
        private readonly RestClient _proxy;

        public FirmasDocumentosRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public bool Firmar(string idUsuario, List<SerieNumero> documentos)
        {
            // Delegates with a null posicion.
            return Firmar(idUsuario, documentos, null);
        }

        public bool Firmar(string idUsuario, List<SerieNumero> documentos, byte? posicion)
        {
            var req = new RestRequest("FirmasDocumentos/Firmar", Method.Post);
            req.AddJsonBody(new FirmarDocumentosRequest
            {
                IdUsuario = idUsuario,
                Documentos = documentos,
                Posicion = posicion
            });

            var resp = _proxy.Execute(req);
            if (resp.StatusCode == HttpStatusCode.OK)
                return true;
            // The message carries the numeric status, description, transport error and raw body,
            // so the failure can be traced from the exception text alone.
            throw new Exception($"POST FirmasDocumentos/Firmar respondió {(int)resp.StatusCode} {resp.StatusDescription}. {resp.ErrorMessage} {resp.Content}");
        }

        /// <summary>
        /// Guarda la firma del albarán de venta.
        /// </summary>
        public BelteFen.ApiResp GuardarFirmaAlbaran(Alb_venta_firmaDto firma)
        {
            var req = new RestRequest("AlbaranesVenta/Firma", Method.Post);
            req.AddJsonBody(firma);

            var resp = _proxy.Execute<BelteFen.ApiResp>(req);
            // On a non-200 the raw body is wrapped in a new ApiResp built with true as its first
            // argument. On a 200, Data is returned without a null check.
            if (resp.StatusCode != HttpStatusCode.OK)
                return new BelteFen.ApiResp(true, resp.Content);
            return resp.Data;
        }
    }
}
