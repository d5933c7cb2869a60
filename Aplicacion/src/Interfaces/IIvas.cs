namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista del mantenimiento de tipos de IVA (IvasPresenter), que muestra la página cargada.
    /// </summary>
    public interface IIvas : IFormDatos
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
