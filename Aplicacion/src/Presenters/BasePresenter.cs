namespace Aplicacion.Presenters
{
    /// <summary>
    /// Base de los presenters: guarda la vista a la que sirve.
    /// </summary>
    public abstract class BasePresenter<T>
    {
        protected BasePresenter(T view)
        {
            View = view;
        }

        /// <summary>Presenter sin vista: sólo da los datos de su modelo.</summary>
        protected BasePresenter()
        {
        }

        /// <summary>La vista del presenter.</summary>
        protected T View { get; private set; }
    }

    /// <summary>
    /// Base de los presenters que no sirven a ninguna vista: sólo dan los datos de su modelo.
    /// </summary>
    public abstract class BasePresenter
    {
    }
}
