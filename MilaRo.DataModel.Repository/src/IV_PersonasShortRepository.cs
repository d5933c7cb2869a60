using MilaRo.RepositoryV2;
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IV_PersonasShortRepository : IRepositoryV2View<V_PersonasShortDto>
	{
		/// <summary>
		/// Batch lookup by partner codes, which are strings here, unlike the integer plot ids.
		/// </summary>
		List<V_PersonasShortDto> GetByIds(List<string> codigosPersona);
		V_PersonasShortDto Get(string codigo);
		/// <summary>
		/// sqlAnd is a piece of SQL handed on by the implementation; pass only SQL built by the
		/// program itself, never text typed by a user.
		/// </summary>
		IEnumerable<V_PersonasShortDto> GetWithFilter(string textoFiltro, string sqlAnd);
		/// <summary>Los datos para combinar con Word de las personas de los códigos dados.</summary>
		List<PersonaCombinarWordDto> ParaCombinar(List<string> codigosPersona);
	}
}
