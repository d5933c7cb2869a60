using System;
using System.Collections.Generic;
using System.Linq;
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Articles-by-name view with batch and search queries added to RepositoryV2View.
    /// </summary>
    public class V_ArticulosNombreRepository : RepositoryV2.RepositoryV2View<V_ArticulosNombreDto>, IV_ArticulosNombreRepository
        {
        public V_ArticulosNombreRepository(RestSharp.RestClient proxy) : base(proxy, "V_ArticulosNombre")
        {
        }


    /// <summary>
    /// Obtiene una lista de artículos por varios IDs utilizando el repositorio.
    /// Si la lista está vacía, devuelve una lista vacía.
    /// </summary>
    /// <param name="codigosArticulo">Lista de códigos de artículos a buscar.</param>
    /// <returns>Lista de artículos correspondientes a los códigos proporcionados.</returns>
    public IEnumerable<V_ArticulosNombreDto> GetByIds(List<string> codigosArticulo)
    {
      // Null or empty input returns immediately without calling the server.
      if (codigosArticulo == null || codigosArticulo.Count == 0)
      {
          return Enumerable.Empty<V_ArticulosNombreDto>();
      }
      // Uses POST so that the list of codes travels in the body rather than in the URL.
      RestRequest request = new RestRequest($"{path_base}/GetByIds", Method.Post);
      request.AddJsonBody(codigosArticulo);
      RestResponse<IEnumerable<V_ArticulosNombreDto>> response = proxy.Execute<IEnumerable<V_ArticulosNombreDto>>(request);
      // A failure here raises an exception, so it is not mistaken for no matches.
      if (response.StatusCode != System.Net.HttpStatusCode.OK)
      {
          throw new InvalidOperationException($"GetByIds failed with status {response.StatusCode}: {response.ErrorMessage}", response.ErrorException);
      }
      // A 200 response with no readable body gives an empty sequence.
      return response.Data ?? Enumerable.Empty<V_ArticulosNombreDto>();
    }


    /// <summary>
    /// Devuelve los artículos que no han tenido ningún movimiento en el período.
    /// Se resuelve en el servidor y devuelve sólo los artículos resultantes.
    /// El filtro usa los mismos campos que el resto de consultas: FechaInicio /
    /// FechaFin y Tipo.
    /// </summary>
    public IEnumerable<V_ArticulosNombreDto> GetSinMovimientos(DateTime? fechaInicio, DateTime? fechaFin, byte? tipo)
    {
      // Null dates or a null type are sent as null, and the server decides how to read the missing
      // bounds.
      var filtro = new FiltroBusquedaServicio
      {
        FechaInicio = fechaInicio,
        FechaFin = fechaFin,
        Tipo = tipo
      };
      // The period is resolved on the server, so only the resulting articles come back.
      RestRequest request = new RestRequest($"{path_base}/GetSinMovimientos", Method.Post);
      request.AddJsonBody(filtro);
      RestResponse<IEnumerable<V_ArticulosNombreDto>> response = proxy.Execute<IEnumerable<V_ArticulosNombreDto>>(request);
      // An error status raises an exception, so it is not mistaken for finding no articles.
      if (response.StatusCode != System.Net.HttpStatusCode.OK)
      {
          throw new InvalidOperationException($"GetSinMovimientos failed with status {response.StatusCode}: {response.ErrorMessage}", response.ErrorException);
      }
      return response.Data ?? Enumerable.Empty<V_ArticulosNombreDto>();
    }


    /// <summary>
    /// Busca artículos por código.
    /// </summary>
    /// <param name="textoFiltro">Código a buscar; vacío o nulo para no filtrar.</param>
    /// <returns>Artículos cuyo código coincida.</returns>
    public IEnumerable<V_ArticulosNombreDto> SearchByCodigo(string? textoFiltro)
    {
      // A new view filter is created on every call.
      CreadorFiltres<V_ArticulosNombreDto> filter = this.GetCreadorFiltresView();
      // With no text, no parameter is added and every article in the view is returned.
      if (!string.IsNullOrEmpty(textoFiltro))
      {
          // igualParcial matches part of the code instead of the whole value.
          filter.NewParameter("Codigo", textoFiltro, TipusComparacio.CO);
      }
      return this.GetAllView(filter);
    }

   

    /// <summary>
    /// Busca artículos por código y tipo de sección.
    /// </summary>
    /// <param name="textoFiltro">Texto a buscar, vacío o nulo para no filtrar.</param>
    /// <param name="tipoSeccion">Tipo de sección, vacío o nulo para no filtrar.</param>
    /// <returns>Artículos que coincidan con los filtros.</returns>
    public IEnumerable<V_ArticulosNombreDto> Search(string? textoFiltro, string? tipoSeccion)
    {
      // A new view filter is created on every call.
      CreadorFiltres<V_ArticulosNombreDto> filter = this.GetCreadorFiltresView();
      // An empty text adds no code condition.
      if (!string.IsNullOrEmpty(textoFiltro))
      {
          filter.NewParameter("Codigo", textoFiltro, TipusComparacio.CO);
      }

      // El tipo de sección se filtra por igualdad exacta
      if (!string.IsNullOrEmpty(tipoSeccion))
      {
        // Both conditions can be combined, e.g. text "12" with section "A" returns codes
        // containing "12" in section "A" only.
        filter.NewParameter("Tipo_seccion", tipoSeccion, TipusComparacio.EQ);
      }
      // With neither filter, the whole view is returned.
      return this.GetAllView(filter);
    }

  }
}
