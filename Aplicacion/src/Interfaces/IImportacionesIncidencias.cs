namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de un proceso largo lanzado por su presenter (importaciones, facturación de albaranes,
    /// informes de tesorería, ...): una pantalla de la barra principal (IFormControl) que muestra el
    /// avance (IImportaciones) y a la que el presenter avisa cuando termina.
    /// </summary>
    public interface IImportacionesIncidencias : IImportaciones, IFormControl
    {
        /// <summary>
        /// Se llama al terminar el proceso que ha lanzado el presenter.
        /// </summary>
        void Finish();
    }
}
