using BelteFen;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Palets repository on the older IRepository base; most calls wrap their result in ApiResp.
    /// </summary>
    public interface IPaletsRepository : IRepository<PaletsDto>
    {
        /// <summary>
        /// Propuesta de etiquetas para la modal a partir del Documento
        /// </summary>
        ApiResp<EtiquetasPaletsPropuestaDto> PropuestaEtiquetasDocumento(TipoDoc tipo, string serie, long numero, short linea);

        /// <summary>
        /// Generar y asociar las etiquetas seleccionadas al documento
        /// </summary>
        ApiResp<EtiquetasPaletsResultadoDto> EtiquetasDocumento(EtiquetasPaletsDocumentoPeticion peticion);

        /// <summary>
        /// Propuesta de etiquetas para la modal a partir de la linea de traspaso
        /// </summary>
        ApiResp<EtiquetasPaletsPropuestaDto> PropuestaEtiquetasTraspaso(Guid idLinea);

        /// <summary>
        /// Generar y asociar las etiquetas seleccionadas al (docpale y doc_cantidad_lote de preparación)
        /// UNA tx coherente por documento de preparación:
        /// - si todos los lotes son sobrantes -> se ignora el traspaso (no se tocan palets ni líneas)
        /// - si ninguno es sobrante -> se hace traspaso normal (si solicitado) y se crean palets
        /// - si mezcla -> se aborta con mezcla_prohibida_preparacion
        /// </summary>
        ApiResp<EtiquetasPaletsResultadoDto> EtiquetasTraspaso(EtiquetasPaletsTraspasoPeticion peticion);

        /// <summary>
        /// Borra los palets asociados a una línea (documento o traspaso) de forma atómica
        /// </summary>
        ApiResp BorrarPaletsLinea(BorrarPaletsLineaPeticion peticion);

        /// <summary>
        /// Obtiene los palets asociados a cada línea del documento (doc_cantidad_lote_palets)
        /// </summary>
        ApiResp<List<PaletsDto>> PaletsDeOp(string serie, long numero);

        /// <summary>
        /// Guarda palets asociados a líneas de OP
        /// </summary>
        ApiResp<List<PaletsDto>> GuardarPaletsOp(List<PaletsDto> palets);
        /// <summary>
        /// Deletes by SSCC codes, while GuardarPaletsOp works with full records.
        /// </summary>
        ApiResp BorrarPaletsOp(List<string> sscc);
    }
}
