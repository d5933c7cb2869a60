/*
 * Declares read-only queries over documents: an existence check and line lists keyed by tipo,
 * serie and numero, lookups by lote, label lote or persona, and a search by reference text
 * returning serie/number results.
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
        List<LineaDocumentoDTO> DOCUMENTOS_POR_LOTE_ETIQUETA(string loteEtiqueta);
        /// <summary>
        /// Because estado is a byte, any status filter passed here must fit in 0 to 255.
        /// </summary>
        List<LineaDocumentoDTO> DOCUMENTOS_POR_PERSONA(string tipo, string persona, byte estado);
        List<SerieNumeroRespDto> BUSCAR_POR_SU_REFERENCIA(string tipo, string suRef);
    }
}
