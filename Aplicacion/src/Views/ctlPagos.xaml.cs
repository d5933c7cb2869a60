/*
 * A WPF user control for keeping payment records (cartera_pagos). It has a list grid on tab 0 and
 * a detail tab, and toolbar commands reach it through the IFormControl methods. PagosPresenter
 * owns the active entity and the collection, and IniciaDatos binds them to grdCampos and
 * xamDataGrid1, so it must run before the other commands. The FlagEstadoMantenimiento in ESTADO
 * holds the mode (CONSULTA, NUEVO, EDITANDO, CARGANDO), and its PropertyChanged is handled by
 * EstadoCambiado, which sets the main toolbar buttons. Saving gathers the checked due items from
 * grdVencimientos, lets the presenter validate them, may ask one yes/no question, then saves and
 * goes back to the list.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Globales;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPagos.xaml
    /// </summary>
    public partial class ctlPagos : UserControl, IMantenimientos, IFormDatos
    {
        private string _menuName;
        /// <summary>
        /// Setting the name also calls ESTADO.EstadoCambiado, so the state object is told each time
        /// the menu name changes.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The name is stored first, which notifies ESTADO, and only then does ESTADO apply
        /// security for it.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        PagosPresenter Presenter;

        /// <summary>
        /// The handler is attached before Flag is first set, so that first assignment already goes
        /// through EstadoCambiado.
        /// </summary>
        public ctlPagos()
        {
            InitializeComponent();
            this.Presenter = new PagosPresenter(this);
            ESTADO.PropertyChanged += EstadoCambiado;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
        }

        /// <summary>
        /// Both properties read the presenter on each access. After NuevoDato or RefreshEntity
        /// replaces the entity, grdCampos has to be bound again, which NuevoPago and Editar do.
        /// </summary>
        CalreNix.cartera_pagos _DatoActivo { get => Presenter.Entitat; }

        System.Collections.ObjectModel.ObservableCollection<CalreNix.cartera_pagos> _colDatos { get => Presenter.ColDatos; }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            Cancelar();
        }
        private void Cancelar()
        {
            // Returning to the list tab, stopping tracking and clearing the selection happen
            // before going back to CONSULTA.
            TabControl1.SelectedIndex = 0;
            _DatoActivo.StopTracking();
            xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // NuevoPago runs while the previous flag is still set. NUEVO is set only afterwards,
            // and then the detail tab is shown.
            NuevoPago();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
            TabControl1.SelectedIndex = 1;
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            Editar();
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // The active record must be a DataRecord holding a cartera_pagos, or the cast or
            // entity.id throws. The entity is reloaded by id so the presenter deletes its current
            // copy, then the search runs again to refresh the list.
            CalreNix.cartera_pagos entity = ((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem as CalreNix.cartera_pagos;
            Presenter.RefreshEntity(entity.id);
            Presenter.Borrar();
            MyAppCommands.ShowMessages();
            Busqueda();
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        /// <summary>
        /// The order matters: the presenter loads its data first, and then _Divisa is read.
        /// NuevoPago and cboDivisa_SelectedItemChanged use _Divisa. The combo sources and the
        /// bindings come last.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            Presenter.IniciaDatos();
            _Divisa = Presenter.GetDivisa();
            this.cboFormaPagoFinal.ItemsSource = OAS.colFormasPago;
            this.cboDivisa.ItemsSource = OAS.colDivisas;
            this.grdCampos.DataContext = this._DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
        {
            // Calls the state handler with null arguments to set the toolbar again for the current
            // flag when the control becomes active.
            EstadoCambiado(null, null);
        }

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // The checkbox is read before anything else. A null (indeterminate) IsChecked counts
            // as false.
            var desvincularAsientos = this.checkBox1.IsChecked != null && this.checkBox1.IsChecked.Value;
            ActualizaCampos();

            var vencimientosAsociados = getVencimientosAsociados();
            // When validation fails, only the messages are shown: nothing is saved and the mode
            // stays the same.
            if (!Presenter.ValidateData(vencimientosAsociados))
                MyAppCommands.ShowMessages();
            else
            {
                Presenter.NeedsNewVencimiento(vencimientosAsociados);
                //Miramos si tenemos preguntas.
                if (LiteralManager.HasYesNoQuestions())
                {
                    //Si tenemos preguntas, mostramos al usuario una y otra vez. Cuando no tenemos mas preguntas, actualizamos..
                    MessageBoxResult result = MessageBox.Show(LiteralManager.LiteralList.ElementAt(0).LiteralMessage, "Pregunta", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    // Only the first queued question is shown. Yes saves with true as the second
                    // Guardar argument, but only if LiteralManager has no errors. No saves with
                    // false.
                    if (result == MessageBoxResult.Yes)
                    {
                        //Si tenemos errores  nos salimos y mostramos...
                        if (!LiteralManager.HasErrors())
                            Presenter.Guardar(vencimientosAsociados, true, desvincularAsientos);
                        //Lo borramos del controlador de mensajes y llamamos al update otra vez.
                        ShowMessagesAndCancel();
                    }
                    else
                    {
                        Presenter.Guardar(vencimientosAsociados, false, desvincularAsientos);
                        ShowMessagesAndCancel();
                    }
                }
                else
                {
                    Presenter.Guardar(vencimientosAsociados, false, desvincularAsientos);
                    ShowMessagesAndCancel();
                }
            }
        }
        /// <summary>
        /// With no errors, it returns to the list and searches again. With errors, the detail tab
        /// stays open so the user can correct the data. Messages are shown in both cases.
        /// </summary>
        private void ShowMessagesAndCancel()
        {
            if (!LiteralManager.HasErrors())
            {
                Cancelar();
                Busqueda();
            }
            //Mostramos mensajes.
            MyAppCommands.ShowMessages();
        }
        /// <summary>
        /// After this the Presenter is null, so no other member that uses it may be called.
        /// Clearing the data contexts removes the grid's and the fields' references to the
        /// entities.
        /// </summary>
        public void OnClose()
        {
            Presenter.OnClose();
            this.xamDataGrid1.RecordActivated -= this.xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= this.BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            this.Presenter = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        
        public void Busqueda()
        {
            // The filter text from BB.txtFiltro goes to the presenter's full search.
            Presenter.BusquedaTotal(this.BB.txtFiltro.Text);
        }

        /// <summary>
        /// A row counts only when it is a DataRecord with a CheckCell whose value's text equals
        /// bool.TrueString ("True"). grdVencimientos_InitializeRecord replaces a null check value
        /// with a bool when a record is initialised.
        /// </summary>
        List<CalreNix.cartera_vencimientos> getVencimientosAsociados()
        {
            List<CalreNix.cartera_vencimientos> lRes = new List<CalreNix.cartera_vencimientos>();
            foreach (Record registro in this.grdVencimientos.Records)
            {
                DataRecord oReg = registro as DataRecord;
                if (oReg != null && oReg.Cells["CheckCell"] != null)
                    if (oReg.Cells["CheckCell"].Value.ToString() == bool.TrueString)
                        lRes.Add(oReg.DataItem as cartera_vencimientos);

            }
            return lRes;
        }

        /// <summary>
        /// txtCambio is not bound, so the rate is copied by hand and rounded to 5 decimals:
        /// 1.234567 becomes 1.23457. Empty text leaves cambio unchanged.
        /// </summary>
        void ActualizaCampos()
        {
            if (!string.IsNullOrEmpty(this.txtCambio.Text))
                Presenter.Entitat.cambio = Decimal.Round((decimal)this.txtCambio.Value, 5);
        }
        /// <summary>
        /// Nothing happens unless the active grid record is a data record.
        /// </summary>
        void Editar()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // CARGANDO is set first because EstadoCambiado leaves the toolbar untouched in that
                // state. EDITANDO is set after the entity and fields are loaded, and only then
                // are the buttons changed.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CARGANDO;
                CalreNix.cartera_pagos entity = ((DataRecord)xamDataGrid1.ActiveRecord).DataItem as CalreNix.cartera_pagos;
                Presenter.RefreshEntity(entity.id);
                grdCampos.DataContext = this._DatoActivo;
                SetCamposNoBindables();
                // setVisibilityGrdVencimientos runs after EDITANDO is set, so it disables the due
                // grid and the unlink checkbox.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
                _DatoActivo.StartTracking();
                setVisibilityGrdVencimientos();
                TabControl1.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Activating a row only updates the toolbar. Editing starts only through Editar.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }
        /// <summary>
        /// The due grid gets the presenter's GetVencimientos list, not the entity's, and is enabled
        /// so rows can be chosen. The currency combo is preset to _Divisa's code, or to null if
        /// that code is not in colDivisas.
        /// </summary>
        void NuevoPago()
        {
            Presenter.NuevoDato();
            this.grdCampos.DataContext = this._DatoActivo;
            SetCamposNoBindables();
            this.grdVencimientos.DataContext = Presenter.GetVencimientos();
            this.grdVencimientos.IsEnabled = true;
            this.checkBox1.IsEnabled = true;
            this.cboDivisa.SelectedItem = OAS.colDivisas.Where(x => x.Codigo == this._Divisa.Codigo).FirstOrDefault();
            txtImporte.Focus();
        }
        /// <summary>
        /// Fills txtCambio from the entity's cambio, or leaves it empty when cambio is null.
        /// ActualizaCampos writes it back on save.
        /// </summary>
        void SetCamposNoBindables()
        {
            //Si no tenemos datos.
            this.txtCambio.Text = this._DatoActivo.cambio.HasValue ? this._DatoActivo.cambio.ToString() : string.Empty;
        }
        /// <summary>
        /// The grid always shows the entity's own due items, but it can be edited only in NUEVO.
        /// Outside NUEVO the checkbox is unchecked, which through checkBox1_Unchecked clears the
        /// entry fields, and then disabled.
        /// </summary>
        void setVisibilityGrdVencimientos()
        {
            this.grdVencimientos.DataContext = _DatoActivo.cartera_vencimientos;
            this.grdVencimientos.IsEnabled = this.ESTADO.Flag == EnumFlagsEstadoMantenimiento.NUEVO;
            if (this.ESTADO.Flag != EnumFlagsEstadoMantenimiento.NUEVO)
            {
                this.checkBox1.IsChecked = false;
                this.checkBox1.IsEnabled = false;
            }
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
            // CONSULTA is set after the toolbar is configured, so the buttons get that state's
            // layout.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void SetVisibilityBB(int nPags, ushort nPag) => BB.SetVisibilityBB(nPags, nPag);

        /// <summary>
        /// Page 0 shows the record count, for example 25 rows gives "25 registros". Any other value
        /// goes to BB.PB.Value and to the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                var sInfoCostat = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(sInfoCostat);
            }
            else
            {
                this.BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag) => BB.SetStringEstado(nPag);

        private void grdVencimientos_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord dr = e.Record as DataRecord;
            if (dr != null)
            {
                // Default check value: unchecked for a new payment and checked otherwise, so when
                // an existing payment is shown, all its due items appear as associated.
                var nuevo = ESTADO.Flag == EnumFlagsEstadoMantenimiento.NUEVO;
                if (dr.Cells["CheckCell"].Value == null)
                    dr.Cells["CheckCell"].Value = !nuevo;
                // For a new payment the total is worked out again as each row is initialised.
                if (nuevo)
                    calculateImporte();
            }
        }

        /// <summary>
        /// Sums importe_vencimiento over the checked rows and writes it to txtImporte. For example,
        /// checked rows of 100.00 and 50.50 give 150.50. Every checked row needs a non-null
        /// importe_vencimiento, or .Value throws.
        /// </summary>
        void calculateImporte()
        {
            decimal result;
            result = 0;
            foreach (Record registro in this.grdVencimientos.Records)
            {
                DataRecord oReg = registro as DataRecord;
                if (oReg != null && oReg.Cells["CheckCell"] != null)
                {
                    if (oReg.Cells["CheckCell"].Value.ToString() == bool.TrueString)
                    {
                        result += (oReg.DataItem as cartera_vencimientos).importe_vencimiento.Value;
                    }
                }
            }
            this.txtImporte.Value = result;
        }

        /// <summary>
        /// The converted amount is importe times cambio, worked out only when both texts are
        /// non-empty. For example, 150.50 × 1.1 gives 165.550.
        /// </summary>
        private void txtCambio_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!string.IsNullOrEmpty(this.txtCambio.Text) && !string.IsNullOrEmpty(this.txtImporte.Text))
            {
                var cambio = (decimal)this.txtCambio.Value;
                this.txtImporteCambiado.Value = (decimal)this.txtImporte.Value * cambio;
            }
        }

        /// <summary>
        /// CARGANDO keeps the current buttons. Any other unlisted state, such as NULO set in the
        /// constructor, is forced to CONSULTA.
        /// </summary>
        private void EstadoCambiado(object sender, PropertyChangedEventArgs e)
        {
            switch (ESTADO.Flag)
            {
                case EnumFlagsEstadoMantenimiento.CONSULTA:
                    // The six booleans for OAS.BotonesBarraPrincipal differ per state. NUEVO and
                    // EDITANDO differ only in the last one.
                    OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
                    break;
                case EnumFlagsEstadoMantenimiento.NUEVO:
                    //Activamos y desactivamos lo que hay que activar y desactivar..
                    OAS.BotonesBarraPrincipal(false, false, false, true, true, false);
                    break;
                case EnumFlagsEstadoMantenimiento.EDITANDO:
                    //Activamos y desactivamos lo que hay que activar y desactivar..
                    OAS.BotonesBarraPrincipal(false, false, false, true, true, true);
                    break;
                case EnumFlagsEstadoMantenimiento.CARGANDO:
                    break;
                default:
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                    break;
            }
        }
        /// <summary>
        /// With an active data row, more buttons are switched on than in plain CONSULTA. Without
        /// one, the CONSULTA set is used.
        /// </summary>
        void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);

        }
        #region /** CAMPOS **/
        /// <summary>
        /// Replaces the currency and payment-method codes in the list cells with their
        /// descriptions, for display only. Each code must exist in its OAS list, or FirstOrDefault
        /// returns null and .Descripcion throws.
        /// </summary>
        private void xamDataGrid1_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            DataRecord dr = e.Record as DataRecord;
            if (dr != null)
            {
                if (dr.DataItem != null && dr.DataItem is CalreNix.cartera_pagos)
                {
                    var fk_divisa = (dr.DataItem as CalreNix.cartera_pagos).fk_divisa_pago;
                    if (fk_divisa.HasValue)
                        dr.Cells["fk_divisa_pago"].Value = OAS.colDivisas.Where(x => x.Codigo == fk_divisa.Value).FirstOrDefault().Descripcion;

                    var fk_forma_pago = (dr.DataItem as CalreNix.cartera_pagos).fk_forma_pago_final;
                    if (fk_forma_pago.HasValue)
                        dr.Cells["fk_forma_pago_final"].Value = OAS.colFormasPago.Where(x => x.Codigo == fk_forma_pago.Value).FirstOrDefault().Descripcion;
                }
            }
        }
        /// <summary>
        /// Checking the box enables the grdAsiento group. Guardar reads the same box as
        /// desvincularAsientos.
        /// </summary>
        private void checkBox1_Checked(object sender, RoutedEventArgs e) => this.grdAsiento.IsEnabled = true;
        /// <summary>
        /// Unchecking clears the number and date fields before it disables their group, so no stale
        /// values are left.
        /// </summary>
        private void checkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            this.txtNumAsiento.Text = this.dtFechaAsiento.Text = string.Empty;
            this.grdAsiento.IsEnabled = false;
        }

        /// <summary>
        /// Set in IniciaDatos from the presenter. Its Divisas_cambios list holds dated rates to
        /// other currencies.
        /// </summary>
        private Divisa _Divisa;
        /// <summary>
        /// Takes the newest rate (highest Desde_fecha) whose destination is the chosen code, or "1"
        /// when there is none. For example, rates of 1.10 and then a later 1.12 give "1.12". If
        /// _Divisa has no rates, txtCambio is left as it is.
        /// </summary>
        private void cboDivisa_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (cboDivisa.SelectedItem != null && cboDivisa.SelectedItem is DivisasDto)
            {
                var cambio = cboDivisa.SelectedItem as DivisasDto;
                var divisa_id = cambio.Codigo;
                if (_Divisa.Divisas_cambios != null && _Divisa.Divisas_cambios.Count > 0)
                {
                    var lCambios = this._Divisa.Divisas_cambios.Where(x => x.Fk_divisa_destino == divisa_id).OrderByDescending(x => x.Desde_fecha).FirstOrDefault();
                    this.txtCambio.Text = lCambios != null ? lCambios.Cambio.ToString() : "1";
                }
            }
        }
        #endregion
    }
}
