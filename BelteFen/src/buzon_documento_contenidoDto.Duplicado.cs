/*
 * Pairs an int document key with the document's raw byte array.
 */
namespace BelteFen
{
    public class buzon_documento_contenidoDto
    {

        public int fk_documento { get; set; }

        public byte[] contenido { get; set; }
    }
}
