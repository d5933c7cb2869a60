/*
 * A maintenance screen for payment methods (Formas_de_pagoDto): a grid lists the records and the
 * grdCampos panel edits the one that is active. Both are backed by a single RestColModelV2, which
 * holds the active entity and the list, and every load, save and delete goes through it.
 * IniciaDatos binds the views and starts a new record. After that, picking a grid row or typing a
 * code that already exists loads that record and moves ESTADO to EDITANDO. Saving and deleting
 * both end with a new search, which refreshes the grid. OnClose drops the model, so no data method
 * should run after it.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;
using Globales;
using Aplicacion;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlFormasPago.xaml
    /// </summary>
    public partial class ctlFormasPago : UserControl, IMantenimientos, IFormDatos
    {
        private string _menuName;
        public string MenuName
        {
            // The setter also tells ESTADO that the state has changed, so the toolbar state is
            // worked out again whenever the menu name changes.
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The menu name is assigned first, which already triggers EstadoCambiado, and then ESTADO
        /// applies the permissions tied to that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Toolbar and command state shared by every handler in this control; the constructor
        /// switches it to simple-maintenance mode.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new(true, true, false, false, true, false, false);

        /// <summary>
        /// Owns the active entity and the record list; it is set to null in OnClose.
        /// </summary>
        Model.RestColModelV2<Formas_de_pagoDto> _restColModel;

        /// <summary>
        /// The three account combos and the e-invoice combo get their sources here and again
        /// whenever they take focus, so each opening reads the collections from OAS or
        /// EnumColecciones afresh.
        /// </summary>
        public ctlFormasPago()
        {
            InitializeComponent();
            ESTADO.EsMantenimientoSimple = true;
            cboContrapartidaPagos.ItemsSource = OAS.colCuentas;
            cboContrapartidaCobros.ItemsSource = OAS.colCuentas;
            cboCuentaGastoComisiones.ItemsSource = OAS.colCuentas;
            cboCodigoEFactura.ItemsSource = EnumColecciones.ColEstandarEFactura;

            _restColModel = new(BB, OAS.Uow.Formas_de_pago);
        }

        /// <summary>
        /// Read from the model on every access, so after NewEntity or GetEntity it returns a
        /// different object; that is why RefrescaContextos binds again after those calls.
        /// </summary>
        private Formas_de_pagoDto _DatoActivo => _restColModel.Entity;

        private List<Formas_de_pagoDto> _colDatos => _restColModel.ColDatos;


        #region Interface

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        /// <summary>
        /// The binding set here is done again by NuevoDato once NewEntity has replaced the model's
        /// Entity.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        /// <summary>
        /// The model is closed first, then the grid and bar handlers are detached, the bindings are
        /// cleared and the model reference is dropped.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }

        #endregion

        #region Barra Principal 

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Reloads the list from the model into the grid; save, delete and the bar's search button
        /// all come through here.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// A page of 0 means no paging: the bar shows the row count instead, for example 25 grid
        /// records gives "25 registros", and the progress bar is left alone. Any other page sets
        /// the progress value and the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string s = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(s);
                return;
            }

            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        #endregion

        #region Eventos

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Activations whose ActiveRecord is rejected by OAS.EsDataRecord are ignored; only a
            // real data row supplies a Formas_de_pagoDto to load.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The code is locked because an existing record is now being edited.
                lngCodigo.IsEnabled = false;
                // Se ha seleccionado una línea
                _restColModel.GetEntity((Formas_de_pagoDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem);
                grdCampos.DataContext = _DatoActivo;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                RefrescaContextos();
            }
        }

        #endregion

        #region Métodos

        private void GuardarDato()
        {
            // Busqueda runs after the save so the grid shows what the model now holds, and the
            // queued messages are shown last.
            _restColModel.SaveEntity();
            Busqueda();
            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            // Once the new entity exists, the code editor is enabled and focused so the user types
            // the code first; lngCodigo_LostFocus then checks whether that code is already taken.
            _restColModel.NewEntity();
            lngCodigo.IsEnabled = true;
            lngCodigo.Focus();
            RefrescaContextos();
        }

        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            Busqueda();
            MyAppCommands.ShowMessages();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        /// <summary>
        /// For each due-date slot n from 1 to 12, the days box lngVencn is enabled when the chosen
        /// count is at least n, and the percentage box dblVencn_pc is enabled only when the count
        /// is at least n and proportional amounts are off. For example, with a count of 3 and
        /// proportional off, slots 1–3 have both boxes enabled and slots 4–12 have none; with
        /// proportional on, only the day boxes 1–3 are enabled.
        /// </summary>
        private void RevisarCajonesVencimientos()
        {
            // A XAML-named field stays null until InitializeComponent assigns it, so this check
            // skips calls that come before the controls exist.
            if (dblVenc1_pc != null)
            {
                if (_DatoActivo != null)
                {
                    dblVenc1_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 1);
                    lngVenc1.IsEnabled = cboNumVencimientos.Value.ToInt() >= 1;
                    dblVenc2_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 2);
                    lngVenc2.IsEnabled = cboNumVencimientos.Value.ToInt() >= 2;
                    dblVenc3_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 3);
                    lngVenc3.IsEnabled = cboNumVencimientos.Value.ToInt() >= 3;
                    dblVenc4_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 4);
                    lngVenc4.IsEnabled = cboNumVencimientos.Value.ToInt() >= 4;
                    dblVenc5_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 5);
                    lngVenc5.IsEnabled = cboNumVencimientos.Value.ToInt() >= 5;
                    dblVenc6_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 6);
                    lngVenc6.IsEnabled = cboNumVencimientos.Value.ToInt() >= 6;
                    dblVenc7_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 7);
                    lngVenc7.IsEnabled = cboNumVencimientos.Value.ToInt() >= 7;
                    dblVenc8_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 8);
                    lngVenc8.IsEnabled = cboNumVencimientos.Value.ToInt() >= 8;
                    dblVenc9_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 9);
                    lngVenc9.IsEnabled = cboNumVencimientos.Value.ToInt() >= 9;
                    dblVenc10_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 10);
                    lngVenc10.IsEnabled = cboNumVencimientos.Value.ToInt() >= 10;
                    dblVenc11_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 11);
                    lngVenc11.IsEnabled = cboNumVencimientos.Value.ToInt() >= 11;
                    dblVenc12_pc.IsEnabled = !(_DatoActivo.Importes_proporcionales.ToBool() || cboNumVencimientos.Value.ToInt() < 12);
                    lngVenc12.IsEnabled = cboNumVencimientos.Value.ToInt() >= 12;
                }
            }
        }

        /// <summary>
        /// The due-date count is one of the two inputs that decide which slots are enabled.
        /// </summary>
        private void cboNumVencimientos_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            RevisarCajonesVencimientos();
        }

        private void cboContrapartidaPagos_GotFocus(object sender, RoutedEventArgs e)
        {
            cboContrapartidaPagos.ItemsSource = OAS.colCuentas;
        }

        private void cboContrapartidaCobros_GotFocus(object sender, RoutedEventArgs e)
        {
            cboContrapartidaCobros.ItemsSource = OAS.colCuentas;
        }

        private void cboCuentaGastoComisiones_GotFocus(object sender, RoutedEventArgs e)
        {
            cboCuentaGastoComisiones.ItemsSource = OAS.colCuentas;
        }

        private void cboCodigoEFactura_GotFocus(object sender, RoutedEventArgs e)
        {
            cboCodigoEFactura.ItemsSource = EnumColecciones.ColEstandarEFactura;
        }

        /// <summary>
        /// The proportional-amounts flag is the other input, so the boxes are checked again on
        /// every click.
        /// </summary>
        private void chkImportesProporcionales_Click(object sender, RoutedEventArgs e)
        {
            RevisarCajonesVencimientos();
        }

        private void lngCodigo_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus is a routed event and can arrive from an inner element of the editor, so
            // the lookup runs only once keyboard focus has left the code editor entirely.
            if (lngCodigo.IsKeyboardFocusWithin == false)
            {
                // The model's filters are given a Codigo parameter with the typed value; if a
                // payment method with that code exists, it is loaded and the screen switches to
                // editing, and otherwise the new entity keeps what was typed.
                var filtres = _restColModel.GetFiltres();
                filtres.NewParameter("Codigo", lngCodigo.Value.ToString());
                if (OAS.Uow.Formas_de_pago.Exist(filtres))
                {
                    _restColModel.GetEntity(filtres);
                    RefrescaContextos();
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                }
            }
        }

        #endregion

        private void cboSerieAlbaranesVenta_GotFocus(object sender, RoutedEventArgs e)
        {
            // Like the other combos, the sales delivery-note series list is assigned each time the
            // combo takes focus.
            cboSerieAlbaranesVenta.ItemsSource = OAS.colSeriesAlbaranesVenta;
        }

        private void cboCodigoEDISeres_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // This one is assigned on keyboard focus rather than on GotFocus, reading the EDI
            // payment-method collection each time.
            cboCodigoEDISeres.ItemsSource = EnumColecciones.colEDI_FormaDePago;
        }
    }
}
