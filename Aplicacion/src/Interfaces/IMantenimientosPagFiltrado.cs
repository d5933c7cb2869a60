namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de una pantalla de mantenimiento que carga sus registros filtrados por páginas: el
    /// presenter le avisa al terminar cada carga si la búsqueda sigue en curso.
    /// </summary>
    public interface IMantenimientosPagFiltrado : IFormControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Muestra en la barra de búsqueda los registros cargados; estaBuscando indica si aún quedan
        /// páginas por cargar.
        /// </summary>
        void SetBBValue(bool estaBuscando);
        /// <summary>
        /// Prepara la barra de búsqueda para el número de páginas de la consulta y la página actual.
        /// </summary>
        void SetVisibilityBB(int nPags, ushort nPag);
    }
}
