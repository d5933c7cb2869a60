/*
 * A standalone contract with two overloads of AFecha, one taking an EstocAFechaParams object and
 * one taking explicit arguments. Both return VEstocLote lists.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IEstocRepository
	{
		List<VEstocLote> AFecha(EstocAFechaParams p);
		/// <summary>
		/// Only the first five arguments are required. The rest default to false or null, and
		/// centro is a nullable int.
		/// </summary>
		List<VEstocLote> AFecha(int? centro, string almacen, string articulo, string lote, DateTime fecha, bool incluirEstoc0 = false, DateTime? fechaConMovimientosDesdeParaEstocs0 = null, List<int> gruposArticulos = null,bool noIncluirPmps=false);
		List<EstocDisponibleDto> Disponible(EstocDisponibleParams p);
	}
}
