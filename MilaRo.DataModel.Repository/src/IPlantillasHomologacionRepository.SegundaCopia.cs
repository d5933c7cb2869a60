/*
 * Homologation template repository that reads, creates and updates full DTOs by string code;
 * update returns only a bool.
 */
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPlantillasHomologacionRepository : IRepositoryV2<Plantillas_homologacionDto>
	{
		Plantillas_homologacionFullDto GetFull(string codigo);

		Plantillas_homologacionFullDto CreateFull(Plantillas_homologacionFullDto dto);
		bool UpdateFull(string codigo, Plantillas_homologacionFullDto dto);
	}
}
