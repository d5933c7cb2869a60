/*
 * Quality template repository with a view contract; full DTOs are read, created and updated by
 * string code.
 */
using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPlantillasCalidadRepository : IRepositoryV2<Plantillas_calidadDto>, IRepositoryV2View<Plantillas_calidadDto, V_PlantillasCalidadDto>
	{  
		Plantillas_calidadFullDto GetFull(string codigo);

		Plantillas_calidadFullDto CreateFull(Plantillas_calidadFullDto dto);
		/// <summary>
		/// Update and delete return only a bool, while create returns the full DTO.
		/// </summary>
		bool UpdateFull(string codigo, Plantillas_calidadFullDto dto);
		bool DeleteByCodigo(string codigo);

		//VM
		List<Calidad_lineasDto> GetNewCalidadByTipoDocArticuloPersona(CalidadFiltroDto filtro);

	}
}
