namespace Globales
{
    /// <summary>
    /// Lo que la barra de búsqueda con filtro (BarraBusquedaFiltro) guarda en su filtro.
    /// </summary>
    public partial class FiltroBusqueda
    {
        /// <summary>
        /// Cierto cuando la pantalla ya ha puesto las fechas del filtro (un acceso directo, por
        /// ejemplo): la barra no las rellena con su rango por defecto al cargarse.
        /// </summary>
        public bool NoPonerRangosFechasAutomaticamente { get; set; }
    }
}
