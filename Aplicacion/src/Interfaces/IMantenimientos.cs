namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de una pantalla de mantenimiento (BaseControlPresenter&lt;IMantenimientos&gt;): responde a las
    /// acciones de la barra principal (IFormControl), configura esa barra al activarse
    /// (IFormControlBarraPrincipal) y muestra en su barra de búsqueda la página que el presenter o el
    /// modelo han cargado.
    /// </summary>
    public interface IMantenimientos : IFormControl, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Muestra en la barra de búsqueda la página cargada; con la página 0 muestra el total de
        /// registros.
        /// </summary>
        void SetBBValue(ushort nPag);
        /// <summary>
        /// Prepara la barra de búsqueda para el número de páginas de la consulta y la página actual.
        /// </summary>
        void SetVisibilityBB(int nPags, ushort nPag);
    }
}
