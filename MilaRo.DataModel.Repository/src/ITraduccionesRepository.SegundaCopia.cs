/*
 * Declares TraduccionesDto operations beyond IRepositoryV2: lists for a byte tipo, or for a tipo
 * plus an idioma string, plus Save and DeleteById.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
	public interface ITraduccionesRepository : IRepositoryV2<TraduccionesDto>
	{
		List<TraduccionesDto> GetByTipo(byte tipo);
		List<TraduccionesDto> GetByTipoAndIdioma(byte tipo, string idioma);
		TraduccionesDto Save(TraduccionesDto entity);
		bool DeleteById(Guid id);
	}
}
