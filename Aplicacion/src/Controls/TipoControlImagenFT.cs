namespace Aplicacion.Controls
{
    /// <summary>
    /// La carpeta de imágenes de la ficha técnica que muestra un control de imágenes: la de
    /// imágenes o la de la nueva presentación. Decide el texto del botón que las mueve de una a otra.
    /// </summary>
    public enum TipoControlImagenFT
    {
        Imagenes,
        ImagenesNuevaPresentacion,
    }
}
