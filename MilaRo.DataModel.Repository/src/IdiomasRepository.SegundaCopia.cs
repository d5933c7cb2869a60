/*
 * Calls the Idiomas service for a language by its auxiliary code and for the per-language
 * descriptions of articles and article groups. Each method issues one synchronous request through
 * the inherited proxy and path. Reads hand back the deserialized Data, and lists are swapped for
 * an empty list when Data is null. Saves and deletes report success only when the status is
 * exactly 200.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
public class IdiomasRepository : MilaRo.RepositoryV2.RepositoryV2<IdiomasDto>, IIdiomasRepository
{
    public IdiomasRepository(RestClient Proxy) : base(Proxy, "Idiomas")
    {
    }

    public IdiomasDto GetByAuxCodigo(string auxCodigo){
        var request = new RestRequest(path + "/GetByAuxCodigo")
                                .AddQueryParameter("auxCodigo", auxCodigo);
        // The status is not checked, so the caller may get null here.
        return proxy.Execute<IdiomasDto>(request).Data;
    }

    public List<Articulos_desc_idiomaDto> GetArticulosDescByIdioma(string idioma){
        var request = new RestRequest(path + "/ArticulosDescByIdioma")
                                .AddQueryParameter("idioma", idioma);
        // Null Data becomes an empty list, so callers can enumerate the result without a null
        // check.
        return proxy.Execute<List<Articulos_desc_idiomaDto>>(request).Data ?? new List<Articulos_desc_idiomaDto>();
    }

    public bool ExistsArticuloDescIdioma(string idioma, string articulo){
        var request = new RestRequest(path + "/ExistsArticuloDescIdioma")
                                .AddQueryParameter("idioma", idioma)
                                .AddQueryParameter("articulo", articulo);
        // The status is not checked here either, so the caller gets whatever bool Data holds.
        return proxy.Execute<bool>(request).Data;
    }

    public bool SaveArticuloDescIdioma(Articulos_desc_idiomaDto entity){
        var request = new RestRequest(path + "/SaveArticuloDescIdioma", Method.Post)
                                .AddBody(entity);
        // Only 200 counts as success, so a 201 or 204 from the server makes this return false.
        return proxy.Execute( request).StatusCode == System.Net.HttpStatusCode.OK;
    }

    public bool DeleteArticuloDescIdioma(Guid id){
        // The Guid is written into the path in its default hyphenated form.
        var request = new RestRequest(path + $"/DeleteArticuloDescIdioma/{id}", Method.Delete);

        return proxy.Execute( request).StatusCode == System.Net.HttpStatusCode.OK;
    }

    public List<Articulos_grupos_desc_idiomaDto> GetArticulosGruposDescByIdioma(string idioma){
        var request = new RestRequest(path + "/ArticulosGruposDescByIdioma")
                                .AddQueryParameter("idioma", idioma);
        return proxy.Execute<List<Articulos_grupos_desc_idiomaDto>>(request).Data ?? new List<Articulos_grupos_desc_idiomaDto>();
    }

    public bool SaveArticuloGrupoDescIdioma(Articulos_grupos_desc_idiomaDto entity){
        var request = new RestRequest(path + "/SaveArticuloGrupoDescIdioma", Method.Post)
                                .AddBody(entity);
        return proxy.Execute( request).StatusCode == System.Net.HttpStatusCode.OK;
    }

    public bool DeleteArticuloGrupoDescIdioma(Guid id){
        var request = new RestRequest(path + $"/DeleteArticuloGrupoDescIdioma/{id}", Method.Delete);

        return proxy.Execute( request).StatusCode == System.Net.HttpStatusCode.OK;
    }
}
}
