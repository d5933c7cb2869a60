/*
 * Adds a list lookup by serie and long numero to IRepository<V_AlbVentaLineasLotesDto>.
 */
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IV_AlbVentaLineasLotesRepository : IRepository<V_AlbVentaLineasLotesDto>
	{
		List<V_AlbVentaLineasLotesDto> GetBySerieNumero(string serie, long numero);
	}

}
