/*
 * Loads the articles sold to and bought from one person through the service, keeps the full lists,
 * and exposes only the top SelectedNumero articles by units. LanzarThreadGetDatos runs GetDatos on
 * a background thread. GetDatos replaces both full lists, calls RefreshList to rebuild the
 * filtered lists, and then refreshes the documents view model that the constructor built with this
 * instance. Changing SelectedNumero rebuilds the filtered lists from the data already loaded,
 * without calling the service again.
 */
using Aplicacion.Model;
using Globales;
using Globales.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Modelo de vista de las estadísticas de una persona: los artículos que se le han vendido y
    /// comprado (los N primeros por unidades) y sus documentos. Los datos se cargan en un hilo
    /// aparte con LanzarThreadGetDatos.
    /// </summary>
    public class EstadisticasViewModel : ViewModelBase
    {
        #region "Servicios"
        private ServicioClase _Servicio;

        public ServicioClase Servicio
        {
            // The service is created on first use and then reused for every load.
            get { return _Servicio ?? (_Servicio = new ServicioClase()); }
        }
        #endregion

        private string _CodigoPersona;
        public string CodigoPersona
        {
            get { return _CodigoPersona; }
            set
            {
                // The change notice is raised only when the code really changes.
                if (value != _CodigoPersona)
                {
                    _CodigoPersona = value;
                    OnPropertyChanged("CodigoPersona");
                }
            }
        }

        private string _CodigoArticulo;
        public string CodigoArticulo
        {
            get { return _CodigoArticulo; }
            set
            {
                if (value != _CodigoArticulo)
                {
                    _CodigoArticulo = value;
                    OnPropertyChanged("CodigoArticulo");
                }
            }
        }

        #region "Mostrar numero articulos"
        public ObservableCollection<int> NumerosCollection { get; set; }

        /// <summary>
        /// The default of 5 is one of the choices in NumerosCollection.
        /// </summary>
        private int selectedNumero = 5;
        public int SelectedNumero
        {
            get { return selectedNumero; }
            set
            {
                // There is no equality check, so setting the same value still re-sorts both lists
                // and raises the notice.
                selectedNumero = value;
                RefreshList();
                OnPropertyChanged("SelectedNumero");
            }
        }
        #endregion

        /// <summary>
        /// These start empty so that RefreshList works before the first load and returns empty
        /// lists.
        /// </summary>
        private List<ArticuloEstadisticas> _ListArticulosVendidos = new List<ArticuloEstadisticas>();
        private List<ArticuloEstadisticas> _ListArticulosComprados = new List<ArticuloEstadisticas>();

        private List<ArticuloEstadisticas> _ListArticulosVendidosFiltered;
        public List<ArticuloEstadisticas> ListArticulosVendidosFiltered
        {
            get { return _ListArticulosVendidosFiltered; }
            set
            {
                _ListArticulosVendidosFiltered = value;
                OnPropertyChanged("ListArticulosVendidosFiltered");
            }
        }

        private List<ArticuloEstadisticas> _ListArticulosCompradosFiltered;
        public List<ArticuloEstadisticas> ListArticulosCompradosFiltered
        {
            get { return _ListArticulosCompradosFiltered; }
            set
            {
                _ListArticulosCompradosFiltered = value;
                OnPropertyChanged("ListArticulosCompradosFiltered");
            }
        }

        public EstadisticasDocumentosViewModel _EstadisticasDocumentosViewModel { get; set; }

        private Thread _thread;

        public EstadisticasViewModel()
        {
            // These are the choices offered for SelectedNumero.
            NumerosCollection = new ObservableCollection<int> { 1, 3, 5, 10, 20 };
            _EstadisticasDocumentosViewModel = new EstadisticasDocumentosViewModel(this);
        }

        /// <summary>
        /// Carga los datos de la persona y el artículo actuales en un hilo aparte. Si ya hay una
        /// carga en curso no lanza otra.
        /// </summary>
        public void LanzarThreadGetDatos()
        {
            // A call made while a load is running is dropped, not queued. If the codes change
            // during a load, they are only used by a later call made after that load ends.
            if (_thread != null && _thread.IsAlive)
            {
                return;
            }
            _thread = new Thread(GetDatos) { IsBackground = true };
            _thread.Start();
        }

        private void GetDatos()
        {
            var vendidos = new List<ArticuloEstadisticas>();
            var comprados = new List<ArticuloEstadisticas>();
            // Without a person, both lists end up empty, so the old data is cleared.
            if (CodigoPersona.HasValue())
            {
                var filtro = new DTO_Estadistica_Filtro { Persona = CodigoPersona, Articulo = CodigoArticulo, Años = 1 };
                var retVentas = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.FAC_VENTA_GET_ARTICULO_ESTADISTICAS_BY_CLIENTE_ARTICULO_TOTAL, new ObjGlobal(filtro));
                // If a call fails, its list stays empty and no message is added.
                if (retVentas.Estado)
                {
                    vendidos = retVentas.DeSerializa<List<ArticuloEstadisticas>>();
                }
                var retCompras = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.FAC_COMPRA_GET_ARTICULO_ESTADISTICAS_BY_CLIENTE_ARTICULO_TOTAL, new ObjGlobal(filtro));
                if (retCompras.Estado)
                {
                    comprados = retCompras.DeSerializa<List<ArticuloEstadisticas>>();
                }
            }
            // A null result is replaced by an empty list so that RefreshList never sorts null.
            _ListArticulosVendidos = vendidos ?? new List<ArticuloEstadisticas>();
            _ListArticulosComprados = comprados ?? new List<ArticuloEstadisticas>();
            // The filtered lists are rebuilt before the documents view model refreshes. These
            // calls run on the worker thread, so the change notices are raised from it.
            RefreshList();
            _EstadisticasDocumentosViewModel.Refresh();
        }

        /// <summary>Deja en las listas filtradas los SelectedNumero artículos con más unidades.</summary>
        private void RefreshList()
        {
            // For units 7, 2 and 9 with SelectedNumero 1, the result is only the article with 9.
            // If N is larger than the count, all articles are returned. Ties keep their load
            // order.
            ListArticulosVendidosFiltered = _ListArticulosVendidos.OrderByDescending(x => x.Unidades).Take(SelectedNumero).ToList();
            ListArticulosCompradosFiltered = _ListArticulosComprados.OrderByDescending(x => x.Unidades).Take(SelectedNumero).ToList();
        }
    }
}
