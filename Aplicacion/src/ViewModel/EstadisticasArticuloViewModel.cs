/*
 * Loads stock figures for an article code on a background thread and exposes their totals and
 * per-row records as notifying properties. Setting CodigoArticulo records the requested code in
 * _ArticuloSiguiente and starts a new thread running GetArticulo. GetArticulo uses _flag_buscando
 * so that only one load runs at a time. It resolves the code against OAS.colArticulos into
 * CurrentArticulo, zeroes InformacionArticulo, requests the stock rows from ServicioClase and sums
 * them into InformacionArticulo, then refreshes the child TAM view model. When it finishes, it
 * runs again if a different code was requested meanwhile, so the latest code typed is the one left
 * loaded.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using Globales;
using Globales.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;

namespace Aplicacion.ViewModel
{
    public class EstadisticasArticuloViewModel : ViewModelBase
    {
        #region "Variables"

        #region "Servicios"
        private ServicioClase _Servicio;

        public ServicioClase Servicio
        {
            // Creates the service on first access and reuses the same instance afterwards.
            get { return _Servicio ?? (_Servicio = new ServicioClase()); }
        }
        #endregion

        #region "Stock"
        /// <summary>
        /// GetArticulo writes this object's fields in place instead of assigning a new instance, so
        /// the setter's change notification is not raised for those writes.
        /// </summary>
        V_estoc_articulo _InformacionArticulo = new V_estoc_articulo();
        public V_estoc_articulo InformacionArticulo
        {
            get { return _InformacionArticulo; }
            set
            {
                if (value != _InformacionArticulo)
                {
                    _InformacionArticulo = value;
                    OnPropertyChanged("InformacionArticulo");
                }
            }
        }
        /// <summary>
        /// Per-row stock records for the current article as returned by the service;
        /// InformacionArticulo holds their totals. The setter notifies without an equality check.
        /// </summary>
        List<V_estoc_articulo> _ListaV_EstocArticulo = new List<V_estoc_articulo>();
        public List<V_estoc_articulo> ListaV_EstocArticulo
        {
            get { return _ListaV_EstocArticulo; }
            set
            {
                _ListaV_EstocArticulo = value;
                OnPropertyChanged("ListaV_EstocArticulo");
            }
        }
        #endregion

        #region "Mostrar numero articulos"
        public ObservableCollection<int> NumerosCollection { get; set; }
        private int selectedNumero = 3;
        public int SelectedNumero
        {
            get { return selectedNumero; }
            // Runs RefreshList and notifies on every assignment, even when the value is unchanged.
            set
            {
                selectedNumero = value;
                RefreshList();
                OnPropertyChanged("SelectedNumero");
            }
        }
        #endregion

        #region "Cambio codigo producto"
        public string CodigoArticulo
        {
            get { return _CodigoArticulo; }
            set
            {
                // Only a different code starts a load; assigning the same code again does nothing.
                if (value != _CodigoArticulo)
                {
                    _CodigoArticulo = value;
                    // Latest requested code; GetArticulo compares it with the code it just loaded
                    // to decide whether to run again.
                    _ArticuloSiguiente = _CodigoArticulo;
                    // A Thread can be started only once, so each change creates a fresh one. If a
                    // load is already running, the new thread returns at the _flag_buscando check.
                    ThreadArticulo = new Thread(GetArticulo);
                    ThreadArticulo.Start();
                    OnPropertyChanged("CodigoArticulo");
                }
            }
        }
        private string _ArticuloSiguiente = "";
        #endregion

        private string _CodigoArticulo;
        
        
        private List<DocumentoImportePrecioEstadisticas> _ListArticulosFiltered;
        public List<DocumentoImportePrecioEstadisticas> ListArticulosFiltered
        {
            get { return _ListArticulosFiltered; }
            set
            {
                if (value != _ListArticulosFiltered)
                {
                    _ListArticulosFiltered = value;
                    OnPropertyChanged("ListArticulosFiltered");
                }
            }
        }

        Thread _t;
        private Thread ThreadArticulo
        {
            get
            {
                if (_t == null)
                {
                    this._t = new Thread(GetArticulo);
                }
                return this._t;
            }
            set { this._t = value; }
        }

        /// <summary>
        /// Child view model built with this instance as its parent; it is refreshed at the end of
        /// every GetArticulo run.
        /// </summary>
        public EstadisticasArticulosTamViewModel _EstadisticasArticulosTAMViewModel { get; set; }
        
        #region "Nuevo Articulo autocompletar"
        V_ArticulosSoloNombre _currentArticulo;
        public V_ArticulosSoloNombre CurrentArticulo
        {
            get { return _currentArticulo; }
            set
            {
                if(value != _currentArticulo)
                { 
                _currentArticulo = value;
                OnPropertyChanged("CurrentArticulo");
                }
            }
        }
        /// <summary>
        /// True while GetArticulo is loading; later threads that see it set return without loading.
        /// </summary>
        bool _flag_buscando;
        #endregion
        #endregion

        #region "Costructor"
        public EstadisticasArticuloViewModel()
        {
            PopulateCollection();
            SelectedNumero = 3;
            // Created last, and GetArticulo dereferences it, so a load must not start before
            // construction ends.
            _EstadisticasArticulosTAMViewModel = new EstadisticasArticulosTamViewModel(this);            
        }
        #endregion

        #region "Comboboxs mostrar numero articulos"
        private void PopulateCollection()
        {
            NumerosCollection = new ObservableCollection<int>();
            NumerosCollection.Add(1);
            NumerosCollection.Add(3);
            NumerosCollection.Add(5);
            NumerosCollection.Add(10);
            NumerosCollection.Add(20);
        }
        #endregion

        #region "Refrescar Informacion Producto"
        private void GetArticulo()
        {
            // Clears the child's sales list on every call, including calls that then return
            // because another load is running.
            if(_EstadisticasArticulosTAMViewModel.ListVentas != null) { _EstadisticasArticulosTAMViewModel.ListVentas = null; }           
            // Snapshot of the code, so the whole run works on one value even if CodigoArticulo
            // changes mid-load.
            string auxArticulo = this.CodigoArticulo;
            if (_flag_buscando == false)
            {
                // The previous rows are cleared in place, with no notification until after the
                // load.
                this.ListaV_EstocArticulo.Clear();
                _flag_buscando = true;
                //Nuevo articulo 
                if (auxArticulo.HasValue())
                {
                    // The code must match a Codigo in OAS.colArticulos exactly. An unknown or
                    // empty code leaves CurrentArticulo null, and stock loading is skipped.
                    var st = OAS.colArticulos.FirstOrDefault(x => x.Codigo == auxArticulo);
                    if (st != null)
                    {
                        CurrentArticulo = new V_ArticulosSoloNombre { Codigo = st.Codigo, Descripcion = st.Descripcion };
                    }
                    else
                    {
                        CurrentArticulo = null;
                    }
                }
                else
                {
                    CurrentArticulo = null;
                }
                if(CurrentArticulo != null)
                {
                    //Inicializo Informacion ariculo
                    InformacionArticulo.Cantidad = 0;
                    // Totals are reset before the request, so a failed or empty result shows zeros
                    // instead of the previous article's figures.
                    InformacionArticulo.C_reservada_venta = 0;
                    InformacionArticulo.C_pedida_a_prov = 0;
                    InformacionArticulo.C_reservada_produccion = 0;
                    InformacionArticulo.C_prevista_prod = 0;
                    InformacionArticulo.Estoc_minimo = 0;
                    InformacionArticulo.Estoc_maximo = 0;
                    InformacionArticulo.Cantidad_disponible = 0;
                    InformacionArticulo.Cantidad_virtual_futura = 0;
                    InformacionArticulo.Bultos_disponible = 0;
                    InformacionArticulo.Bultos_futura = 0;
                    InformacionArticulo.Bultos_actual = 0;
                    Funciones.DoEvents();

                    //Cargo stock
                    ObjGlobal res3 = Servicio.ProxiOperacionesEspeciales((OperacionEspecial)48, new ObjGlobal(auxArticulo));
                    // On failure the list stays cleared and the totals stay at zero.
                    if (res3.Estado)
                    {
                        ListaV_EstocArticulo = res3.DeSerializa<List<V_estoc_articulo>>();
                        if (ListaV_EstocArticulo.Any())
                        {
                            //Asigno stock
                            InformacionArticulo.Cantidad = ListaV_EstocArticulo.Sum(x => x.Cantidad);
                            // Quantities are summed across all rows. For example, two rows with
                            // Cantidad 5 and 7 give 12.
                            InformacionArticulo.C_reservada_venta = ListaV_EstocArticulo.Sum(x => x.C_reservada_venta);
                            InformacionArticulo.C_pedida_a_prov = ListaV_EstocArticulo.Sum(x => x.C_pedida_a_prov);
                            InformacionArticulo.C_reservada_produccion = ListaV_EstocArticulo.Sum(x => x.C_reservada_produccion);
                            InformacionArticulo.C_prevista_prod = ListaV_EstocArticulo.Sum(x => x.C_prevista_prod);
                            // Minimum and maximum stock are taken from the first row, not summed.
                            InformacionArticulo.Estoc_minimo = ListaV_EstocArticulo.First().Estoc_minimo;
                            InformacionArticulo.Estoc_maximo = ListaV_EstocArticulo.First().Estoc_maximo;
                            InformacionArticulo.Cantidad_disponible = ListaV_EstocArticulo.Sum(x => x.Cantidad_disponible);
                            InformacionArticulo.Cantidad_virtual_futura = ListaV_EstocArticulo.Sum(x => x.Cantidad_virtual_futura);
                            InformacionArticulo.Bultos_disponible = ListaV_EstocArticulo.Sum(x => x.Bultos_disponible);
                            InformacionArticulo.Bultos_futura = ListaV_EstocArticulo.Sum(x => x.Bultos_futura);
                            InformacionArticulo.Bultos_actual = ListaV_EstocArticulo.Sum(x => x.Bultos_actual);
                        }
                    }
                    // Explicit notification covers the failure path, where the setter never ran
                    // after the in-place Clear.
                    OnPropertyChanged("ListaV_EstocArticulo");
                    Funciones.DoEvents();
                }
                // These run even when the article was not found, so the child reflects the cleared
                // state.
                _EstadisticasArticulosTAMViewModel.Refresh();
                RefreshList();
                _flag_buscando = false;
                // Intermediate codes are skipped. For example, while "A" loads, the user types
                // "AB" then "ABC". Those two threads return at the flag check. When "A" finishes,
                // _ArticuloSiguiente is "ABC", so one more run loads "ABC".
                if (_ArticuloSiguiente != auxArticulo)
                {
                    GetArticulo();
                }
            }
        }
        #endregion

        #region "Eventos"
        private void RefreshList()
        {
        }
        #endregion

    }
}
