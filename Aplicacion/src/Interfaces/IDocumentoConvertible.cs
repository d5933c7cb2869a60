using Globales;

namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Pantalla de un documento que se puede convertir en otro tipo de documento (un pedido en albarán,
    /// un albarán en factura, ...). La barra de la rejilla toma de TipoDocumento el prefijo de las
    /// etiquetas que imprime.
    /// </summary>
    public interface IDocumentoConvertible
    {
        /// <summary>
        /// El tipo del documento que muestra la pantalla.
        /// </summary>
        TipoDocumentoEnum TipoDocumento { get; }
        /// <summary>
        /// Convierte el documento activo (o las líneas elegidas) en un documento del tipo pedido y
        /// devuelve lo creado, o null si no se ha creado nada.
        /// </summary>
        object Convertir(TipoDocumentoEnum tipoDestino);
    }
}
