/*
 * Defines the article data contract on top of the generic IRepository<ArticulosDto>. It adds
 * lookups that return parent article codes, technical sheets, client prices and discounts, short
 * listings, tax rows, groupings and data for documents. Deletion goes through an ApiResp.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
  public interface IArticulosRepository : IRepository<ArticulosDto>
  {

    IEnumerable<string> GetEscandallosSuperiores(string codigo);
    /// <summary>
    /// tipoArticulo defaults to null, so callers that omit it pass no article type.
    /// </summary>
    IEnumerable<FichaTecnicaArticuloDto> GetFichasTecnicasPorComponente(string codigo, int? tipoArticulo = null);
    IEnumerable<FichaTecnicaArticuloDto> GetFichasTecnicasPorArticulo(string codigo, bool esPalet = false);

    DescuentosDTO GetDescuentoArticuloCliente(string SerieTipoDocOrigen, string articulo, string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa);

    /// <summary>
    /// Both price lookups take the same request DTO; this one returns a PrecioTarifa, the next a
    /// plain decimal.
    /// </summary>
    PrecioTarifa GetPrecioArticuloClienteTarifa(GetPrecioArticuloClienteTarifaDto dtoEnt);
    decimal GetPrecioArticuloCliente(GetPrecioArticuloClienteTarifaDto dtoEnt);

    IEnumerable<ArticulosShortAppDto> GetSelteVelArticulos();

    IEnumerable<ArticulosDto> GetSkipBatch(int skip, int batch);
    IEnumerable<ArticulosShortAppDto> GetShortArticulos();

    IEnumerable<ArticulosShortAppDto> GetShortArticulosCosecha();

    IEnumerable<ArticulosDto> GetFitosanitarisRetoAlmA45();
    IEnumerable<ArticulosDto> GetFitosanitarisRetoVentaA45();


    IEnumerable<string> GetArtsCartaPortes();

    IEnumerable<string> GetTiposGas();

    IEnumerable<string> GetArtsRequierenNumSerie();

    IEnumerable<V_ArticulosAgrupacionesDto> GetArticulosAgrupaciones();

    IEnumerable<Articulos_impuestosDto> GetArticulosImpuestos(string codigoArticulo);

    RespuestaArticulosParaDocumento GetDatosParaDocumento(IReadOnlyCollection<string> codigos);
    ApiResp DeleteArticulo(string codigo);
  }
}
