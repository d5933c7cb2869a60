/*
 * Extends IRepository<ArticulosDto>, which Repository<T> implements over REST, with price and
 * discount queries, several listings and the Articulos_impuestosDto rows of one article.
 * GetDescuentoArticuloCliente resolves a DescuentosDTO from a SerieTipoDocOrigen, article, client,
 * date and TipoTarifaEnum. The two price members share one GetPrecioArticuloClienteTarifaDto
 * input: one returns a PrecioTarifa, the other a bare decimal.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IArticulosRepository : IRepository<ArticulosDto>
    {
        DescuentosDTO GetDescuentoArticuloCliente(string SerieTipoDocOrigen, string articulo, string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa);
        PrecioTarifa GetPrecioArticuloClienteTarifa(GetPrecioArticuloClienteTarifaDto dtoEnt);
        decimal GetPrecioArticuloCliente(GetPrecioArticuloClienteTarifaDto dtoEnt);
        IEnumerable<ArticulosShortAppDto> GetSelteVelArticulos();
        IEnumerable<ArticulosDto> GetSkipBatch(int skip, int batch);
        IEnumerable<ArticulosShortAppDto> GetShortArticulos();
        IEnumerable<ArticulosShortAppDto> GetShortArticulosCosecha();
        IEnumerable<ArticulosDto> GetFitosanitarisRetoAlmA45();
        IEnumerable<ArticulosDto> GetFitosanitarisRetoVentaA45();
        IEnumerable<string> GetArtsCartaPortes();
        IEnumerable<V_ArticulosAgrupacionesDto> GetArticulosAgrupaciones();
        IEnumerable<Articulos_impuestosDto> GetArticulosImpuestos(string codigoArticulo);
    }

}
