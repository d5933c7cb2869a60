/*
 * Operator repository contract: the V2 CRUD contract plus a view contract over OperariosDto, with
 * lookups by code and NIF, operation links, calendar listing, and registration and deregistration
 * that report through ApiResp.
 */
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface IOperariosRepository : IRepositoryV2<OperariosDto>, IRepositoryV2View<OperariosDto, V_OperariosDto>
	{
		/// <summary>
		/// Obtiene un operario a partir del id
		/// </summary>
		/// <param name="codigo">Id del operario</param>
		OperariosDto Get(string codigo);

		IEnumerable<OperariosShortAppDto> GetAllShortOperaria();

		
		IEnumerable<OperariosOperacionesDisplayDto> GetOperaciones(string codigo);
		/// <summary>
		/// AddOperacion keys the new link by operator code, while DeleteOperacion removes a link by
		/// its Guid alone.
		/// </summary>
		bool AddOperacion(string codigo, Operarios_operacionesDto dto);
		bool DeleteOperacion(Guid id);
		ApiResp AsignacionMasivaCalendario(AsignacionMasivaCalendarioDto dto);
		IEnumerable<CalendarioOperarioConLineasDto> GetCalendarios(string codigo);
		OperarioByNifResultDto GetByNif(string nif);
		ApiResp Alta(OperarioAltaDto dto);
		ApiResp Baja(OperarioBajaDto dto);

	}
}
