/*
 * Provides a WPF maintenance screen for accounting-year records. The grid lists the collection
 * held by _restColModel. Activating a row loads that entity into the model, and the grdCampos form
 * is bound to it for editing. The IMantenimientos command handlers route to the new, save, delete
 * and search routines, which move the ESTADO flag between CONSULTA, CARGANDO, EDITANDO and NUEVO.
 * Saving validates dates, overlaps and codes against OAS.colEjercicios. IniciaDatos must run
 * before use, and OnClose ends the control's life by releasing bindings and the model.
 */
using BelteFen;
using MilaRo;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlEjercicioContable.xaml
    /// </summary>
    public partial class ctlEjercicioContable : UserControl, IMantenimientos
    {
        /// <summary>
        /// Owns the grid collection and the entity being edited. It is built in the constructor and
        /// set to null in OnClose, so no other method may run after OnClose.
        /// </summary>
        RestColModelV2<Asientos_ejercicio_contableDto> _restColModel;

        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Assigning through the MenuName property calls EstadoCambiado before the name is passed
        /// to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private string _menuName;

        //Por defecto lo que entrará será consulta
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlEjercicioContable()
        {
            // Must run before BB and the named controls are used below.
            InitializeComponent();            
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");

            _restColModel = new RestColModelV2<Asientos_ejercicio_contableDto>(BB, OAS.Uow.AsientosEjercicioContable);
        }

        /// <summary>
        /// The entity that grdCampos shows. NewEntity and GetEntity replace it, so setDataContext
        /// must be called after either one to rebind the form.
        /// </summary>
        private Asientos_ejercicio_contableDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }

        //Métodos de IMantenimientos
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Clearing the active record drops the grid selection, and resetting _isNew stops
            // later start-date changes from overwriting the code.
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            grdCampos.IsEnabled = false;

            _isNew = false;
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoEjercicio();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }

        public void Enfoca()
        {
        }

        //Métodos de IFormDatos
        public void IniciaDatos()
        {
            // The form stays locked until a row is activated or a new record is started.
            grdCampos.IsEnabled = false;

            // The shared list is reloaded only when it is empty, because validateEntitat checks
            // overlaps and duplicate codes against it.
            if (OAS.colEjercicios.Count == 0)
            {
                OAS.colEjercicios.Refresh();
            }

            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();

            // These handlers are detached before the model is released, so no late event can reach
            // a null _restColModel.
            xamDataGrid1.RecordActivated -= new EventHandler<Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);

            xamDataGrid1.ViewSettings = null;

            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;

            _restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // Reloads the grid and leaves edit mode, so any unsaved form changes are no longer
            // shown.
            _restColModel.RefreshColDatos(xamDataGrid1);

            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetVisibilityBB(int nPags, UInt16 nPag)
        {
            BB.SetVisibilityBB(nPags,nPag);
        }

        public void SetBBValue(UInt16 nPag)
        {
            // A page of 0 shows the grid's record count instead, so twelve rows give the text "12
            // registros".
            if (nPag == 0)
            {
                String strTotalRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strTotalRegistros);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(UInt16 nPag)
        {
            BB.SetStringEstado(nPag);
        }
        //Métodos Complementarios        

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Activations of anything OAS.EsDataRecord rejects leave the form and state unchanged.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // CARGANDO stays set while the entity loads and is rebound, then is replaced by
                // EDITANDO.
                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CARGANDO;
                var entity = (Asientos_ejercicio_contableDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _isNew = false;
                _restColModel.GetEntity(entity);
                setDataContext();

                ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
                BB.MostrarEstado("EDITANDO");
                // The code of an existing record cannot be edited, so the duplicate-code check
                // only runs for new records.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
            }
        }

        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }

        private void NuevoEjercicio()
        {
            // The code field is editable only here, and start-date focus lets the value-changed
            // handler fill in the code.
            _restColModel.NewEntity();

            setDataContext();
            grdCampos.IsEnabled = true;
            txtCodigo.IsEnabled = true;
            _isNew = true;

            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            dteInicio.Focus();
            BB.MostrarEstado("NUEVO");
        }

        private void GuardarDato()
        {
            // An empty code skips validation and saving entirely, but the messages are still shown
            // below.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código de ejercicio");
            }
            else if (validateEntitat())
            {
                _restColModel.SaveEntity();

                if (!LiteralManager.HasErrors())
                {
                    // The shared list is refreshed so the next validation sees the saved year. A
                    // blank new record is then opened for the next entry.
                    OAS.colEjercicios.Refresh();
                    Busqueda();
                    NuevoEjercicio();
                }
            }

            MyAppCommands.ShowMessages();
        }

        /// <summary>
        /// Collects every failing rule instead of stopping at the first one, then reports success
        /// only when LiteralManager holds no errors.
        /// </summary>
        private bool validateEntitat()
        {
            if (!_DatoActivo.fecha_inicio.HasValue || !_DatoActivo.fecha_fin.HasValue)
            {
                LiteralManager.LiteralList.AddError("Debe indicar una fecha de inicio y una fecha de fin");
            }
            if (_DatoActivo.fecha_fin.HasValue && _DatoActivo.fecha_inicio.HasValue)
            {
                if (_DatoActivo.fecha_inicio > _DatoActivo.fecha_fin)
                {
                    LiteralManager.LiteralList.AddError("La fecha de inicio no puede ser superior a la fecha de fin");
                }
                // Another year overlaps if it contains the new start, contains the new end, or
                // lies fully inside the new range. For example, an existing year covering days 1
                // to 365 and a new one covering days 182 to 547 match the first case. Rows with
                // the same code are skipped so an edited year is not compared with itself.
                if (OAS.colEjercicios.Where(x => { return x.codigo != _DatoActivo.codigo && ((x.fecha_inicio.Value <= _DatoActivo.fecha_inicio.Value && x.fecha_fin.Value >= _DatoActivo.fecha_inicio.Value) || (x.fecha_inicio.Value <= _DatoActivo.fecha_fin.Value && x.fecha_fin.Value >= _DatoActivo.fecha_fin.Value) || (x.fecha_inicio.Value >= _DatoActivo.fecha_inicio.Value && x.fecha_fin.Value <= _DatoActivo.fecha_fin.Value)); }).Count() > 0)
                {
                    LiteralManager.LiteralList.AddError("El ejercicio no puede solaparse con otro ejercicio contable");
                }
            }
            // Runs only for new records, since edits keep their locked code.
            if (_isNew && OAS.colEjercicios.Where(x => { return x.codigo == _DatoActivo.codigo; }).Count() > 0)
            {
                LiteralManager.LiteralList.AddError("Ya existe un ejercicio contable con el codigo seleccionado");
            }

            return !LiteralManager.HasErrors();
        }

        private void BorrarDato()
        {
            // On success the list and grid are reloaded and a blank new record is opened, the same
            // sequence used after saving.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                OAS.colEjercicios.Refresh();
                Busqueda();
                NuevoEjercicio();
            }
            MyAppCommands.ShowMessages();
        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// True only between NuevoEjercicio and the next activation or cancel. It controls both the
        /// duplicate-code check and the automatic code.
        /// </summary>
        private bool _isNew = false;

        private void dteInicio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // For a new record, choosing a start date sets the code to that date's year as an
            // Int16, so a start in year N gives code N.
            if (_isNew)
            {
                var dato = dteInicio.Value;
                if (dato is DateTime fecha)
                {
                    txtCodigo.Value = (Int16)fecha.Year;
                }
            }
        }
    }
}
