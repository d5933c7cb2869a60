using BelteFen;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Document signatures.
    /// </summary>
    public interface IFirmasDocumentosRepository
    {
        bool Firmar(string idUsuario, List<SerieNumero> documentos);

        /// <summary>
        /// Adds an optional signature position; the other overload takes none.
        /// </summary>
        bool Firmar(string idUsuario, List<SerieNumero> documentos, byte? posicion);

        /// <summary>
        /// Guarda la firma del conductor en el albarán de venta indicado.
        /// </summary>
        ApiResp GuardarFirmaAlbaran(Alb_venta_firmaDto firma);
    }
}
