/*
 * Extends IRepositoryV2View with one batch lookup, GetByIds, which takes a List<int> of
 * codigosFincas and returns a DTO list.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IV_FincasProductoresDescripcionesRepository : IRepositoryV2View<V_FincasProductoresDescripcionesDto>
	{
		List<V_FincasProductoresDescripcionesDto> GetByIds(List<int> codigosFincas);
	}
}
