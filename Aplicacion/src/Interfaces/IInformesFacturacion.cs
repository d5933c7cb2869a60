namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de los informes de facturación (InformesFacturacionPresenter): muestra el progreso de la
    /// generación y envío de las facturas y se entera de cuándo termina.
    /// </summary>
    public interface IInformesFacturacion
    {
        /// <summary>
        /// Se llama al terminar la generación (o el envío) que ha lanzado el presenter.
        /// </summary>
        void Finish();
        /// <summary>
        /// Muestra el porcentaje de avance y el texto del paso en curso.
        /// </summary>
        void SetProgressValue(long valor, string texto);
    }
}
