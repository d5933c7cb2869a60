/*
 * Adds to IRepositoryV2 over Escandallo_cabeceraDto queries by article code, an existence check on
 * an article paired with a fichaTecnica, and a line lookup by Guid.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IEscandallosRepository : IRepositoryV2<Escandallo_cabeceraDto>
	{
		bool ExistsByArticuloYFichaTecnica(string articulo ,string fichaTecnica);
		IEnumerable<Escandallo_cabeceraDto> ByArticuloPrincipal(string codigo);
		/// <summary>
		/// Takes a whole list of article codes and returns their processed results in one call.
		/// </summary>
		List<EscandalloProcesadoDto> ProcesadoByListArticulos(List<string> listArticulos);
		List<Escandallo_cabeceraDto> ActuacionesCampoByArticulo(string articulo);
		List<Escandallo_lineaDto> LineasByEscandallo(Guid id);
	}
}
