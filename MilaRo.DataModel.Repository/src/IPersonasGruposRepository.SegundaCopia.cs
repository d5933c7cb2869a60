using MilaRo.RepositoryV2;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Interface para la logica
	/// </summary>
	public interface IPersonasGruposRepository : IRepositoryV2<Personas_gruposDto>
	{
		/// <summary>
		/// Repository for person groups; their codes are int.
		/// </summary>
		Personas_gruposDto Get(int codigo);
		bool Exists(int codigo);

		/// <summary>
		/// Obtiene los grupos a los que pertenece una persona
		/// </summary>
		IEnumerable<Personas_gruposDto> GetGruposByCodigoPersona(string codigo);

		/// <summary>
		/// Obtiene las personas que estan asignadas a un grupo
		/// </summary>
		IEnumerable<PersonasNombre> GetPersonasPertenecientesAGrupo(int codigo);

		/// <summary>
		/// Elimina un registro de la tabla A_PERSONAS_GRUPOS que pertenece a una persona y un grupo determinados.
		/// </summary>
		bool BorrarPersonaGrupo(string codigo_persona, int codigo_grupo);

		/**************/
		/**HELPERS VM**/
		/**************/
		IEnumerable<Personas_gruposDto> GetPersonasGruposEnUso();
		/// <summary>
		/// Person grouping records used by the view model.
		/// </summary>
		IEnumerable<Personas_agrupacionesDTO> GetPersonasAgrupacionesDTO();
	}
}
