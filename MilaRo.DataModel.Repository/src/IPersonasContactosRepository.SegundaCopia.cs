/*
 * Repository for person contacts, addressed by the pair of person code and contact number, with
 * listing, adding and deleting of CargoDto entries.
 */
using System.Collections.Generic;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IPersonasContactosRepository : IRepositoryV2<Personas_contactosDto>
	{
		IEnumerable<CargoDto> GetCargosFromPersonaContacto(string codigo_persona, int codigo_contacto);
		bool AddCargoToPersonaContacto(string codigo_persona, int codigo_contacto, CargoDto cargo);
		/// <summary>
		/// Deleting needs the cargo's int code as well as the contact pair.
		/// </summary>
		bool DeletePersonaContactoCargo(string codigo_persona, int codigo_contacto, int codigo_cargo);
	}
}
