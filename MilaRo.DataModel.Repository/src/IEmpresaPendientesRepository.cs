/*
 * A standalone contract with two read members and four operations that return result DTOs. Fusion
 * takes its request plus a Boolean ejecutar flag that the other operations lack.
 */
using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IEmpresaPendientesRepository
	{
		EmpresaPendientesResumenDto GetResumen();
		List<EmpresaPendienteFilaDto> GetFilas(string tipo);
		EmpresaPendientesResultadoDto RellenarDesdeSeries();
		EmpresaPendientesResultadoDto Asignar(EmpresaAsignarRequest req);
		EmpresaPendientesResultadoDto AsignarSeries(EmpresaAsignarSeriesRequest req);
		EmpresaFusionResultadoDto Fusion(EmpresaFusionRequest req, Boolean ejecutar);
	}
}
