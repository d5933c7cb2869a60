namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de las líneas de documentos (LineasDocumentosPresenter): una pantalla de la barra
    /// principal a la que el presenter avisa cuando termina la consulta de líneas.
    /// </summary>
    public interface ILineasDocumentos : IFormControl
    {
        /// <summary>
        /// Se llama al terminar la consulta de líneas que ha lanzado el presenter.
        /// </summary>
        void Finish();
    }
}
