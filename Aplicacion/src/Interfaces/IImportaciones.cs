namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Pantalla de un proceso largo (importación, facturación, informe) que muestra su avance.
    /// </summary>
    public interface IImportaciones
    {
        /// <summary>
        /// Muestra el avance del proceso y el texto del paso en curso.
        /// </summary>
        void SetProgressValue(long valor, string texto);
    }
}
