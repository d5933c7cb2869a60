/*
 * Drives a screen for reviewing time-clock records (fichajes): it holds the filter (selected
 * dates, centre, operator), the fetched record list and the enabled state of four editing buttons.
 * Every filter setter first clears the list through IniciaListFichajes and re-queries through
 * RefrescaListFichajes only once dates are selected and a centre or operator is set. Changing the
 * centre rebuilds the operator list, which resets Operario and so runs the operator setter's own
 * clear-and-refresh logic before the centre setter's. The selection from the grid flows through
 * SelectedFichajesObj into SelectedFichajes, which decides which edit buttons are on. Each edit
 * action sends one ServicioClase request keyed by record id and then updates the list or shows the
 * error.
 */
using BelteFen;
using BelteFen.Generic;
using Globales;
using Globales.Entidades;
using Globales.ViewModel;
using Sesion;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.Model
{
    /// <summary>
    /// View model bound by the review window; all server calls go through the single Servicio
    /// instance, which OnClose closes.
    /// </summary>
    class ControlPresenciaRevisarModel : ViewModelBase
    {
        /// <summary>
        /// Shared by every request in this class, so it must stay open until OnClose.
        /// </summary>
        private ServicioClase Servicio = new ServicioClase();

        #region Properties
        private ObservableCollection<V_FichajesR> _ListFichajes = new ObservableCollection<V_FichajesR>();
        public ObservableCollection<V_FichajesR> ListFichajes
        {
            get { return _ListFichajes; }
            set { _ListFichajes = value; NotifyPropertyChanged("ListFichajes"); }
        }
        private ObservableCollection<OperariosDto> _OpsCentro = new ObservableCollection<OperariosDto>();
        public ObservableCollection<OperariosDto> OpsCentro
        {
            get { return _OpsCentro; }
            set { _OpsCentro = value; NotifyPropertyChanged("OpsCentro"); }
        }
        /// <summary>
        /// Raw multi-selection from the grid, typed as object because the control hands over an
        /// untyped array.
        /// </summary>
        private Object[] _SelectedFichajesObj = null;
        public Object[] SelectedFichajesObj
        {
            get { return _SelectedFichajesObj; }
            set 
            {
                if (_SelectedFichajesObj != value)
                {
                    _SelectedFichajesObj = value;
                    NotifyPropertyChanged("SelectedFichajesObj");
                    if (_SelectedFichajesObj == null)
                    {
                        SelectedFichajes = null;
                    }
                    else
                    {
                        // OfType drops any item that is not a V_FichajesR, so the list can be
                        // shorter than the raw array.
                        SelectedFichajes = _SelectedFichajesObj.OfType<V_FichajesR>().ToList();
                    }
                    RefrescaBotonsEdicio();
                }
            }
        }
        /// <summary>
        /// Plain field without change notification; it is only read by RefrescaBotonsEdicio and the
        /// window code.
        /// </summary>
        public List<V_FichajesR> SelectedFichajes = null;
        private DateTime? _Fecha = DateTime.Today;
        public DateTime? Fecha
        {
            get { return _Fecha; }
            set
            {
                if (_Fecha != value)
                {
                    _Fecha = value;
                    NotifyPropertyChanged("Fecha");
                    // Setting SelectedFechas to null clears the record list through its setter, so
                    // a new single date shows nothing until the date collection is set again.
                    SelectedFechas = null;
                }
            }
        }
        private Infragistics.Collections.DateCollection _SelectedFechas = null;
        public Infragistics.Collections.DateCollection SelectedFechas
        {
            get { return _SelectedFechas; }
            set
            {
                // This setter raises no change notification; it only clears the list and, when the
                // guard below passes, reloads it.
                if (_SelectedFechas != value)
                {
                    _SelectedFechas = value;
                    IniciaListFichajes();
                    if (SelectedFechas != null)
                    {
                        if (Centro.HasValue || Operario.HasValue())
                        {
                            RefrescaListFichajes();
                        }
                    }
                }

            }
        }
        /// <summary>
        /// The query uses just the earliest and latest selected day, so picking 3, 4 and 7 March
        /// sends 3 March to 7 March with no gaps.
        /// </summary>
        public DateTime? MinSelectedFecha => _SelectedFechas?.Min(x => x.Date);
        public DateTime? MaxSelectedFecha => _SelectedFechas?.Max(x => x.Date);
        private int? _Centro = null;
        public int? Centro
        {
            get { return _Centro; }
            set
            {
                if (_Centro != value)
                {
                    _Centro = value;
                    NotifyPropertyChanged("Centro");
                    // Runs first and assigns Operario = "", which can already trigger a refresh
                    // from the operator setter while _Centro holds the new value.
                    RefrescaOpsCentro();
                    IniciaListFichajes();
                    // Same guard as the other filter setters: dates plus at least one of centre or
                    // operator, so an unfiltered query over all centres is never made from here.
                    if (SelectedFechas != null && (Centro != null || Operario.HasValue()))
                    {
                        RefrescaListFichajes();
                    }
                }
            }
        }
        private string _Operario = null;
        public string Operario
        {
            get { return _Operario; }
            set
            {
                if (_Operario != value)
                {
                    _Operario = value;
                    NotifyPropertyChanged("Operario");
                    // The old list is cleared even when the new filter will not trigger a reload,
                    // so stale records never stay on screen.
                    IniciaListFichajes();
                    if (SelectedFechas != null && (Centro != null || Operario.HasValue()))
                    {
                        RefrescaListFichajes();
                    }
                }
            }
        }
        private bool _RefrescarIsEnabled = true;
        public bool RefrescarIsEnabled
        {
            get { return _RefrescarIsEnabled; }
            set { _RefrescarIsEnabled = value; NotifyPropertyChanged("RefrescarIsEnabled"); }
        }
        private string _RefrescarText = "Refrescar";
        public string RefrescarText
        {
            get { return _RefrescarText; }
            set { _RefrescarText = value; NotifyPropertyChanged("RefrescarText"); }
        }
        private bool _EliminarFichajeIsEnabled = false;
        public bool EliminarFichajeIsEnabled
        {
            get { return _EliminarFichajeIsEnabled; }
            set { _EliminarFichajeIsEnabled = value; NotifyPropertyChanged("EliminarFichajeIsEnabled"); }
        }
        private bool _UnirFichajesIsEnabled = false;
        public bool UnirFichajesIsEnabled
        {
            get { return _UnirFichajesIsEnabled; }
            set { _UnirFichajesIsEnabled = value; NotifyPropertyChanged("UnirFichajesIsEnabled"); }
        }
        private bool _IntercambioESIsEnabled = false;
        public bool IntercambioESIsEnabled
        {
            get { return _IntercambioESIsEnabled; }
            set { _IntercambioESIsEnabled = value; NotifyPropertyChanged("IntercambioESIsEnabled"); }
        }
        private bool _DuplicarIsEnabled = false;
        public bool DuplicarIsEnabled
        {
            get { return _DuplicarIsEnabled; }
            set { _DuplicarIsEnabled = value; NotifyPropertyChanged("DuplicarIsEnabled"); }
        }
        private Cursor _ActualCursor = Cursors.Arrow;
        public Cursor ActualCursor
        {
            get { return _ActualCursor; }
            set { _ActualCursor = value; NotifyPropertyChanged("ActualCursor"); }
        }
        #endregion
        public ControlPresenciaRevisarModel()
        {
            // With no centre yet this loads every operator; the Operario reset inside also clears
            // the list, and no query runs because SelectedFechas is still null.
            RefrescaOpsCentro();
        }
        ~ControlPresenciaRevisarModel()
        {
        }
        private void RefrescaOpsCentro()
        {
            ActualCursor = Cursors.Wait;
            // Changing the centre invalidates the chosen operator, which may belong to another
            // centre.
            Operario = "";
            _OpsCentro.Clear();
            if (_Centro.HasValue)
            {
                // Only operators whose Fk_centro equals the chosen centre; with no centre the full
                // global collection is shown.
                _OpsCentro.AddRange(OAS.colOperarios.Where(x => x.Fk_centro == Centro));
            }
            else
            {
                _OpsCentro.AddRange(OAS.colOperarios);
            }
            NotifyPropertyChanged("OpsCentro");
            ActualCursor = Cursors.Arrow;
        }
        /// <summary>
        /// Resets the caption to "Refrescar" and re-enables the button, undoing the summary text
        /// left by the last query.
        /// </summary>
        private void IniciaListFichajes()
        {
            ActualCursor = Cursors.Wait;
            RefrescarIsEnabled = true;
            RefrescarText = "Refrescar";
            this.ListFichajes.Clear();
            ActualCursor = Cursors.Arrow;
        }
        private void RefrescaBotonsEdicio()
        {
            // Buttons only support one or two records; none or three and more disables all four.
            if (SelectedFichajes == null || SelectedFichajes.Count == 0 || SelectedFichajes.Count > 2)
            {
                EliminarFichajeIsEnabled = UnirFichajesIsEnabled = IntercambioESIsEnabled = DuplicarIsEnabled = false;
                return;
            }
            if (SelectedFichajes.Count == 1)
            {
                EliminarFichajeIsEnabled = true;
                DuplicarIsEnabled = true;
                UnirFichajesIsEnabled = false;
                var _fichaje = SelectedFichajes.FirstOrDefault();
                // The two branches reduce to Fecha_hora_salida being set: a record with entry
                // 08:00 and exit 14:00 enables the swap, one with only an entry disables it.
                IntercambioESIsEnabled = (_fichaje?.Fecha_hora_entrada != null && _fichaje?.Fecha_hora_salida != null || (_fichaje?.Fecha_hora_entrada == null && _fichaje?.Fecha_hora_salida != null));
            }
            else
            {
                EliminarFichajeIsEnabled = false;
                DuplicarIsEnabled = false;
                IntercambioESIsEnabled = false;
                var _f1 = SelectedFichajes.First();
                var _f2 = SelectedFichajes.Last();
                // Joining needs the same operator and centre and two halves that complement each
                // other, one with only Fecha_entrada and the other with only Fecha_salida, in
                // either order.
                UnirFichajesIsEnabled = (_f1.Fk_operario == _f2.Fk_operario && _f1.Fk_centro == _f2.Fk_centro &&                 
                                        ((_f1.Fecha_entrada == null && _f2.Fecha_entrada != null && _f1.Fecha_salida != null && _f2.Fecha_salida == null) ||
                                         (_f1.Fecha_entrada != null && _f2.Fecha_entrada == null && _f1.Fecha_salida == null && _f2.Fecha_salida != null)));
            }
        }
        public void RefrescaListFichajes()
        {
            RefrescarIsEnabled = false;
            ActualCursor = Cursors.Wait;
            FiltroBusquedaServicio _params = new FiltroBusquedaServicio();
            if (SelectedFechas != null)
            { 
                // Without selected dates the filter carries no bounds, and the caption below
                // formats the null min and max through ToDateTime.
                _params.FechaInicio = MinSelectedFecha; 
                _params.FechaFin = MaxSelectedFecha;
            }
            _params.Centro = Centro;
            _params.Fk_operario = Operario;
            // Replaces the whole collection, so the grid rebinds and the previous selection is
            // lost.
            ListFichajes = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Operario_Fichajes, new ObjGlobal(_params)).DeSerializa<List<V_FichajesR>>().ToObservableCollection();
            StringBuilder _sb = new StringBuilder();
            // A single day, or several selections of the same day, gives "Mostrando dia
            // 05-03-2024"; otherwise a "del ... al ..." range line.
            if (MinSelectedFecha == MaxSelectedFecha)
            {
                _sb.AppendLine("Mostrando dia " + MinSelectedFecha.ToDateTime().ToString("dd-MM-yyyy"));
            }
            else
            {
                _sb.AppendLine("Mostrando del " + MinSelectedFecha.ToDateTime().ToString("dd-MM-yyyy") + " al " + MaxSelectedFecha.ToDateTime().ToString("dd-MM-yyyy"));
            }
            if (Centro.HasValue)
            {
                // Looks up the display name in the globally cached centre and operator collections
                // by code.
                _sb.AppendLine("del centro " + OAS.colCentros.FirstOrDefault(x => x.Codigo == Centro).Descripcion);
            }
            if (Operario.HasValue())
            {
                _sb.AppendLine("del operario " + OAS.colOperarios.FirstOrDefault(x => x.Codigo == Operario).Nombre);
            }
            RefrescarText = _sb.ToString();
            ActualCursor = Cursors.Arrow;
            RefrescarIsEnabled = true;
        }

        /// <summary>
        /// The delete button stays disabled after the call until the selection changes and
        /// RefrescaBotonsEdicio runs again.
        /// </summary>
        public bool EliminarFichaje(Guid id)
        {
            EliminarFichajeIsEnabled = false;
            ActualCursor = Cursors.Wait;
            ObjGlobal _r = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Operario_EliminarFichaje, new ObjGlobal(id));
            if (_r.Estado)
            {
                // On success the row is removed locally without a new query, so the rest of the
                // list keeps its order and state.
                ListFichajes.Remove(ListFichajes.FirstOrDefault(x => x.id == id));
            }
            else
            {
                MessageBox.Show("Error: " + _r.Mensaje, "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            ActualCursor = Cursors.Arrow;
            return _r.Estado;
        }
        public bool DuplicarFichaje(Guid id)
        {
            DuplicarIsEnabled = false;
            ActualCursor = Cursors.Wait;
            ObjGlobal _r = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Operario_DuplicarFichaje, new ObjGlobal(id));
            if (_r.Estado)
            {
                // A duplicate creates a new server record, so the list is reloaded rather than
                // patched locally.
                RefrescaListFichajes();
            }
            else
            {
                MessageBox.Show("Error: " + _r.Mensaje, "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            ActualCursor = Cursors.Arrow;
            return _r.Estado;
        }
        public bool IntercambiarESFichaje(Guid id)
        {
            IntercambioESIsEnabled = false;
            ActualCursor = Cursors.Wait;
            ObjGlobal _r = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Operario_IntercambiarESFichaje, new ObjGlobal(id));
            if (_r.Estado)
            {
                RefrescaListFichajes();
            }
            else
            {
                MessageBox.Show("Error: " + _r.Mensaje, "Revisión de Fichajes", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            ActualCursor = Cursors.Arrow;
            // Raised after the reload so bindings re-read the list whether or not the swap
            // succeeded.
            NotifyPropertyChanged("ListFichajes");
            return _r.Estado;
        }
        public bool UnirDosFichajes(Guid id1, Guid id2)
        {
            UnirFichajesIsEnabled = false;
            ActualCursor = Cursors.Wait;
            ObjGlobal _params = new ObjGlobal(id1);
            // The first id travels as the main payload and the second as the auxiliary one; the
            // order passed in by the caller is kept.
            _params.SerializaAux<Guid>(id2);
            ObjGlobal _r = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.Operario_UnirDosFichajes, _params);
            if (_r.Estado)
            {
                RefrescaListFichajes();
            }
            // Unlike the other actions, a failed join shows no message; the caller only gets
            // false.
            ActualCursor = Cursors.Arrow;
            return _r.Estado;
        }
        /// <summary>
        /// Must be called when the window closes; afterwards no other method here can reach the
        /// service.
        /// </summary>
        public void OnClose()
        {
            Servicio.Close();
        }
    }
}
