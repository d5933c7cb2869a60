/*
 * Extends IRepository<AlbaranesVentaDto> with serie-and-numero lookups, three bool checks, a
 * filtered SerieNumero list, a price recalculation returning ApiResp, and references for a centro
 * and fecha.
 */
using BelteFen;
using System;
using System.Collections.Generic;



namespace MilaRo.DataModel.Repository
{
    public interface IAlbaranesVentaRepository : IRepository<AlbaranesVentaDto>
    {
        List<SerieNumero> GetListaSerieNumeroFiltrado(FiltroBusquedaServicio filtro);
        ApiResp RecalculaPreciosSegunTarifas(SerieNumero serieNumero);
        SerieNumeroDTO GetFacturaAsociada(string serie, long numero);
        bool FacturaAsociadaCobrada(string serie, long numero);
        bool EsDeTPV(string serie, long numero);
        bool EsAbono(string serie, long numero);
        List<string> GetReferenciasDia(int centro, DateTime fecha);

    }
}
