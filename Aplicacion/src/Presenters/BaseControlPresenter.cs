namespace Aplicacion.Presenters
{
    /// <summary>
    /// Base de los presenters de las pantallas de mantenimiento: además de la vista (BasePresenter)
    /// guarda el estado de la paginación de la búsqueda que la vista muestra en su barra de búsqueda
    /// (SetVisibilityBB/SetBBValue): el texto buscado, la página actual y el número de páginas.
    /// </summary>
    public abstract class BaseControlPresenter<T> : BasePresenter<T>
    {
        /// <summary>Texto de la última búsqueda.</summary>
        protected string _busqueda = string.Empty;
        /// <summary>Página actual de la búsqueda (la 0 es la primera).</summary>
        protected ushort _nPag;
        /// <summary>Número de páginas de la búsqueda.</summary>
        protected int _nPags;

        protected BaseControlPresenter(T view) : base(view)
        {
        }

        /// <summary>
        /// Deja la pantalla en su estado inicial: sin búsqueda y con la paginación al principio. Los
        /// presenters que cargan colecciones al abrir la pantalla lo amplían.
        /// </summary>
        public virtual void IniciaDatos()
        {
            _busqueda = string.Empty;
            _nPag = 0;
            _nPags = 0;
        }
    }
}
