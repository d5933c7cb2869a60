/*
 * Saves PedCompraPrevioDoc and AlbCompraPrevioDoc documents and deletes one by Guid, each
 * answering with ApiResp.
 */
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public interface IPreviosCompraRepository
    {
        ApiResp GuardarPedido(PedCompraPrevioDoc doc);
        ApiResp BorrarPedido(System.Guid id);

        ApiResp GuardarAlbaran(AlbCompraPrevioDoc doc);
    }
}
