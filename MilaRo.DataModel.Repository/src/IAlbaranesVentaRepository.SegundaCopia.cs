/*
 * Extends IRepository<AlbaranesVentaDto> with a SerieNumero listing filtered by
 * FiltroBusquedaServicio, and RecalculaPreciosSegunTarifas for one SerieNumero reporting through
 * ApiResp.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public  interface IAlbaranesVentaRepository : IRepository<AlbaranesVentaDto>
    {
        List<SerieNumero> GetListaSerieNumeroFiltrado(FiltroBusquedaServicio filtro);
        ApiResp RecalculaPreciosSegunTarifas(SerieNumero serieNumero);
    }
}
