/*
 * Adds to IRepositoryV2 over Fincas_parcelasDto a list query keyed by an int finca id.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IFincasParcelasRepository : IRepositoryV2<Fincas_parcelasDto>
	{
		List<Fincas_parcelasDto> GetByFinca(int idFinca);
	}
}
