/*
 * Extends IRepository, not IRepositoryV2, over Pagos_cuentaDto with one condition-filtered query
 * returning SerieNumeroRespDto items.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPagos_cuentaRepository : IRepository<Pagos_cuentaDto>
    {
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);
    }
}
