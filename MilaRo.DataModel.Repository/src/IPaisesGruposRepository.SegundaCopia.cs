/*
 * Country-group repository that links countries, by ISO numeric id, to int group codes in both
 * directions.
 */
using System.Collections.Generic;
using MilaRo.RepositoryV2;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// Interface para la logica
	/// </summary>
	public interface IPaisesGruposRepository : IRepositoryV2<Paises_gruposDto>
	{
		IEnumerable<Paises_gruposDto> GetPaisesGruposFromPais(int id_isonum);
		/// <summary>
		/// Add, check and delete all take the same pair of country id and group code.
		/// </summary>
		bool AddPaisGrupo(int id_isonum, int codigo_grupo);
		bool TienePaisGrupo(int id_isonum, int codigo_grupo);
		bool BorrarGrupoPais(int id_isonum, int codigo_grupo);
		IEnumerable<PaisesDto> GetPaisesPertenecientesAGrupo(int codigo);
	}
}
