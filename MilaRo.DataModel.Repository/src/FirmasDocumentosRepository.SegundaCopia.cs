/*
 * Sends a user id and a list of SerieNumero documents to the remote service in one POST and
 * returns true only on HTTP 200. Every other outcome throws, so callers never receive false.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class FirmasDocumentosRepository : IFirmasDocumentosRepository
    {
        private readonly RestClient _proxy;

        public FirmasDocumentosRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public bool Firmar(string idUsuario, List<SerieNumero> documentos)
        {
            var request = new RestRequest("FirmasDocumentos/Firmar", Method.Post);
            request.AddJsonBody(new FirmarDocumentosRequest { IdUsuario = idUsuario, Documentos = documentos });
            var response = _proxy.Execute(request);
            // Any other status, including other 2xx codes, falls through to the throw. The
            // exception message carries the status, the error text and the raw body.
            if (response.StatusCode == System.Net.HttpStatusCode.OK) return true;
            throw new Exception($"POST FirmasDocumentos/Firmar respondió {(int)response.StatusCode} {response.StatusDescription}. {response.ErrorMessage} {response.Content}");
        }
    }
}
