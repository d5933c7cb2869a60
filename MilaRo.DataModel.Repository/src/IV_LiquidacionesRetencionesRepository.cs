/*
 * Adds ContabilizarLiquidacionesRetenciones, which takes a batch of Guid ids and returns one
 * ApiResp.
 */
using System;
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IV_LiquidacionesRetencionesRepository: IRepository<V_LiquidacionesRetencionesDto>
	{
		ApiResp ContabilizarLiquidacionesRetenciones(List<Guid> listIds);
	}
}
