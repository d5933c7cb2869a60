/*
 * Withholding repository with a lookup by auxiliary code and a list by section and liquidation
 * type, campaign optional.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IRetencionesRepository : IRepositoryV2<RetencionesDto>
	{
		RetencionesDto GetByAuxCodigo(string auxCodigo);
		List<RetencionesDto> GetBySeccionTipoLiq(int fkSeccion, short tipoLiq, int? fkCampana = null);
	}
}
