/*
 * Repository on the older IRepository contract for Pagos_cuentaDto, adding one series and number
 * lookup by condition.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface IPagos_cuentaRepository : IRepository<Pagos_cuentaDto>
    {
        //VM
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);
    }
}
