/*
 * Runs a two-step utility screen for articles with two modes, chosen by radio buttons: recomputing
 * maximum stock and recalculating sale rates. The user picks articles and options on the input
 * tabs. BtnPrevisualizar_OnClick checks them, asks OAS.Servicio for data and binds the result to
 * that mode's grid, while SetVisibility switches to the result tab; btnAtras switches back. For
 * maximum stock, PreViewEstocMax keeps its computed list in datosEstocMax, and
 * BtnActualizar_OnClick later sends that list back one record at a time. For sale rates, the
 * grid's rows are read back and sent in a single call.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using Globales;
using GlobalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Aplicacion.Controls;


namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlUtilidadesArticulos.xaml
    /// </summary>
    public partial class ctlUtilidadesArticulos : IFormControlBarraPrincipal
    {
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        string _menuName;
        /// <summary>
        /// Every assignment, even of the same name, calls ESTADO.EstadoCambiado, so AplicaSeguridad
        /// also triggers it before passing the menu name on to ESTADO.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        /// <summary>
        /// Maintenance-state helper that receives the menu name for security and is told of every
        /// MenuName change.
        /// </summary>
        private readonly FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        /// <summary>
        /// Rows computed by the last maximum-stock preview. BtnActualizar_OnClick sends exactly
        /// these objects, so it saves the EstocMaxNuevo values shown in the grid, not a fresh
        /// query. It stays null until PreViewEstocMax runs.
        /// </summary>
        List<ArtEstocMaxDTO> datosEstocMax;

        public ctlUtilidadesArticulos()
        {
            InitializeComponent();
            // All six main-bar buttons are turned off here and again on every ControlActivado,
            // because this screen has no new, edit or save workflow.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
            progressBar.Visibility = Visibility.Hidden;
            // The control starts on the input side: option and article tabs visible, result tab
            // hidden, and only the preview button enabled.
            SetVisibility(false);
        }

        public void ControlActivado()
        {
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }


        #region IFormControlBarraPrincipal

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        /// <summary>
        /// In ExportarExcel, ExportarXPS and ImprimirGrid, each grid is handled only if its mode is
        /// checked and it is visible. When nothing has been generated yet, the call does nothing.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (rbEstocMaximo.IsChecked.ToBool() && xamDataGridEstocMaximo.Visibility == Visibility.Visible)
            {
                xamDataGridEstocMaximo.ExportaExcel(OAS.OpcionesExcel);
            }
            if (rbCalculoTarifasVenta.IsChecked.ToBool() && DataGridRecalculoTarifas.Visibility == Visibility.Visible)
            {
                DataGridRecalculoTarifas.ExportaExcel(OAS.OpcionesExcel);
            }
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            if (rbEstocMaximo.IsChecked.ToBool() && xamDataGridEstocMaximo.Visibility == Visibility.Visible)
            {
                xamDataGridEstocMaximo.ExportaXPS();
            }
            if (rbCalculoTarifasVenta.IsChecked.ToBool() && DataGridRecalculoTarifas.Visibility == Visibility.Visible)
            {
                DataGridRecalculoTarifas.ExportaXPS();
            }
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            if (rbEstocMaximo.IsChecked.ToBool() && xamDataGridEstocMaximo.Visibility == Visibility.Visible)
            {
                xamDataGridEstocMaximo.ImprimirGrid(string.Empty);
            }
            if (rbCalculoTarifasVenta.IsChecked.ToBool() && DataGridRecalculoTarifas.Visibility == Visibility.Visible)
            {
                DataGridRecalculoTarifas.ImprimirGrid(string.Empty);
            }
        }

        #endregion


        public void IniciaDatos()
        {
            // Passing nulls reuses the radio-button handler to show the groups for whichever mode
            // is checked at start-up.
            ActivarDesactivarOpciones(null, null);
        }

        public void OnClose()
        {
            // Clears the grid's view settings and the data bindings so the closed control no
            // longer holds the loaded rows.
            xamDataGridEstocMaximo.ViewSettings = null;
            xamDataGridEstocMaximo.DataContext = null;
            DataContext = null;
        }

        private void RecalculoTarifasVenta_UPDATE()
        {
            // Takes the data objects behind the grid's records, which are the objects bound in
            // RecalculoTarifasVenta_GETDATOS. Any edits made in the grid are therefore included.
            // Records of any other type are dropped by OfType.
            var listaDatosUpdate = DataGridRecalculoTarifas.Records.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<DTO_Utilidades_articulo_recalculo_tarifas_venta>().ToList();

            var servicioCliente = new ServicioClase();
            // The whole list goes in one request. On failure, the server message is queued as an
            // error and shown; no per-row result is read back.
            ObjGlobal obj = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_UPDATE, new ObjGlobal(listaDatosUpdate));
            servicioCliente.Close();
            if (!obj.Estado)
            {
                LiteralManager.LiteralList.AddError(obj.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                MessageBox.Show("Proceso realizado correctamente.");
            }
        }

        private void RecalculoTarifasVenta_GETDATOS()
        {
            if (cboTarifaCompra.SelectedItem == null)
            {
                MessageBox.Show("Debe seleccionar tarifa de compra.", "Validación", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                cboTarifaCompra.Focus();
                return;
            }
            if (!cboTarifasVenta.SelectedItems.Any())
            {

                MessageBox.Show("Debe seleccionar al menos una tarifa de venta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                cboTarifasVenta.Focus();
                return;
            }
            // A sale rate whose boolAux is true is treated as including VAT. If any selected rate
            // has that flag, a client VAT group for automatic update must be set in the general
            // parameters before the request is built.
            if (cboTarifasVenta.SelectedItems.Select(x => (BelteFen.ColCombo)x).Where(x => x.boolAux == true).ToList().Any())
            {
                if (OAS.ParametrosGenerales.Fk_grupo_iva_per_act_auto_tarifa == null)
                {
                    MessageBox.Show("Si selecciona tarifas de venta con Iva Incluido debe indicar un grupo de Iva de cliente para actualización automática en parametros generales", "Validación", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    dblMargenTarifa.Focus();
                    return;
                }
            }
            // Each selected sale-rate item supplies its byteCodigo as a byte. The purchase rate,
            // the margin to add or subtract, the rounding type and the amount to add before
            // rounding complete the condition. The article codes come from the tag control.
            var condicion = new CondicionUtilidadRecalculoTarifaVenta
            {
                ListArticulos = UCArticulosTags.ListCodigosArticulo,
                TarifasVenta = cboTarifasVenta.SelectedItems.Select(x => ((BelteFen.ColCombo)x).byteCodigo.ToByte()).ToList(),
                TarifaCompraBase = ((BelteFen.ColCombo)cboTarifaCompra.SelectedItem).byteCodigo.ToByte(),
                MargenIncrementarDecrementar = dblMargenTarifa.Value.ToDecimal(),
                Redondeo = (cboTipoRedondeo.SelectedItem as BelteFen.ColCombo).byteCodigo.Value,
                SumarAntesDeRedondear = dblSumar.Value.ToDecimal()
            };
            var servicioCliente = new ServicioClase();
            ObjGlobal obj = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.UTILIDADES_ARTICULO_RECALCULA_TARIFA_VENTA_GET_DATOS, new ObjGlobal(condicion));
            servicioCliente.Close();
            // The grid is cleared before the result is checked, so a failed request leaves it
            // empty instead of showing rows from an earlier search.
            DataGridRecalculoTarifas.DataContext = null;
            if (!obj.Estado)
            {
                LiteralManager.LiteralList.AddError(obj.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                List<DTO_Utilidades_articulo_recalculo_tarifas_venta> listaDatosRepaso = obj.DeSerializa<List<DTO_Utilidades_articulo_recalculo_tarifas_venta>>();
                DataGridRecalculoTarifas.DataContext = listaDatosRepaso;
                SetVisibility(true);
            }
        }

        private void PreViewEstocMax()
        {
            // The date checks use pattern tests, so an empty editor value (null or DBNull) is
            // rejected here before getFechaDesde or getFechaHasta fall back to their defaults.
            if (!(txtFechaDesde.Value is DateTime))
            {
                MessageBox.Show("Falta la fecha inicio.", "Selección de campos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtFechaDesde.Focus();
                return;
            }
            if (!(txtFechaHasta.Value is DateTime))
            {
                MessageBox.Show("Falta la fecha fin.", "Selección de campos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtFechaHasta.Focus();
                return;
            }
            // The days between the dates divide the period quantity, so the end must come after the start.
            if (getFechaHasta() <= getFechaDesde())
            {
                MessageBox.Show("La fecha fin debe ser posterior a la fecha inicio.", "Selección de campos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtFechaHasta.Focus();
                return;
            }
            // The screen's coverage days must be positive because they replace any article's zero
            // coverage in the loop below.
            if (txtDiasCobertura.Value.ToInt() <= 0)
            {
                MessageBox.Show("Días de cobertura incorrecta.", "Selección de campos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtDiasCobertura.Focus();
                return;
            }
            if (chkAlbaranesSalida.IsChecked == false && chkOrdenesFabricacion.IsChecked == false)
            {
                MessageBox.Show("Debe seleccionar albaranes de salida y facturas simplificadas, órdenes de fabricación o las dos opciones.", "Selección de campos", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtDiasCobertura.Focus();
                return;
            }
            var condicion = new CondicionUtilidadEstocMax
            {
                ListArticulos = UCArticulosTags.ListCodigosArticulo,
                FechaInicio = getFechaDesde(),
                FechaFin = getFechaHasta(),
                AlbaranesSalida = chkAlbaranesSalida.IsChecked ?? false,
                OrdenesFabricacion = chkOrdenesFabricacion.IsChecked ?? false
            };
            // The server returns the quantity per article for the period, counting delivery notes,
            // manufacturing orders or both, as flagged in the condition. The new maximum is then
            // computed here on the client.
            datosEstocMax = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.RECALCULO_ESTOC_MAXIMO_GET, new ObjGlobal(condicion)).DeSerializa<List<ArtEstocMaxDTO>>();
            // Length of the period in days, converted with ToInt. The validation above ensures the
            // end date comes after the start date.
            int numDias = (condicion.FechaFin - condicion.FechaInicio).TotalDays.ToInt();
            foreach (ArtEstocMaxDTO registro in datosEstocMax)
            {
                // An article with no coverage days of its own takes the screen value. That value
                // is written into the record, so it is also what gets saved later.
                if (registro.Dias_cobertura_estoc_max == 0)
                {
                    registro.Dias_cobertura_estoc_max = txtDiasCobertura.Value.ToInt();
                }
                // New maximum = quantity × coverage days ÷ period days, with any fraction dropped
                // by the int cast. Example: 100 units over 45 days with 30 coverage days gives
                // 3000 / 45 = 66.67, stored as 66.
                registro.EstocMaxNuevo = (int)(registro.Cantidad * registro.Dias_cobertura_estoc_max / numDias);
            }
            // Setting the context to null before assigning the list forces the grid to rebind even
            // when datosEstocMax is the same list object as before.
            xamDataGridEstocMaximo.DataContext = null;
            xamDataGridEstocMaximo.DataContext = datosEstocMax;
            SetVisibility(true);
        }
        private void btnAtras_Click(object sender, RoutedEventArgs e)
        {
            SetVisibility(false);
        }
        /// <summary>
        /// Switches between the input side (false) and the result side (true). It hides one set of
        /// tabs, selects the other and makes only the matching button (preview or back) available.
        /// </summary>
        private void SetVisibility(bool generado)
        {
            tabPrincipal.Visibility = !generado ? Visibility.Visible : Visibility.Collapsed;
            tabArticulos.Visibility =  !generado ? Visibility.Visible : Visibility.Collapsed;
            tabResultado.Visibility = generado ? Visibility.Visible : Visibility.Collapsed;
            btnAtras.IsEnabled = generado;
            btnPrevisualizar.IsEnabled = !generado;
            tabResultado.IsSelected = generado;
            tabPrincipal.IsSelected = !generado;
        }
        private DateTime getFechaDesde()
        {
            // Falls back to DateTime.MinValue when the editor holds null, DBNull or a non-date.
            // getFechaHasta falls back to DateTime.MaxValue in the same way. After the checks in
            // PreViewEstocMax, both fallbacks are unreachable there.
            return txtFechaDesde.Value == null || txtFechaDesde.Value == DBNull.Value || !(txtFechaDesde.Value is DateTime) ? DateTime.MinValue : (DateTime)txtFechaDesde.Value;
        }
        private DateTime getFechaHasta()
        {
            return txtFechaHasta.Value == null || txtFechaHasta.Value == DBNull.Value || !(txtFechaHasta.Value is DateTime) ? DateTime.MaxValue : (DateTime)txtFechaHasta.Value;
        }
        private void xamDataGridEstocMaximo_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicking with no active record does nothing. A record with child rows is
            // expanded; records without children are left alone.
            if (xamDataGridEstocMaximo.ActiveRecord == null)
            {
                return;
            }
            if (xamDataGridEstocMaximo.ActiveRecord.HasChildren)
            {
                xamDataGridEstocMaximo.ActiveRecord.IsExpanded = true;
            }
        }
        private void btnExpandirInventario_Click(object sender, RoutedEventArgs e)
        {
            xamDataGridEstocMaximo.ExpandirTodasLasFilas();
        }

        private void btnContraerInventario_Click(object sender, RoutedEventArgs e)
        {
            xamDataGridEstocMaximo.ContraerTodasLasFilas();
        }

        private void BtnPrevisualizar_OnClick(object sender, RoutedEventArgs e)
        {
            // Each mode is checked on its own. A null IsChecked counts as unchecked, so nothing
            // runs if neither radio button is set.
            if (rbEstocMaximo.IsChecked != null && rbEstocMaximo.IsChecked.Value) PreViewEstocMax();
            if (rbCalculoTarifasVenta.IsChecked != null && rbCalculoTarifasVenta.IsChecked.Value) RecalculoTarifasVenta_GETDATOS();
        }
        

        /// <summary>
        /// Matches DependencyObject.SetValue, so progressBar.SetValue can be queued through
        /// Dispatcher.Invoke with a property and a value.
        /// </summary>
        private delegate void UpdateProgressBarDelegate(DependencyProperty dp, object value);

        /// <summary>
        /// Saves each previewed row with its own service call. The bar goes from 0 to the row
        /// count. Each row's Actualizado takes the boolean the server returns, and a single false
        /// switches the final message to the warning.
        /// </summary>
        private void BtnActualizar_OnClick(object sender, RoutedEventArgs e)
        {
            btnActualizar.IsEnabled = false;
            bool modificados = true;
            progressBar.Minimum = 0;
            progressBar.Maximum = datosEstocMax.Count;
            progressBar.Value = 0;
            progressBar.Visibility = Visibility.Visible;
            double actual;
            var updatePbDelegate = new UpdateProgressBarDelegate(progressBar.SetValue);
            actual = 0;
            // Invoking at Background priority from the UI thread lets the dispatcher first run
            // pending higher-priority work, such as rendering. This way the bar visibly moves
            // during this synchronous loop.
            Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, actual });
            foreach (ArtEstocMaxDTO datos in datosEstocMax)
            {
                ObjGlobal obj = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.RECALCULO_ESTOC_MAXIMO_SET, new ObjGlobal(datos));
                datos.Actualizado = obj.DeSerializa<bool>();
                if (!datos.Actualizado)
                {
                    modificados = false;
                }
                actual++;
                Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, actual });
            }
            Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, actual });
            progressBar.Visibility = Visibility.Hidden;
            // Rebinding the same list refreshes the grid so each row's Actualizado value from the
            // loop appears.
            xamDataGridEstocMaximo.DataContext = null;
            xamDataGridEstocMaximo.DataContext = datosEstocMax;
            if (modificados)
            {
                MessageBox.Show("Estoc máximo actualizado correctamente.", "Datos actualizados", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                MessageBox.Show("ATENCIÓN, hay artículos que no se han actualizado. Consulte en la columna 'Actualizado' los errores.", "Error al actualizar los datos", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private void ActivarDesactivarOpciones(object sender, RoutedEventArgs e)
        {
            // Returns without changes while grpFechasInicio is still null, so a call before the
            // named elements are assigned does nothing.
            if (grpFechasInicio is null)
            {
                return;
            }
            // Every option group, both result grids and the result tab are collapsed first, and
            // then only the parts for the checked mode are shown again. Switching modes therefore
            // also drops the user back from the result view.
            grpFechasInicio.Visibility = Visibility.Collapsed;
            grpPeriodo.Visibility = Visibility.Collapsed;
            grpDocumentos.Visibility = Visibility.Collapsed;
            grpOpcionesCalculoTarifas.Visibility = Visibility.Collapsed;
            gridResultEstocMaximo.Visibility = Visibility.Collapsed;
            gridResultadoTarifasVenta.Visibility = Visibility.Collapsed;
            tabResultado.Visibility = Visibility.Collapsed;
            if (rbEstocMaximo.IsChecked != null && rbEstocMaximo.IsChecked.Value)
            {
                grpFechasInicio.Visibility = Visibility.Visible;
                grpPeriodo.Visibility = Visibility.Visible;
                grpDocumentos.Visibility = Visibility.Visible;
                gridResultEstocMaximo.Visibility = Visibility.Visible;
            }
            if (rbCalculoTarifasVenta.IsChecked != null && rbCalculoTarifasVenta.IsChecked.Value)
            {
                gridResultadoTarifasVenta.Visibility = Visibility.Visible;
                grpOpcionesCalculoTarifas.Visibility = Visibility.Visible;
            }
        }


        private void btnActualizarTarifasVenta_OnClick(object sender, RoutedEventArgs e)
        {
            RecalculoTarifasVenta_UPDATE();
        }

        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            // Only the rate-recalculation shortcut is handled. It selects that mode and fills the
            // article tags from the filter's codes, looking up each description through
            // OAS.GetNombreArticulo. Any other shortcut type is ignored.
            if (tipo == OpcionAccesoDirectoEnum.RecalculoDeTarifas)
            {
                rbCalculoTarifasVenta.IsChecked = true;
                UCArticulosTags.ViewModel.ListArticulosSelected = filtro.ListaStrings.Select(x => new ArticuloNombreViewModel(new BelteFen.V_ArticulosNombreDto { Codigo = x, Descripcion = OAS.GetNombreArticulo(x) })).ToList();
            }
        }

        private void cboTarifaCompra_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        private void cboTarifaCompra_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The purchase-rate list is rebuilt each time the combo gets keyboard focus, keeping
            // only rates whose boolAux is false.
            cboTarifaCompra.ItemsSource = OAS.colTarifasCompraDesc.Where(x => x.boolAux == false).ToList();
        }
    }
}
