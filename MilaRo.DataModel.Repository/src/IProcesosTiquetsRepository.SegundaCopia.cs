/*
 * Ticket-process repository with a view contract and a get by long number.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IProcesosTiquetsRepository : IRepositoryV2<Procesos_tiquetsDto>, IRepositoryV2View<Procesos_tiquetsDto, V_ProcesosTiquetsDto>
	{

		Procesos_tiquetsDto Get(long numero);

	}
}
