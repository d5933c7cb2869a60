/*
 * A WPF dialog for choosing stock lots of an article that together cover the requested Cantidad.
 * ConsultaLoteTemporal loads the lots through the presenter and keeps those with a positive
 * quantity. When not in manual mode and at most one lot qualifies, it answers without showing
 * anything; otherwise it shows the grid modally with a checkbox column. The filter box and radio
 * buttons rebuild grid filters through Refresca. Accepting spreads Cantidad over the chosen lots
 * in CreateListaToReturn, stores the result in ListLotes, sets ReturnOk and closes, and the caller
 * reads ListLotes or LoteEtiqueta once the call returns.
 */
using BelteFen;
using Aplicacion.Model;
using Aplicacion.Servicios;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmConsultaEstocCheck.xaml
    /// </summary>
    public partial class frmConsultaEstocCheck : Window, Interfaces.IFrmConsulta
    {
        /// <summary>
        /// Created in the constructor and reused by each query; its EntitatArticuloLote list is the
        /// source for the grid and for the stock total used when checking a selection.
        /// </summary>
        private ConsultaModel Presenter;
        /// <summary>
        /// Campos que no deben mostrarse
        /// </summary>
        protected string[] NombresFormalesInvisibles { get; set; }

        /// <summary>
        /// Flag que indica que ha sido una respuesta Ok
        /// </summary>
        public bool ReturnOk;

        /// <summary>
        /// Backing value for Cantidad; CreateListaToReturn reads it to split quantities, so it must
        /// be set before ConsultaLoteTemporal is called.
        /// </summary>
        protected decimal _Cantidad;
        /// <summary>
        /// Cantidad que se utilizará para devolver los lotes
        /// </summary>
        public decimal Cantidad
        {
            get
            {
                return _Cantidad;
            }
            set
            {
                _Cantidad = value;
                // Mirrors the value into txtCantidad, so the property can only be set once
                // InitializeComponent has created the controls.
                this.txtCantidad.Text = this.Cantidad.ToString();

            }
        }

        protected string _LoteEtiqueta;

        /// <summary>
        /// Lote o etiqueta introducido manualmente
        /// </summary>
        public string LoteEtiqueta
        {
            get
            {
                return _LoteEtiqueta;
            }
            set
            {
                _LoteEtiqueta = value;
                // The value must not be null, because ToString is called on it here.
                this.txtLoteEtiqueta.Text = this.LoteEtiqueta.ToString();

            }
        }

        /// <summary>
        /// Lista de lotes que se actualizará en caso de que se diga que se mire el stock por lotes o por etiquetas
        /// </summary>
        protected List<ArticuloLoteCantidadDTO> ListLotes { get; set; }

        /// <summary>
        /// Flag para expresar si se selecciona un lote manualmente
        /// </summary>
        private bool _LoteManual;

        /// <summary>
        /// Constructor del formulario para consultas de lotes
        /// </summary>
        public frmConsultaEstocCheck()
        {
            Presenter = new ConsultaModel();
            // Presenter is assigned first, so it already exists when the handlers attached here
            // call Refresca.
            InitializeComponent();
        }

        /// <summary>
        /// Consulta de lotes con la posibilidad de cambiar la lista que se mostrará usando un flag que se activará si se ha definido que se quire mirar por lotes u etiquetas
        /// </summary>
        public List<ArticuloLoteCantidadDTO> ConsultaLoteTemporal(TipoSerie tipoSerie, string usuario, string almacen, string articulo, int centro, bool mostrarEtiquetas = true, bool LoteManual = false)
        {
            try
            {
                // Stored in the field because CreateListaToReturn and the focus choice read the
                // mode later, after this method has handed control to the dialog.
                _LoteManual = LoteManual;
                // From here on the method works only from Presenter.EntitatArticuloLote.
                Presenter.ConsultaLoteTemporal(tipoSerie, usuario, almacen, articulo, centro, mostrarEtiquetas, null, null, null);

                grdConsulta.ResetFieldLayouts();
                // The grid's own filter UI is turned off; filtering comes only from txtFiltro
                // through Refresca.
                grdConsulta.FieldSettings.AllowRecordFiltering = false;
                grdConsulta.FieldLayoutSettings.AutoGenerateFields = true;
                grdConsulta.FieldLayoutSettings.HeaderPlacement = HeaderPlacement.OnTopOnly;


                //Cambiamos la forma y el comprobamos que tenga cantidades superiores a 0
                IEnumerable<ArticuloLoteCantidadDTO> query = this.Presenter.EntitatArticuloLote.Where(x => x.Cantidad > 0);

                // The manual lot box can be typed in only in manual mode.
                txtLoteEtiqueta.IsEnabled = LoteManual;

                if (!LoteManual)
                {
                    if (!query.Any())
                    {
                        // With no positive lots, Aceptar finds nothing checked, so
                        // CreateListaToReturn leaves ListLotes as an empty list and the window is
                        // never shown.
                        ReturnOk = true;
                        Aceptar();
                        return this.ListLotes;
                    }
                    else if (query.Count() == 1)
                    {
                        // A single lot is taken without asking. For example, with Cantidad 10 and
                        // one lot of 6, it is returned with CantidadUtilizada 6. With Cantidad 4
                        // it gets 4.
                        ReturnOk = true;
                        CreateListaToReturn(query.ToList());
                        return this.ListLotes;
                    }
                }

                grdConsulta.DataSource = query;

                FieldLayout fieldLayout1 = new FieldLayout();
                fieldLayout1.FieldSettings.AllowEdit = false;
                fieldLayout1.FieldSettings.CellClickAction = CellClickAction.SelectCell;
                fieldLayout1.FieldSettings.AutoSizeOptions = Infragistics.Windows.DataPresenter.FieldAutoSizeOptions.All;
                fieldLayout1.FieldSettings.AllowResize = true;
                fieldLayout1.FieldSettings.AutoSizeScope = Infragistics.Windows.DataPresenter.FieldAutoSizeScope.AllRecords;


                grdConsulta.FieldLayouts.Add(fieldLayout1);
                grdConsulta.UpdateLayout();

                UpdateLayout();

                // Unbound checkbox column placed first. Its cells start empty and are set to false
                // in grdConsulta_InitializeRecord, and Aceptar reads them.
                UnboundField columnCheck = new UnboundField()
                {
                    Label = string.Empty,
                    Column = 0,
                    Name = "CheckCell",
                    Settings = new FieldSettings()
                    {
                        CellValuePresenterStyle = (Style)grdConsulta.Resources["CheckBoxCells"],
                        CellClickAction = CellClickAction.SelectRecord,
                        CellWidth = 50,
                        CellMaxWidth = 50
                    }
                };

                fieldLayout1.Fields.Add(columnCheck);

                // The count is taken over all loaded lots, not just the positive ones. Focus goes
                // to the manual box only when no lots were loaded at all.
                if (_LoteManual && Presenter.EntitatArticuloLote.Count == 0)
                {
                    this.txtLoteEtiqueta.Focus();
                }
                else
                {
                    this.txtFiltro.Focus();
                }

                WindowStyle = WindowStyle.SingleBorderWindow;
                Topmost = true;
                WindowStartupLocation = WindowStartupLocation.CenterScreen;

                // Blocks until a path through CreateListaToReturn or CogeLineaSeleccionada closes
                // the window, or until the user closes it, which leaves ReturnOk as it was.
                ShowDialog();

                //Asignamos las etiquetas en caso de que tenga información
                if (LoteManual)
                {
                    // Takes whatever the box holds after the dialog, either typed text or a lot
                    // copied in for a credit.
                    LoteEtiqueta = this.txtLoteEtiqueta.Text;
                }

                return this.ListLotes;

            }
            catch (Exception ex)
            {
                // On any failure the method returns null instead of a list, so callers must tell
                // null apart from an empty result.
                MessageBox.Show(ex.Message.ToString());
                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();
                return null;
            }

        }


        #region Funciones para el filtro

        public void Refresca()
        {
            // Builds one filter per field on the first layout and combines them with OR, so a row
            // stays visible if any field matches.
            if (Presenter.Entitat.Tables.Count > 0)
            {
                grdConsulta.FieldLayouts[0].Settings.RecordFiltersLogicalOperator = Infragistics.Windows.Controls.LogicalOperator.Or;
                Infragistics.Windows.Controls.ComparisonOperator comparador;
                if (optContiene.IsChecked ?? false)
                    comparador = Infragistics.Windows.Controls.ComparisonOperator.Contains;
                else
                    comparador = Infragistics.Windows.Controls.ComparisonOperator.StartsWith;
                string[] cond;
                // With StartsWith the whole text is a single condition. With Contains the trimmed
                // text is split on spaces, so "rojo 12" adds the conditions "rojo" and "12" to
                // every field's filter.
                if (comparador == Infragistics.Windows.Controls.ComparisonOperator.StartsWith)
                    cond = new string[] { txtFiltro.Text };
                else
                    cond = txtFiltro.Text.Trim().Split(' ');

                if (Presenter.Formales != null & Presenter.campos != null)
                {
                    try
                    {

                        // Old filters are cleared first, so each keystroke replaces the filter set
                        // instead of adding to it.
                        grdConsulta.FieldLayouts[0].RecordFilters.Clear();

                        // The fields in Formales are filtered when that list has any entries.
                        // Otherwise the method falls back to campos.
                        if (Presenter.Formales.Count() > 0)
                        {
                            for (int i = 0; i < Presenter.Formales.Count(); i++)
                            {
                                Infragistics.Windows.DataPresenter.RecordFilter recordFilter = new Infragistics.Windows.DataPresenter.RecordFilter();
                                recordFilter.FieldName = Presenter.Formales[i].ToString();

                                foreach (string cad in cond)
                                {
                                    Infragistics.Windows.Controls.ComparisonCondition comparisonCondition = new Infragistics.Windows.Controls.ComparisonCondition(comparador, cad);
                                    recordFilter.Conditions.Add(comparisonCondition);
                                }

                                grdConsulta.FieldLayouts[0].RecordFilters.Add(recordFilter);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < Presenter.campos.Count(); i++)
                            {
                                Infragistics.Windows.DataPresenter.RecordFilter recordFilter = new Infragistics.Windows.DataPresenter.RecordFilter();
                                recordFilter.FieldName = Presenter.campos[i].ToString();

                                foreach (string cad in cond)
                                {
                                    Infragistics.Windows.Controls.ComparisonCondition comparisonCondition = new Infragistics.Windows.Controls.ComparisonCondition(comparador, cad);
                                    recordFilter.Conditions.Add(comparisonCondition);
                                }
                                grdConsulta.FieldLayouts[0].RecordFilters.Add(recordFilter);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void txtFiltro_TextChanged(object sender, TextChangedEventArgs e)
        {
            Refresca();
        }

        private void optContiene_Checked(object sender, RoutedEventArgs e)
        {
            Refresca();
        }

        private void optEmpieza_Checked(object sender, RoutedEventArgs e)
        {
            Refresca();
        }

        #endregion

        private void CogeLineaSeleccionada()
        {
            // A double-clicked row is returned as the only selection. With no active record, or an
            // item that is not a lot DTO, the window just closes without changing ReturnOk.
            if (grdConsulta.ActiveRecord != null)
            {
                DataRecord selectedItem = (DataRecord)this.grdConsulta.ActiveRecord;
                var val = selectedItem.DataItem as ArticuloLoteCantidadDTO;
                if (val != null)
                {
                    CreateListaToReturn(new List<ArticuloLoteCantidadDTO>() { val });
                    return;
                }
            }
            this.Close();
        }

        #region Funciones para el dimensionamiento
        private void SetCamposFormalesInvisibles()
        {
            if (
                NombresFormalesInvisibles != null &&
                NombresFormalesInvisibles.Length > 0 &&
                grdConsulta.FieldLayouts.Count > 0
                )
            {
                var layout1 = grdConsulta.FieldLayouts[0];
                // Fields are matched by their Label against the configured names and collapsed,
                // not removed.
                foreach (var campo in layout1.Fields.Where(columna => NombresFormalesInvisibles.Contains<object>(columna.Label)))
                {
                    campo.Visibility = System.Windows.Visibility.Collapsed;
                }

            }
        }

        private void TamañoFormularioSegunGrid()
        {
            // The content is hidden while the size is worked out and shown again at the end.
            gridPrincipal.Visibility = System.Windows.Visibility.Collapsed;

            double alturaPantalla = 0;
            double anchoPantalla = 0;
            double grideAncho = 0;

            // The window is sized and centred within the rectangle returned here, not the full
            // screen.
            var position = VentanasEnPantallaSolrelor.AreaDeTrabajo(this);
            alturaPantalla = position.Height;
            anchoPantalla = position.Width;

            if (grdConsulta.FieldLayouts.Count > 0)
            {
                SetCamposFormalesInvisibles();

                foreach (var campo in grdConsulta.FieldLayouts[0].Fields)
                {
                    grideAncho += campo.CellWidthResolved;

                }
            }

            // The width is the sum of the column widths plus 100, capped at the work area minus
            // 110, with a floor of 500. On a 1920-wide area, columns of 600 give 700 and columns
            // of 2000 give 1810. Columns of 300 would give 400, which is raised to 500.
            if (grideAncho < (anchoPantalla - 110))
            {
                this.Width = grideAncho + 100;
            }
            else
            {
                this.Width = anchoPantalla - 110;
            }
            if (this.Width < 500)
            {
                this.Width = 500;
            }

            // Centres the window using its current Height and the width just computed.
            Top = position.Top + ((alturaPantalla - this.Height) / 2);
            Left = position.Left + ((anchoPantalla - this.Width) / 2);

            gridPrincipal.Visibility = System.Windows.Visibility.Visible;
        }

        private void windows_loaded(object sender, RoutedEventArgs e)
        {
            RefrescaTamañosGridYDemas();
        }

        private void grdConsulta_DobleClic(object sender, MouseButtonEventArgs e)
        {
            var clickedDependencyObject = e.OriginalSource as DependencyObject;
            if (clickedDependencyObject == null)
                return;

            // Walks up from the clicked element to its row presenter, so a click anywhere in a row
            // counts.
            var drp = Infragistics.Windows.Utilities.GetAncestorFromType(clickedDependencyObject, typeof(DataRecordPresenter), true) as DataRecordPresenter;
            if (drp == null)
                return;

            // Header and filter rows are ignored, so only real data rows return a lot.
            if (
                drp.Record != null &&
                 !drp.IsHeaderRecord &&
                  !drp.IsFilterRecord
                )
            {
                CogeLineaSeleccionada();
                e.Handled = true;
            }
        }
        #endregion

        #region funciones públicas
        /// <summary>
        /// Public so callers can re-run the sizing after changing the grid.
        /// </summary>
        public void RefrescaTamañosGridYDemas()
        {
            TamañoFormularioSegunGrid();
        }
        #endregion

        private void grdConsulta_InitializeRecord(object sender, Infragistics.Windows.DataPresenter.Events.InitializeRecordEventArgs e)
        {
            var record = e.Record as DataRecord;
            if (record == null ||
                record.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") == null)
            {
                return;
            }
            // vendrá vacío
            if (record.Cells["CheckCell"].Value == null)
            {
                record.Cells["CheckCell"].Value = false;
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            var listSeleccionados = new List<ArticuloLoteCantidadDTO>();

            foreach (var item in grdConsulta.Records)
            {
                var record = item as DataRecord;
                if (record != null)
                {
                    if (
                         record.Cells.FirstOrDefault(x => x.Field.Name == "CheckCell") != null &&
                         record.Cells["CheckCell"].Value.ToString() == true.ToString()
                       )
                    {
                        var objSeleccionado = record.DataItem as ArticuloLoteCantidadDTO;
                        listSeleccionados.Add(objSeleccionado);
                    }
                }
            }

            // Checked lots are sorted by Fecha_hora, so CreateListaToReturn fills the quantity
            // from the earliest lots first.
            CreateListaToReturn(listSeleccionados.OrderBy(x => x.Fecha_hora).ToList());
        }

        private void CreateListaToReturn(List<ArticuloLoteCantidadDTO> listSeleccionados)
        {
            //Si es por lote y el campo de texto no esta vacio no se actualiza 
            if (_LoteManual && txtLoteEtiqueta.Text != String.Empty)
            {
                ListLotes?.Clear();
            }
            //Si es por lote y la cantidad es un abono no se actualiza la cantidad de retorno y si que actualizar el campo de texto con el primer lote de la lista
            else if (_LoteManual && Cantidad < 0 && listSeleccionados.Count > 0)
            {
                // For a credit in manual mode, only one lot is accepted. On more than one, the
                // method returns without closing, so the user can correct the choice.
                if (listSeleccionados.Count > 1)
                {
                    MessageBox.Show("En el caso de los abonos solo puede seleccionar un lote o poner un lote manualmente.", "Atención", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    return;
                }

                txtLoteEtiqueta.Text = listSeleccionados.FirstOrDefault().Lote;

                ListLotes?.Clear();
            }
            else
            {
                // Compares the checked stock with the total loaded stock. A shortfall is rejected
                // only while unchecked stock remains, so choosing every lot accepts partial
                // coverage.
                var StockTempTotal = this.Presenter.EntitatArticuloLote.Sum(x => x.Cantidad);
                var StockLotesSeleccionados = listSeleccionados.Sum(x => x.Cantidad);

                ArticuloLoteCantidadDTO linea;
                decimal CantidadPorIterar = 0;

                if (StockLotesSeleccionados < Cantidad && StockTempTotal > StockLotesSeleccionados)
                {
                    MessageBox.Show("La cantidad seleccionada es inferior a la necesaria. Seleccione más lotes");
                    return;
                }

                // Each lot takes its full quantity until the next one would pass Cantidad, and
                // that one takes only the remainder. With Cantidad 10 and lots of 4, 5 and 3, the
                // lots get 4, 5 and 1. Lots after the quantity is reached are not touched and keep
                // their existing CantidadUtilizada.
                for (int i = 0; i < listSeleccionados.Count; i++)
                {
                    if (CantidadPorIterar >= Cantidad)
                    {
                        break;
                    }

                    linea = listSeleccionados[i];

                    if ((CantidadPorIterar + (linea.Cantidad ?? 0)) <= Cantidad)
                    {
                        CantidadPorIterar = CantidadPorIterar + (linea.Cantidad ?? 0);

                        linea.CantidadUtilizada = linea.Cantidad ?? 0;
                    }
                    else
                    {
                        var cantidadADevolver = Cantidad - CantidadPorIterar;

                        listSeleccionados[i].CantidadUtilizada = cantidadADevolver;

                        CantidadPorIterar += cantidadADevolver;
                    }
                }

                // Only lots with a used quantity above zero are kept as the result.
                ListLotes = listSeleccionados.Where(x => x.CantidadUtilizada > 0).ToList();
            }

            // Reached by every path that does not return early, so any accepted result closes the
            // dialog with ReturnOk set.
            ReturnOk = true;
            Close();
        }

    }
}
