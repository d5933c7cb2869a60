/*
 * Drives a treasury report screen with two report kinds, chosen by radio buttons: a
 * payments-and-collections forecast and a forecast deviation report. When the user clicks Generar,
 * the form fields are validated and packed into an InformeTesoreriaDTO. Its Desviacion flag is the
 * only difference between the two kinds, and the DTO goes to a presenter that is created lazily.
 * SetProgressValue and Finish are the public progress and completion callbacks. Finish rebuilds
 * the summary grid's columns from the presenter's period list and then shows the result panels.
 * Activating a summary cell fills the matching detail grid with that period's due items.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using BelteFen;
using Globales;
using Globales.ClasesGlobales.Vencimientos;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DockManager;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;
using Aplicacion.Controls;
using GlobalesClientes;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlInformesTesoreria.xaml
    /// </summary>
    public partial class ctlInformesTesoreria : UserControl, IFormControlBarraPrincipal, IImportacionesIncidencias
    {
        /// <summary>
        /// Backing field for MenuName; every assignment through the property raises a state change
        /// on ESTADO.
        /// </summary>
        private string _menuName;
        public string MenuName
        {
            get { return this._menuName; }
            set { this._menuName = value; ESTADO.EstadoCambiado(); }
        }
        /// <summary>
        /// Sets MenuName first, which already notifies ESTADO of a change, and then hands the same
        /// menu name to ESTADO so it can apply its security rules.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Created on first access to Presenter and set back to null by OnClose, so the next access
        /// after closing builds a fresh presenter bound to this control.
        /// </summary>
        private InformesTesoreriaPresenter _Presenter;
        private InformesTesoreriaPresenter Presenter {
            get
            {
                if (_Presenter == null) _Presenter = new InformesTesoreriaPresenter(this);
                return _Presenter;
            }
        }

        /// <summary>
        /// State flag shared by MenuName and AplicaSeguridad; it receives both the change
        /// notifications and the security setup.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlInformesTesoreria()
        {
            InitializeComponent();

            // The forecast start date defaults to the day after today, while the other inputs
            // start empty and must be filled before validation passes.
            txtFechaInicioPrevision.Value = DateTime.Today.AddDays(1);
        }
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
        /// Exports whichever forecast pane is active. The two checks are independent, so nothing is
        /// exported when neither pane is active. Only the forecast summary and forecast detail
        /// grids are covered; the deviation grids are not.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            if (grpInforme.IsActivePane)
            {
                xamDataGridPrevision.ExportaExcel(OAS.OpcionesExcel);
            }
            if (grpInforme2.IsActivePane)
            {
                xamDataGridDetallePrevision.ExportaExcel(OAS.OpcionesExcel);
            }
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Prints only the forecast summary grid, passing an empty string as the argument.
        /// </summary>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGridPrevision.ImprimirGrid("");
        }

        public void IniciaDatos()
        {
            
        }

        /// <summary>
        /// Hands the toolbar setup for this control over to the shared command helper.
        /// </summary>
        public void ConfiguraBarraHerramientas() => MyAppCommands.ConfiguraBarraHerramientas(this);

        public void ControlActivado()
        {
            
        }
        /// <summary>
        /// Lets the presenter run its own close logic, then drops the reference so the Presenter
        /// property creates a new one on next use.
        /// </summary>
        public void OnClose()
        {
            Presenter.OnClose();
            _Presenter = null;
        }
        /// <summary>
        /// Updates the progress bar value on every call. An empty text leaves the previous label in
        /// place. Any other value, including null, replaces the label because it is not equal to
        /// the empty string.
        /// </summary>
        public void SetProgressValue(long valor, string toString)
        {
            PBProgreso.Value = valor;
            if (toString != "") PBText.Content = toString;
        }
        
        /// <summary>
        /// Order matters here: the progress display is reset, then the grid columns and data are
        /// built, and only then are the result panels shown and the options hidden.
        /// </summary>
        public void Finish()
        {
            PBProgreso.Value = 0;
            PBText.Content = string.Empty;
            SetDatosGrid();
            SetVisibility(true);

        }
        /// <summary>
        /// Only the branch for the checked radio button runs, and if neither is checked nothing is
        /// bound. Both branches read the same two presenter lists; only the target grid differs.
        /// </summary>
        private void SetDatosGrid()
        {
            if (rbPrevisionCobrosPagos.IsChecked.GetValueOrDefault(false))
            {
                List<Periodo> lisPeriodos = Presenter.ListPeriodos;
                ObservableCollection<ObjectWithProperties> listTotales = Presenter.ListLineasVencimientos;
                //Preparamos el grid primeramente
                xamDataGridPrevision.DataSource = null;
                // Columns are rebuilt only when the grid already has a field layout. If it has
                // none, the data source is still assigned at the end without these explicit
                // columns.
                FieldLayout fieldLayout = xamDataGridPrevision.FieldLayouts.FirstOrDefault();
                if (fieldLayout != null)
                {
                    // Clearing first keeps the columns from piling up when the report is generated
                    // again with a different number of periods.
                    fieldLayout.Fields.Clear();
                    var unboundField = new UnboundField();
                    unboundField.Label = "Descripción";
                    // Rows are ObjectWithProperties, so the path uses indexer syntax: the cell
                    // shows the value stored under the key Descripcion_ampliada.
                    unboundField.BindingPath = new PropertyPath(string.Format("[{0}]", "Descripcion_ampliada"));
                    fieldLayout.Fields.Add(unboundField);

                    unboundField = new UnboundField();
                    unboundField.Label = "Orden";
                    unboundField.BindingPath = new PropertyPath(string.Format("[{0}]", "Orden"));
                    fieldLayout.Fields.Add(unboundField);

                    // Adds one column per period. The path "[Descripcion].Importe" reads the
                    // Importe of the object stored under that key in the row. For example, a
                    // period with Descripcion "P1" and Descripcion2 "Periodo 1" gives a column
                    // headed "Periodo 1" that shows row["P1"].Importe. Name is set to Descripcion
                    // so the cell-activation handler can fetch the Periodo through
                    // obj[Field.Name].
                    foreach (Periodo item in lisPeriodos)
                    {
                        Binding bind = new Binding();
                        bind.Path = new PropertyPath(string.Format("[{0}].Importe", item.Descripcion));
                        UnboundField field = new UnboundField
                        {
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = bind,
                            EditAsType = typeof(double),
                            Label = item.Descripcion2,
                            Name = item.Descripcion
                        };
                        fieldLayout.Fields.Add(field);
                    }
                }
                // The data source is assigned only after the columns are in place; it was cleared
                // before the layout was changed.
                xamDataGridPrevision.DataSource = listTotales;

                return;
            }
            // Mirrors the forecast branch on the deviation grid, using the same column scheme and
            // the same presenter lists.
            if (rbDesviacionPrevisionTesoreria.IsChecked.GetValueOrDefault(false))
            {
                List<Periodo> lisPeriodos = Presenter.ListPeriodos;
                ObservableCollection<ObjectWithProperties> listTotales = Presenter.ListLineasVencimientos;
                //Preparamos el grid primeramente
                xamDataGridDesviacionPrevisiones.DataSource = null;
                FieldLayout fieldLayout = xamDataGridDesviacionPrevisiones.FieldLayouts.FirstOrDefault();
                if (fieldLayout != null)
                {
                    fieldLayout.Fields.Clear();
                    var unboundField = new UnboundField();
                    unboundField.Label = "Descripción";
                    unboundField.BindingPath = new PropertyPath(string.Format("[{0}]", "Descripcion_ampliada"));
                    fieldLayout.Fields.Add(unboundField);

                    unboundField = new UnboundField();
                    unboundField.Label = "Orden";
                    unboundField.BindingPath = new PropertyPath(string.Format("[{0}]", "Orden"));
                    fieldLayout.Fields.Add(unboundField);

                    foreach (Periodo item in lisPeriodos)
                    {
                        Binding bind = new Binding();
                        bind.Path = new PropertyPath(string.Format("[{0}].Importe", item.Descripcion));
                        UnboundField field = new UnboundField
                        {
                            BindingType = BindingType.UseAlternateBinding,
                            AlternateBinding = bind,
                            EditAsType = typeof(double),
                            Label = item.Descripcion2,
                            Name = item.Descripcion
                        };
                        fieldLayout.Fields.Add(field);
                    }
                }
                xamDataGridDesviacionPrevisiones.DataSource = listTotales;
            }

        }

        /// <summary>
        /// Detaches itself from the grid that raised the event, so it runs once per grid. It then
        /// makes the layout read-only and adds seven fixed columns for the due-item properties:
        /// person, name, amount, document type, series, document number and date.
        /// </summary>
        private void FieldLayoutInitializedEvent(object sender, Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializedEventArgs args)
        {
            var grid = sender as XamDataGrid;
            if (grid != null) grid.FieldLayoutInitialized -= new EventHandler<Infragistics.Windows.DataPresenter.Events.FieldLayoutInitializedEventArgs>(FieldLayoutInitializedEvent);

            FieldLayout fieldLayout = args.FieldLayout;
            fieldLayout.FieldSettings.AllowEdit = false;

            Field fieldPersona = new Field("Fk_persona", new Label() { Content = "Persona" });
            Field fieldNombre = new Field("NombrePersona", new Label() { Content = "Nombre" });
            Field fieldImporte = new Field("Importe", new Label() { Content = "Importe" });
            Field fieldSerieTipoDoc = new Field("SerieTipoDoc", new Label() { Content = "T. Doc." });
            Field fieldSerieDocumento = new Field("SerieDocumento", new Label() { Content = "Serie" });
            Field fieldDocumento = new Field("NumeroDocumento", new Label() { Content = "Documento" });
            Field fieldFecha = new Field("Fecha", new Label() { Content = "Fecha" });
            fieldLayout.Fields.Add(fieldPersona);
            fieldLayout.Fields.Add(fieldNombre);
            fieldLayout.Fields.Add(fieldImporte);
            fieldLayout.Fields.Add(fieldSerieTipoDoc);
            fieldLayout.Fields.Add(fieldSerieDocumento);
            fieldLayout.Fields.Add(fieldDocumento);
            fieldLayout.Fields.Add(fieldFecha);
        }

        /// <summary>
        /// When generado is true, shows the two result panels for the checked report kind and
        /// collapses the other pair. If neither radio is checked, the result panels keep their
        /// current visibility. When false, all four result panels are collapsed.
        /// </summary>
        private void SetVisibility(bool generado)
        {
            if (generado)
            {
                if (rbPrevisionCobrosPagos.IsChecked.GetValueOrDefault(false))
                {
                    grpInforme.Visibility = grpInforme2.Visibility = System.Windows.Visibility.Visible;
                    grpInformeDesviacionPrevisiones.Visibility = grpInforme2DesviacionPrevisiones.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (rbDesviacionPrevisionTesoreria.IsChecked.GetValueOrDefault(false))
                {
                    grpInforme.Visibility = grpInforme2.Visibility = System.Windows.Visibility.Collapsed;
                    grpInformeDesviacionPrevisiones.Visibility = grpInforme2DesviacionPrevisiones.Visibility = System.Windows.Visibility.Visible;
                }
            }
            else
            {
                grpInforme.Visibility = grpInforme2.Visibility = System.Windows.Visibility.Collapsed;
                grpInformeDesviacionPrevisiones.Visibility = grpInforme2DesviacionPrevisiones.Visibility = System.Windows.Visibility.Collapsed;
            }
            // Options panel, Atras and Generar always flip together: generating hides the options
            // and enables only going back, and going back does the reverse.
            grpOpciones.Visibility = generado ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            btnAtras.IsEnabled = generado;
            btnGenerar.IsEnabled = !generado;
        }

        /// <summary>
        /// Both branches build the same DTO from the same fields and differ only in Desviacion.
        /// Validation errors stop the call to the presenter and are shown instead.
        /// </summary>
        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            if (rbPrevisionCobrosPagos.IsChecked.GetValueOrDefault(false))
            {
            	LiteralList errorList = validateCampos();
            	if (!errorList.HasErrors())
            	{
            		DateTime fdesde = getFechaDesde();
            
            		// The selected combo item's shortCodigo is cast to the periodicity enum;
            		// validation has already ensured an item is selected.
            		ColCombo pCbo = cboPeriodo.SelectedItem as ColCombo;
            		InformeTesoreriaDTO data = new InformeTesoreriaDTO();
            		data.Periodicidad=(PeriodicidadTesoreriaEnum)pCbo.shortCodigo;
            		data.FechaDesde = getFechaDesde();
            		data.FechaInicioPrevision = getFechaInicioPrevision();
            		// The cast is backed by validateCampos, which rejects any value whose runtime
            		// type is not exactly int.
            		data.NumeroPeriodos = (int)txtNumeroPeriodos.Value;
            		// ToBool converts the checkbox's nullable IsChecked into the plain flag the
            		// DTO needs.
            		data.PagosDetalleFormaPago=chkPagosDetalleFormasPago.IsChecked.ToBool();
            		data.CobrosDetalleFormaPago=chkCobrosDetalleFormasPago.IsChecked.ToBool();
					data.PrevisionCobrosDetalleFormaPago=chkPrevisionCobrosDetalleFormasPago.IsChecked.ToBool();
					data.PrevisionPagosDetalleFormaPago=chkPrevisionPagosDetalleFormasPago.IsChecked.ToBool();
					// False selects the plain payments-and-collections forecast in the presenter's
					// shared generation method.
					data.Desviacion=false;
            		Presenter.GenerarInformeCobrosPagos(data);
            		
            	}else
            	{
            		// All collected messages are shown together, not just the first one.
            		MyAppCommands.ShowAllMessages(errorList);
            	}
            	return;
            }
            if (rbDesviacionPrevisionTesoreria.IsChecked.GetValueOrDefault(false))
            {
            	// Same validation and DTO building as the forecast branch above.
            	LiteralList errorList = validateCampos();
            	if (!errorList.HasErrors())
            	{
            		DateTime fdesde = getFechaDesde();
            
            		ColCombo pCbo = cboPeriodo.SelectedItem as ColCombo;
            		InformeTesoreriaDTO data = new InformeTesoreriaDTO();
            		data.Periodicidad=(PeriodicidadTesoreriaEnum)pCbo.shortCodigo;
            		data.FechaDesde = getFechaDesde();
            		data.FechaInicioPrevision = getFechaInicioPrevision();
            		data.NumeroPeriodos = (int)txtNumeroPeriodos.Value;
            		data.PagosDetalleFormaPago=chkPagosDetalleFormasPago.IsChecked.ToBool();
            		data.CobrosDetalleFormaPago=chkCobrosDetalleFormasPago.IsChecked.ToBool();
					data.PrevisionCobrosDetalleFormaPago=chkPrevisionCobrosDetalleFormasPago.IsChecked.ToBool();
					data.PrevisionPagosDetalleFormaPago=chkPrevisionPagosDetalleFormasPago.IsChecked.ToBool();
					// True marks this request as the deviation report; every other field matches
					// the forecast branch.
					data.Desviacion=true;
            		Presenter.GenerarInformeCobrosPagos(data);
            	}
            	else
            	{
            		MyAppCommands.ShowAllMessages(errorList);
            	}
            }

            
        }

        /// <summary>
        /// Checks every field and collects all problems rather than stopping at the first. Dates
        /// must be actual DateTime values and the period count an actual int; null or DBNull fail,
        /// as does any other type.
        /// </summary>
        private LiteralList validateCampos()
        {
            LiteralList errorList = new LiteralList();
            if (txtFechaDesde.Value == null || txtFechaDesde.Value == DBNull.Value || txtFechaDesde.Value.GetType() != typeof(DateTime)) errorList.AddError("Indique una Fecha inicio.");
            if (txtFechaInicioPrevision.Value == null || txtFechaInicioPrevision.Value == DBNull.Value || txtFechaInicioPrevision.Value.GetType() != typeof(DateTime)) errorList.AddError("Indique una Fecha inicio de previsiones.");
            if (cboPeriodo.SelectedItem == null) errorList.AddError("Indique un tipo de periodo.");
            if (txtNumeroPeriodos.Value == null || txtNumeroPeriodos.Value == DBNull.Value || txtNumeroPeriodos.Value.GetType() != typeof(int)) errorList.AddError("Indique un número de periodos.");

            return errorList;
        }

        /// <summary>
        /// Returns DateTime.MinValue for an empty or non-date value. Because it is called only
        /// after validation has passed, it yields the entered date.
        /// </summary>
        private DateTime getFechaDesde()
        {
            if (txtFechaDesde.Value == null || txtFechaDesde.Value == DBNull.Value || txtFechaDesde.Value.GetType() != typeof(DateTime)) return DateTime.MinValue;
            return (DateTime)txtFechaDesde.Value;
        }

        /// <summary>
        /// Same rule as getFechaDesde, applied to the forecast start date field.
        /// </summary>
        private DateTime getFechaInicioPrevision()
        {
            if (txtFechaInicioPrevision.Value == null || txtFechaInicioPrevision.Value == DBNull.Value || txtFechaInicioPrevision.Value.GetType() != typeof(DateTime)) return DateTime.MinValue;
            return (DateTime)txtFechaInicioPrevision.Value;
        }

        /// <summary>
        /// Returns to the options panel without unbinding the grids; their data stays until the
        /// next generation replaces it.
        /// </summary>
        private void btnAtras_Click(object sender, RoutedEventArgs e)
        {
            SetVisibility(false);
        }

        /// <summary>
        /// The detail grid is cleared first, so activating a cell that does not hold a Periodo,
        /// such as the Descripción or Orden column, leaves the detail empty. The column Name is the
        /// period key set in SetDatosGrid, which is how obj[Field.Name] finds the period.
        /// </summary>
        private void xamDataGridPrevision_CellActivated(object sender, Infragistics.Windows.DataPresenter.Events.CellActivatedEventArgs e)
        {
            //Limpiamos el detalle antes de ver el resto.
            xamDataGridDetallePrevision.DataSource = null;
            //Establecemos el detalle escuchando la seleccion de fecha i fecha.
            var obj = e.Cell.Record.DataItem as Globales.ObjectWithProperties;
            if (obj != null)
            {
            	Periodo periodo = obj[e.Cell.Field.Name] as Periodo;
            	if (periodo == null) return;
                //Establecemos en el datagrid secundario.
                xamDataGridDetallePrevision.DataSource = periodo.Vencimientos;
            }
        }

        /// <summary>
        /// Acts only when the active detail row is a VencimientoDTO. It opens a due-items control
        /// for that item in the "cartera_vencimientos" tab, brings it into focus and then activates
        /// it. Only the forecast detail grid is read here.
        /// </summary>
        private void btnVencimientos_Click(object sender, RoutedEventArgs e)
        {
            if (xamDataGridDetallePrevision.ActiveDataItem is VencimientoDTO)
            {
                ctlVencimientos control = new ctlVencimientos(xamDataGridDetallePrevision.ActiveDataItem as VencimientoDTO);
                OASView.principal.Presenter.AgregaControlATabYEnfoca("cartera_vencimientos", control, "Cartera");
                control.ControlActivado();
            }
        }

        /// <summary>
        /// Same lookup as the forecast handler, applied to the deviation summary grid and its
        /// detail grid.
        /// </summary>
        private void xamDataGridDesviacionPrevisiones_CellActivated(object sender, Infragistics.Windows.DataPresenter.Events.CellActivatedEventArgs e)
        {
            //Limpiamos el detalle antes de ver el resto.
            xamDataGridDetalleDesviacionPrevisiones.DataSource = null;
            //Establecemos el detalle escuchando la seleccion de fecha i fecha.
            var obj = e.Cell.Record.DataItem as Globales.ObjectWithProperties;
            if (obj != null)
            {
            	Periodo periodo = obj[e.Cell.Field.Name] as Periodo;
            	if (periodo == null) return;
                //Establecemos en el datagrid secundario.
                xamDataGridDetalleDesviacionPrevisiones.DataSource = periodo.Vencimientos;
            }
        }
    }
    
}
