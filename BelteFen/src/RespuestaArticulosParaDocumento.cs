/*
 * Returns the articles for a document together with their tax rows. Both lists start empty.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class RespuestaArticulosParaDocumento
    {
        public List<ArticuloDocDto> Articulos { get; set; } = new List<ArticuloDocDto>();
        public List<ArticuloImpuestoDocDto> Impuestos { get; set; } = new List<ArticuloImpuestoDocDto>();
    }
}
