/*
 * Talks to the "Idiomas" endpoints through the path and proxy supplied by RepositoryV2, and adds
 * calls for per-language descriptions of articles and article groups. Reads return the
 * deserialized data, and list reads fall back to an empty list. Saves and deletes report success
 * as a bool taken only from the HTTP status code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class IdiomasRepository : RepositoryV2<IdiomasDto>, IIdiomasRepository
    {
        public IdiomasRepository(RestClient Proxy) : base(Proxy, "Idiomas")
        {
        }

        public IdiomasDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest($"{path}/GetByAuxCodigo", Method.Get);
            request.AddQueryParameter("auxCodigo", auxCodigo);
            // Returns null when the reply cannot be deserialized into an IdiomasDto.
            return proxy.Execute<IdiomasDto>(request).Data;
        }

        public List<Articulos_desc_idiomaDto> GetArticulosDescByIdioma(string idioma)
        {
            var request = new RestRequest($"{path}/ArticulosDescByIdioma", Method.Get);
            request.AddQueryParameter("idioma", idioma);
            // A null payload is replaced by an empty list, so callers can iterate without a null
            // check.
            return proxy.Execute<List<Articulos_desc_idiomaDto>>(request).Data ?? new List<Articulos_desc_idiomaDto>();
        }

        public bool ExistsArticuloDescIdioma(string idioma, string articulo)
        {
            var request = new RestRequest($"{path}/ExistsArticuloDescIdioma", Method.Get);
            request.AddQueryParameter("idioma", idioma);
            request.AddQueryParameter("articulo", articulo);
            // A bool Data defaults to false when the call fails, so a failure reads the same as
            // "does not exist".
            return proxy.Execute<bool>(request).Data;
        }

        public bool SaveArticuloDescIdioma(Articulos_desc_idiomaDto entity)
        {
            var request = new RestRequest($"{path}/SaveArticuloDescIdioma", Method.Post);
            request.AddBody(entity);
            // Only exactly 200 OK counts as success; a 201 or 204 returns false, and the response
            // body is never inspected.
            return proxy.Execute(request).StatusCode == HttpStatusCode.OK;
        }

        public bool DeleteArticuloDescIdioma(Guid id)
        {
            var request = new RestRequest($"{path}/DeleteArticuloDescIdioma/{id}", Method.Delete);
            // Same rule as the save: true only for 200 OK.
            return proxy.Execute(request).StatusCode == HttpStatusCode.OK;
        }

        public List<Articulos_grupos_desc_idiomaDto> GetArticulosGruposDescByIdioma(string idioma)
        {
            var request = new RestRequest($"{path}/ArticulosGruposDescByIdioma", Method.Get);
            request.AddQueryParameter("idioma", idioma);
            // Group descriptions also fall back to an empty list when the payload is null.
            return proxy.Execute<List<Articulos_grupos_desc_idiomaDto>>(request).Data ?? new List<Articulos_grupos_desc_idiomaDto>();
        }

        public bool SaveArticuloGrupoDescIdioma(Articulos_grupos_desc_idiomaDto entity)
        {
            var request = new RestRequest($"{path}/SaveArticuloGrupoDescIdioma", Method.Post);
            request.AddBody(entity);
            // Mirrors SaveArticuloDescIdioma for group descriptions, where again only 200 OK
            // counts as success.
            return proxy.Execute(request).StatusCode == HttpStatusCode.OK;
        }

        public bool DeleteArticuloGrupoDescIdioma(Guid id)
        {
            var request = new RestRequest($"{path}/DeleteArticuloGrupoDescIdioma/{id}", Method.Delete);
            return proxy.Execute(request).StatusCode == HttpStatusCode.OK;
        }
    }
}
