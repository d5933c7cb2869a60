/*
 * Holds the raw contenido bytes for the document numbered fk_documento.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class buzon_documento_contenidoDto
    {
        public int fk_documento { get; set; }
        public byte[] contenido { get; set; }
      }
}
