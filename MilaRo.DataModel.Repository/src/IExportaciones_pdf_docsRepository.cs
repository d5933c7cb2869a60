/*
 * Extends IRepository over Exportaciones_pdf_docsDto with one parameterless query that returns
 * TipoDocSerieNumeroDto entries.
 */
using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
	public interface IExportaciones_pdf_docsRepository : IRepository<Exportaciones_pdf_docsDto>
	{
		List<TipoDocSerieNumeroDto> GetDocsPendientesExportarPdf();
	}
}
