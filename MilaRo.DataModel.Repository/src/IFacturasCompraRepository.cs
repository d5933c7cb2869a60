/*
 * Extends IRepository over FacturasCompraDto with two filtered list queries. One returns
 * SerieNumeroRespDto pairs and the other returns FacturaCompraFicheroDto rows.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IFacturasCompraRepository : IRepository<FacturasCompraDto>
    {
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);

        List<FacturaCompraFicheroDto> GetFicherosImportados(FiltroFacturasCompraFicherosDto filtro);
    }
}
