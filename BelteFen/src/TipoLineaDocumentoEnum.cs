/*
 * Byte-backed document line kind: product line (0) or text line (1).
 */
namespace BelteFen
{
    public enum TipoLineaDocumentoEnum : byte
    {
        Producto = 0,
        Texto = 1
    }
}
