/*
 * Declares standalone queries with no base repository interface, mostly keyed by tipo, serie and
 * long numero: an existence check and line lists, plus lookups by lote, by persona with estado,
 * and by suRef.
 */
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
	public interface ITrazabilidadRepository
	{
		bool EXISTS_DOCUMENTO(string tipo, string serie, long numero);
		List<LineaDocumentoDTO> LINEAS_DOCUMENTO(string tipo, string serie, long numero);
		List<LineaDocumentoDTO> DOCUMENTOS_ASOCIADOS(string tipo, string serie, long numero);
		List<LineaDocumentoDTO> DOCUMENTOS_POR_LOTE(string lote);
		List<LineaDocumentoDTO> DOCUMENTOS_POR_PERSONA(string tipo, string persona, byte estado);
		List<SerieNumeroRespDto> BUSCAR_POR_SU_REFERENCIA(string tipo, string suRef);
	}
}
