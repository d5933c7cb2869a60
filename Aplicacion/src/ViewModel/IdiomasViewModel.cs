/*
 * A language view model over BaseModel, where Entitat and the Idioma property share one backing
 * field, so the edited language and the base entity are the same object. Buscar stores a search
 * filter, clears sqlAnd, recomputes the page count and then starts an asynchronous page load.
 */
using CalreNix;
using Aplicacion.Presenter;
using Globales;
using System.Collections.ObjectModel;
using Aplicacion.Model;

namespace Aplicacion.ViewModel
{
    class IdiomasViewModel : Aplicacion.Model.BaseModel<Idioma, Idioma>
    {
        private ObservableCollection<Idioma> _colDatos;

        /// <summary>
        /// Shared by the Idioma and Entitat getters, whichever is read first creates the instance.
        /// </summary>
        private Idioma _datoActivo;
        public Idioma Idioma
        {
            get
            {
                return _datoActivo ?? (_datoActivo = new Idioma());
            }
            set
            {
                // The setter copies value's contents into the existing instance instead of
                // replacing the reference, so anything bound to the old object sees the change.
                // The copy runs between StopTracking and StartTracking.
                _datoActivo.StopTracking();
                Funciones.CopiaObj(value, _datoActivo);
                _datoActivo.StartTracking();
                RaisePropertyChanged("Idioma");
            }
        }

        public void Buscar(string filtro)
        {
            _busqueda = filtro;
            sqlAnd = "";
            // The page count is requested before the page load is started, and the load is not
            // awaited here.
            GetNumPages();
            GetWPagAsync();
        }

        private void NuevoIdioma()
        {
            this.Idioma = null;
            this.Idioma = new Idioma();
        }

        public override Idioma Entitat
        {
            get
            {
                return _datoActivo ?? (_datoActivo = new Idioma());
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.Idioma;
            }
        }

        public override ObservableCollection<Idioma> ColDatos
        {
            get
            {
                return _colDatos ?? (_colDatos = new ObservableCollection<Idioma>());
            }
        }


    }
}
