/*
 * Adds two operations over the same List<int> of ids: GetFincasErrores returns DTO rows, and
 * BorrarFincasErrores returns ApiResp.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IV_FincasPersonasTercerosEntidadRepository : IRepository<V_FincasPersonasTercerosEntidadDto>
	{
		List<V_FincasPersonasTercerosEntidadDto> GetFincasErrores(List<int> ids);
		ApiResp BorrarFincasErrores(List<int> ids);
	}
}
