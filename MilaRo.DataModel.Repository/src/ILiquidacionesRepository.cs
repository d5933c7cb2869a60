/*
 * V2 repository of LiquidacionesDto that also returns series-and-number pairs matching a
 * conditions filter.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public interface ILiquidacionesRepository : MilaRo.RepositoryV2.IRepositoryV2<BelteFen.LiquidacionesDto>
    {
        List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones);
    }
}
