/*
 * Adds SaveLiq, which takes one LiqsToSaveDto and returns an ApiResp.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IV_MovsAportacionesPendientesRepository : IRepository<V_MovsAportacionesPendientesDto>
	{
		ApiResp SaveLiq(LiqsToSaveDto liqsToSave);
	}
}
