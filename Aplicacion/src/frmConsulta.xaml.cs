/*
 * Shows a modal lookup grid and returns the row the user picks. Each public consulta/Consulta*
 * entry point hands its query to the ConsultaModel bound as DataContext, opens the window with
 * ShowDialog, and returns Model.Coleccion2 once the window closes. On load and on every activation
 * the grid is rebuilt from the first table of Model.Entitat and the window is sized to the work
 * area. Typing in the filter box applies live record filters, and double-click, Enter, or a single
 * remaining row copies the active record into Coleccion2 and closes. Buttons on the batch views
 * release a reservation or print a label, reading the active record by fixed cell positions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Servicios;
using Globales;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Application = System.Windows.Application;
using BelteFen;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmConsulta.xaml
    /// </summary>
    public partial class frmConsulta : Window, IFrmConsulta
    {
        /// <summary>
        /// Created in the constructor and used as DataContext. Holds the queried data set
        /// (Entitat), the field and formal name lists (campos, Formales), and the result array
        /// Coleccion2 that every entry point returns after ShowDialog.
        /// </summary>
        private ConsultaModel Model;
        public static readonly DependencyProperty TouchScreenProperty =
    DependencyProperty.Register("TouchScreen", typeof(bool), typeof(frmConsulta), new PropertyMetadata());

        /// <summary>
        /// Labels of grid fields to collapse. The consulta overloads set it and the article
        /// refreshes reset it to empty. The raw-SQL overload leaves it unchanged, so a new window
        /// keeps it null.
        /// </summary>
        protected string[] NombresFormalesInvisibles { get; set; }
        /// <summary>
        /// True by default, so Refresca filters on Model.Formales. ConsultaPersona sets it to
        /// false, so Refresca falls back to Model.campos.
        /// </summary>
        bool FiltraPorCamposFormales;

        /// <summary>
        /// The article query options are kept here so that RefrescaConsultaArticulos, for example
        /// when the article state combo changes, can rerun the query with the same options.
        /// </summary>
        private bool Aux_soloTpv;
        private bool Aux_soloCosechasYLiquidaciones;
        private string Aux_tipoSeccion="";
        /// <summary>
        /// Number of field layouts seen at the last resize. It starts at 0, so the first pass that
        /// finds a layout resizes the window, and later activations with the same count skip the
        /// resize.
        /// </summary>
        private int cuentaColumnas;

        public bool TouchScreen
        {
            get { return (bool)GetValue(TouchScreenProperty); }
            // The font change lives in the CLR setter, so it runs only when the property is
            // assigned through it. Setting false does not restore the previous font size.
            set
            {
                SetValue(TouchScreenProperty, value);

                if (value == true)
                {
                    grdConsulta.FontSize = 18;
                }
            }
        }

        public frmConsulta()
        {
            // The model exists before InitializeComponent, so any handler raised while the XAML
            // loads sees a non-null Model.
            Model = new ConsultaModel();
            DataContext = Model;

            FiltraPorCamposFormales = true;

            InitializeComponent();
        }

        /// <summary>
        /// Picks one postal code from a delimited list. Brackets are stripped and the text is split
        /// on spaces, semicolons and commas. A single code is returned without any dialog. Several
        /// codes with a municipality open a lookup on Codigos_postales. Several codes without one
        /// open a lookup over the parsed list. descripcionSeleccionada is filled only on the
        /// municipality path, and an empty string is returned when nothing is chosen.
        /// </summary>
        public static string SeleccionarCodigoPostal(string codigosPostales, string idMunicipio, out string descripcionSeleccionada)
        {
            descripcionSeleccionada = string.Empty;

            if (string.IsNullOrWhiteSpace(codigosPostales))
            {
                return string.Empty;
            }

            // Example: "[08001];08002, 08003" becomes "08001 ;08002, 08003 " after the
            // replacements and splits into ["08001","08002","08003"]. Input such as ";;," passes
            // the whitespace check but leaves an empty list.
            var listaCp = codigosPostales
                .Replace("[", " ")
                .Replace("]", " ")
                .Split(new[] { ' ', ';', ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Trim())
                .Where(x => x.Length > 0)
                .ToList();

            if (listaCp.Count == 0)
            {
                return string.Empty;
            }

            // One candidate needs no choice, so it is returned directly and the description stays
            // empty.
            if (listaCp.Count == 1)
            {
                return listaCp[0];
            }

            // Si tenemos el municipio, buscamos CP+Descripcion de la tabla Codigos_postales
            if (!string.IsNullOrWhiteSpace(idMunicipio))
            {
                var frmConsulta = new frmConsulta();
                // On this path the parsed list is not used: the dialog lists every code of the
                // municipality from the table. Single quotes in the id are doubled before it is
                // embedded in the AND clause, so O'X becomes 'O''X'.
                var resultado = frmConsulta.consulta(
                    new[] { "Codigo_postal", "Descripcion" },
                    new[] { "Código postal", "Descripción" },
                    "Codigos_postales",
                    $"AND Id_municipio = '{idMunicipio.Replace("'", "''")}'");

                // Index 0 is read as the code and index 1 as the description, following the field
                // order passed above. A blank code, or a dialog closed without a pick, yields an
                // empty string.
                if (resultado != null && resultado.Length > 0 && !string.IsNullOrWhiteSpace(resultado[0]))
                {
                    descripcionSeleccionada = resultado.Length > 1 ? (resultado[1] ?? string.Empty).Trim() : string.Empty;
                    return resultado[0].Trim();
                }

                return string.Empty;
            }

            // Fallback: sin municipio resuelto, lista simple de códigos postales válidos
            var dt = new DataTable();
            // The column name also serves as the formal name passed below, so the grid shows and
            // filters this single column.
            dt.Columns.Add("Código postal", typeof(string));
            foreach (var cp in listaCp)
            {
                dt.Rows.Add(cp);
            }

            // The DataSet overload of consulta takes a DataSet, so the in-memory table is wrapped
            // in one.
            var ds = new DataSet();
            ds.Tables.Add(dt);

            var frmConsultaFallback = new frmConsulta();
            var resultadoFallback = frmConsultaFallback.consulta(
                new[] { "Código postal" },
                new[] { "Código postal" },
                ds);

            if (resultadoFallback != null && resultadoFallback.Length > 0 && !string.IsNullOrWhiteSpace(resultadoFallback[0]))
            {
                return resultadoFallback[0].Trim();
            }

            return string.Empty;
        }

        /// <summary>
        /// Appends the postal-code description to the municipality name unless the two match. The
        /// match ignores case and diacritics because of IgnoreNonSpace: "Ávila" against "AVILA"
        /// keeps "Ávila", while "Sant Joan" against "Urbanització Nord" gives "Sant Joan -
        /// Urbanització Nord". The untrimmed original is returned, and a null name with a
        /// description yields " - " followed by the description.
        /// </summary>
        public static string AjustarNombreMunicipioConCp(string nombreMunicipio, string descripcionCp)
        {
            if (string.IsNullOrWhiteSpace(descripcionCp))
            {
                return nombreMunicipio;
            }

            var descripcion = descripcionCp.Trim();
            var nombre = (nombreMunicipio ?? string.Empty).Trim();

            if (string.Compare(nombre, descripcion, CultureInfo.InvariantCulture, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) != 0)
            {
                return nombreMunicipio + " - " + descripcion;
            }

            return nombreMunicipio;
        }


        /// <summary>
        /// Convenience overload with no hidden columns.
        /// </summary>
        public string[] consulta(string[] NombresCampos, string[] NombresFormales, string Tabla, string SqlAnd)
        {
            return consulta(NombresCampos, NombresFormales, new string[] { }, Tabla, SqlAnd);
        }

        /// <summary>
        /// Convenience overload with no hidden columns, for an in-memory DataSet.
        /// </summary>
        public string[] consulta(string[] NombresCampos, string[] NombresFormales, DataSet dsDirecto)
        {
            return consulta(NombresCampos, NombresFormales, new string[] { }, dsDirecto);
        }

        /// <summary>
        /// Reruns the article query from the state stored in the model and the Aux_ options, then
        /// rebinds and resizes the grid.
        /// </summary>
        public void RefrescaConsultaArticulos()
        {
            NombresFormalesInvisibles = new string[] { };
            TiposEstadosConsultaArticulosEnum tipoEstadoConsultaArticulos = (TiposEstadosConsultaArticulosEnum)Model.Aux_estado_articulo;
            Model.ConsultaArticulos(tipoEstadoConsultaArticulos, Aux_soloTpv, Aux_soloCosechasYLiquidaciones, Aux_tipoSeccion);
            TamañoFormularioSegunGrid();
        }
        /// <summary>
        /// Same as RefrescaConsultaArticulos, but filtered by article and supplier. These two
        /// values are not stored, so a later RefrescaConsultaArticulos, as the state combo
        /// triggers, runs the plain article query.
        /// </summary>
        public void RefrescaConsultaArticulosProveedor(string Articulo,string Proveedor)
        {
            NombresFormalesInvisibles = new string[] { };
            TiposEstadosConsultaArticulosEnum tipoEstadoConsultaArticulos = (TiposEstadosConsultaArticulosEnum)Model.Aux_estado_articulo;
            Model.ConsultaArticulosProveedor(tipoEstadoConsultaArticulos, Aux_soloTpv,Aux_soloCosechasYLiquidaciones,Aux_tipoSeccion,Articulo,Proveedor);
            Globales.Funciones.DoEvents();
            TamañoFormularioSegunGrid();
        }

        /// <summary>
        /// Unlike the generic consulta overloads, the grid is loaded and sized before ShowDialog.
        /// Any exception, including one raised while the dialog is open, shows its message, breaks
        /// into an attached debugger, and returns an empty array instead of propagating.
        /// </summary>
        public string[] ConsultaArticulos(TiposEstadosConsultaArticulosEnum tipoEstadoConsultaArticulos, bool soloTpv, bool soloCosechasYLiquidaciones, string tipoSeccion)
        {
            gridEstadoArticulo.Visibility = Visibility.Visible;
            // The state is kept in the model as a byte, and RefrescaConsultaArticulos casts it
            // back to the enum.
            Model.Aux_estado_articulo = (byte)tipoEstadoConsultaArticulos;
            Aux_soloTpv = soloTpv;
            Aux_tipoSeccion = tipoSeccion;
            Aux_soloCosechasYLiquidaciones = soloCosechasYLiquidaciones;

            try
            {
                RefrescaConsultaArticulos();
                ShowDialog();
                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
                return new string[] { };
            }
        }

        /// <summary>
        /// Same flow as ConsultaArticulos, but the first load is filtered by article and supplier.
        /// </summary>
        public string[] ConsultaArticulosProveedor(TiposEstadosConsultaArticulosEnum tipoEstadoConsultaArticulos, bool soloTpv, bool soloCosechasYLiquidaciones, string tipoSeccion,string Articulo,string Proveedor)
        {
            gridEstadoArticulo.Visibility = Visibility.Visible;
            Model.Aux_estado_articulo = (byte)tipoEstadoConsultaArticulos;
            Aux_soloTpv = soloTpv;
            Aux_tipoSeccion = tipoSeccion;
            Aux_soloCosechasYLiquidaciones = soloCosechasYLiquidaciones;

            try
            {
                RefrescaConsultaArticulosProveedor(Articulo, Proveedor);
                ShowDialog();
                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
                return new string[] { };
            }
        }

        /// <summary>
        /// Returns the table the grid should show, or null when Entitat has no tables. When the
        /// person state panel is visible, rows are filtered on the byte column Estado_codigo:
        /// Activos keeps 0, Inactivos keeps 1, and any other state returns the whole table.
        /// </summary>
        private DataTable GetDataTableForDataSource()
        {
            if (Model.Entitat.Tables.Count > 0)
            {
                if (gridEstadoPersona.Visibility == Visibility.Visible)
                {
                    // With nothing selected yet, the default selection is applied first, so the
                    // state read below reflects the configured default.
                    if (cboEstado.SelectedItem == null)
                    {
                        RefrescaComboEstado();
                    }

                    // The selected item's byteCodigo becomes the enum value. If nothing is
                    // selected, 0 is used.
                    ConsultaEstadoEnum consultaEstado = (ConsultaEstadoEnum)(cboEstado.SelectedItem == null ? 0 : Globales.Extensores.ToByte(((ColCombo)cboEstado.SelectedItem).byteCodigo));

                    if (consultaEstado == ConsultaEstadoEnum.Activos)
                    {
                        EnumerableRowCollection<DataRow> query = Model.Entitat.Tables[0].AsEnumerable().Where(p => p.Field<byte>("Estado_codigo") == 0);

                        // CopyToDataTable throws on an empty sequence, hence the count check. The
                        // empty DataTable returned instead has no columns, so the grid shows no
                        // fields.
                        if (query.Count() > 0)
                        {
                            return query.CopyToDataTable();
                        }

                        return new DataTable();
                    }

                    if (consultaEstado == ConsultaEstadoEnum.Inactivos)
                    {
                        EnumerableRowCollection<DataRow> query = Model.Entitat.Tables[0].AsEnumerable().Where(p => p.Field<byte>("Estado_codigo") == 1);

                        if (query.Count() > 0)
                        {
                            return query.CopyToDataTable();
                        }

                        return new DataTable();
                    }

                    return Model.Entitat.Tables[0];
                }

                return Model.Entitat.Tables[0];
            }

            return null;
        }

        public void RefrescaComboEstado()
        {
            // Index 1 is chosen when only active clients should be shown, otherwise index 0.
            // GetDataTableForDataSource then maps the selected item to a state.
            if (OAS.ParametrosGenerales.Mostrar_solo_clientes_activos)
            {
                cboEstado.SelectedIndex = 1;
            }
            else
            {
                cboEstado.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds the grid to the chosen table's DefaultView and applies read-only, auto-size
        /// settings. With autoGenerarCampos false, a single layout is built with one auto-width
        /// field per column caption. With true, the grid generates the fields and only the widths
        /// of an existing first layout are reset. TamañoFormularioSegunGrid always passes true.
        /// </summary>
        public void EntitatALayoutDataTable(bool autoGenerarCampos = false)
        {
            if (Model.Entitat.Tables.Count > 0)
            {
                var dataTable = GetDataTableForDataSource();

                // dataTable cannot be null here because the same Tables.Count check guards both
                // methods.
                grdConsulta.DataSource = dataTable.DefaultView;

                grdConsulta.FieldSettings.AllowRecordFiltering = false;
                grdConsulta.FieldSettings.CellClickAction = CellClickAction.SelectCell;
                grdConsulta.FieldSettings.AutoSizeOptions = FieldAutoSizeOptions.All;
                grdConsulta.FieldSettings.AllowResize = true;

                grdConsulta.FieldSettings.AllowEdit = false;
                grdConsulta.FieldSettings.AutoSizeScope = FieldAutoSizeScope.RecordsInView;

                grdConsulta.FieldLayoutSettings.DataRecordSizingMode = DataRecordSizingMode.SizedToContentAndIndividuallySizable;
                grdConsulta.FieldLayoutSettings.AutoGenerateFields = autoGenerarCampos;
                grdConsulta.FieldLayoutSettings.HeaderPlacement = HeaderPlacement.OnTopOnly;

                if (!autoGenerarCampos)
                {
                    var field = new FieldLayout
                    {
                        FieldSettings =
                        {
                            AllowEdit = false,
                            AutoSizeScope = FieldAutoSizeScope.RecordsInView,
                            CellClickAction = CellClickAction.SelectCell,
                            AutoSizeOptions = FieldAutoSizeOptions.All,
                            AllowResize = true
                        },
                        Settings =
                            {
                                DataRecordSizingMode = DataRecordSizingMode.IndividuallySizable
                            }
                    };

                    // Clearing first leaves only this layout, so FieldLayouts[0] in Refresca and
                    // SetCamposFormalesInvisibles refers to it.
                    grdConsulta.FieldLayouts.Clear();
                    grdConsulta.FieldLayouts.Add(field);

                    foreach (DataColumn column in dataTable.Columns)
                    {
                        // A field is named by the column's Caption, which DataColumn reports as
                        // the ColumnName when no caption was set.
                        var campo = new Field(column.Caption.ToString())
                        {
                            Width = new FieldLength(1, FieldLengthUnitType.Auto)
                        };

                        field.Fields.Add(campo);
                    }
                }
                else
                {
                    // Generated fields may come from an earlier binding, so only their widths are
                    // reset to Auto here.
                    if (grdConsulta.FieldLayouts.Count > 0)
                    {
                        foreach (Field campo in grdConsulta.FieldLayouts[0].Fields)
                        {
                            campo.Width = new FieldLength(1, FieldLengthUnitType.Auto);
                        }
                    }
                }

                // Forces a layout pass so that the resolved cell widths summed by
                // TamañoFormularioSegunGrid reflect the new data.
                grdConsulta.UpdateLayout();

                txtFiltro.Focus();
                this.WindowStyle = WindowStyle.SingleBorderWindow;
                this.Topmost = true;
            }
        }

        /// <summary>
        /// SqlAnd is passed to the model unchanged; SeleccionarCodigoPostal doubles quotes before
        /// building one. The grid itself is built when the window loads and activates, through
        /// TamañoFormularioSegunGrid. Errors show a message, break into an attached debugger, and
        /// return an empty array.
        /// </summary>
        public string[] consulta(string[] NombresCampos, string[] NombresFormales, string[] nombresFormalesInvisibles, string Tabla, string SqlAnd)
        {
            try
            {
                NombresFormalesInvisibles = nombresFormalesInvisibles;
                Model.Consulta(NombresCampos, NombresFormales, Tabla, SqlAnd);

                txtFiltro.Focus();
                this.WindowStyle = WindowStyle.SingleBorderWindow;
                this.Topmost = true;

                ShowDialog();
                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
                return new string[] { };
            }
        }

        /// <summary>
        /// Raw-SQL variant. It does not set NombresFormalesInvisibles, so no columns are hidden on
        /// a new window.
        /// </summary>
        public string[] consulta(string sql, string[] arrayCampos)
        {
            try
            {
                Model.Consulta(sql, arrayCampos);

                txtFiltro.Focus();
                this.WindowStyle = WindowStyle.SingleBorderWindow;
                this.Topmost = true;

                ShowDialog();
                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
                return new string[] { };
            }
        }

        /// <summary>
        /// Same flow as the table overload, but the model reads an in-memory DataSet.
        /// </summary>
        public string[] consulta(string[] NombresCampos, string[] NombresFormales, string[] nombresFormalesInvisibles, DataSet dsDirecto)
        {
            try
            {
                NombresFormalesInvisibles = nombresFormalesInvisibles;
                Model.Consulta(NombresCampos, NombresFormales, dsDirecto);

                txtFiltro.Focus();
                this.WindowStyle = WindowStyle.SingleBorderWindow;
                this.Topmost = true;

                ShowDialog();
                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
                return new string[] { };
            }
        }

        public string[] ConsultaPersona(TipoPersona tipoPersona, string representanteAsignado, IEnumerable<string> codigosPermitidos = null)
        {
            // Showing this panel makes GetDataTableForDataSource filter by person state, and
            // turning off formal-name filtering makes the text filter use Model.campos.
            gridEstadoPersona.Visibility = Visibility.Visible;

            try
            {
                FiltraPorCamposFormales = false;
                Model.ConsultaPersona(tipoPersona, representanteAsignado, codigosPermitidos);

                ShowDialog();
                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
                return new string[] { };
            }
        }

        public string[] ConsultaLoteTemporal(TipoSerie tipoSerie, string usuario, string almacen, string articulo,  int? centro, bool mostrarEtiquetas = true, DateTime? AFecha = null, SerieNumero docAValidar = null, List<ArticuloLoteCantidadDTO> lotesEnMemoria=null)
        {
            try
            {
                // A null centro passes this check because a lifted comparison of null with 0 is
                // true, so the query runs. Only 0 shows the message and skips the dialog, and then
                // Coleccion2 is returned as it stands. Errors here do not break into the debugger.
                if (centro != 0)
                {
                    Model.ConsultaLoteTemporal(tipoSerie, usuario,almacen, articulo,  centro, mostrarEtiquetas, AFecha, docAValidar,  lotesEnMemoria);

                    this.btnLiberarReservaLote.Visibility = Visibility.Visible;
                    this.btnLiberarReservaLoteExceptoHC.Visibility = Visibility.Visible;
                    this.btnImprimirEtiquetaLote.Visibility = Visibility.Visible;

                    // Releasing a reservation is enabled only when the general parameter allows
                    // deleting batch reservations. The other two buttons are always shown and
                    // enabled.
                    if (!Extensores.ToBool(OAS.ParametrosGenerales.Permitir_borrar_reserva_lote))
                    {
                        btnLiberarReservaLote.IsEnabled = false;
                    }
                    else
                    {
                        btnLiberarReservaLote.IsEnabled = true;
                    }

                    ShowDialog();
                }
                else
                {
                    MessageBox.Show("Indique un centro para buscar lotes.");
                }

                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return new string[] { };
            }
        }

        public string[] ConsultaEstocDisponible(EstocDisponibleParams p)
        {
            try
            {
                // Unlike ConsultaLoteTemporal, a null or 0 centro both return an empty array
                // without opening the dialog.
                if (p.Centro.GetValueOrDefault() == 0)
                {
                    MessageBox.Show("Indique un centro para buscar lotes.");
                    return Array.Empty<string>();
                }

                Model.ConsultaEstocDisponible(p);

                btnLiberarReservaLote.Visibility = Visibility.Visible;
                btnLiberarReservaLoteExceptoHC.Visibility = Visibility.Visible;
                btnImprimirEtiquetaLote.Visibility = Visibility.Visible;

                // Applies the same rule as ConsultaLoteTemporal in a single assignment.
                btnLiberarReservaLote.IsEnabled = Extensores.ToBool(OAS.ParametrosGenerales.Permitir_borrar_reserva_lote);

                ShowDialog();
                return Model.Coleccion2;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return Array.Empty<string>();
            }
        }

        /// <summary>
        /// Replaces the filters on the first layout with one RecordFilter per field, combined
        /// across fields with Or, so a record stays visible if any field matches. In Contains mode
        /// the trimmed text is split on spaces: "ab cd" adds Contains "ab" and Contains "cd" to
        /// every field's filter, and a double space yields an empty condition. StartsWith uses the
        /// whole text untrimmed as one condition.
        /// </summary>
        public void Refresca()
        {
            if (Model.Entitat.Tables.Count > 0)
            {
                grdConsulta.FieldLayouts[0].Settings.RecordFiltersLogicalOperator = LogicalOperator.Or;
                grdConsulta.FieldLayouts[0].RecordFilters.Clear();
                ComparisonOperator compOper;

                if (optContiene.IsChecked == true)
                {
                    compOper = ComparisonOperator.Contains;
                }
                else
                {
                    compOper = ComparisonOperator.StartsWith;
                }

                var conditions = compOper == ComparisonOperator.StartsWith ? new[] { txtFiltro.Text } : txtFiltro.Text.Trim().Split(' ');

                if (Model.Formales != null & Model.campos != null)
                {
                    try
                    {
                        // Formal names are used when there are any and formal filtering is on.
                        // Otherwise the raw field names are used, as ConsultaPersona requires.
                        if (Model.Formales.Count() > 0 && FiltraPorCamposFormales)
                        {
                            for (int i = 0; i < Model.Formales.Count(); i++)
                            {
                                RecordFilter rf = new RecordFilter();
                                rf.FieldName = Model.Formales[i].ToString();


                                foreach (string condition in conditions)
                                {
                                    var condition1 = new ComparisonCondition(compOper, condition);
                                    rf.Conditions.Add(condition1);
                                }

                                grdConsulta.FieldLayouts[0].RecordFilters.Add(rf);
                            }
                        }
                        else
                        {
                            for (int i = 0; i < Model.campos.Count(); i++)
                            {
                                RecordFilter rf = new RecordFilter();
                                rf.FieldName = Model.campos[i].ToString();

                                foreach (string condition in conditions)
                                {
                                    var condition1 = new ComparisonCondition(compOper, condition);
                                    rf.Conditions.Add(condition1);
                                }

                                grdConsulta.FieldLayouts[0].RecordFilters.Add(rf);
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

        /// <summary>
        /// Every keystroke in the filter box reapplies the filters. The two option handlers below
        /// do the same when the match mode changes.
        /// </summary>
        private void txtFiltro_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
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

        private void GridDobleClic(object sender, MouseButtonEventArgs e)
        {
            CogeLineaSeleccionada();
        }

        /// <summary>
        /// For each position i in Model.campos, copies cell i of the chosen record into
        /// Coleccion2[i], then closes the window so ShowDialog returns. The chosen record is the
        /// active one, or the only visible record when none is active. Otherwise every slot becomes
        /// "". Example: two fields and an active row "08001","Centro" give Coleccion2 =
        /// ["08001","Centro"]. Coleccion2 must have at least campos.Count slots, and DBNull cells
        /// become "".
        /// </summary>
        private void CogeLineaSeleccionada()
        {
            for (int i = 0; i < Model.campos.Count(); i++)
            {
                if (grdConsulta.ActiveRecord != null)
                {
                    DataRecord row2 = (DataRecord)grdConsulta.ActiveRecord;
                    Model.Coleccion2[i] = row2.Cells[i].Value.ToString();
                }
                else
                {
                    if (grdConsulta.ViewableRecords.Count == 1)
                    {
                        grdConsulta.ActiveRecord = grdConsulta.ViewableRecords[0];
                        DataRecord row2 = (DataRecord)grdConsulta.ActiveRecord;
                        Model.Coleccion2[i] = row2.Cells[i].Value.ToString();
                    }
                    else
                    {
                        Model.Coleccion2[i] = "";
                    }
                }
            }

            this.Close();
        }
        /// <summary>
        /// Collapses fields whose Label appears in NombresFormalesInvisibles. The match is exact
        /// and case-sensitive, as string equality is. It runs only from the resize path in
        /// TamañoFormularioSegunGrid.
        /// </summary>
        private void SetCamposFormalesInvisibles()
        {
            var invisibles = NombresFormalesInvisibles;
            if (invisibles != null && invisibles.Length > 0 && grdConsulta.FieldLayouts.Count > 0)
            {
                var layout = grdConsulta.FieldLayouts[0];
                foreach (var columna in layout.Fields.Where(columna => invisibles.Contains(columna.Label)))
                {
                    columna.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// Rebinds the grid on every call, but resizes only when the layout count changes. Width is
        /// the sum of resolved cell widths plus 100, capped at work-area width minus 110, and at
        /// least 750. Height is 80% of the work area, and the window is centred. Example: a
        /// 1920x1040 work area at 0,0 with columns summing to 600 gives 700, raised to 750. Height
        /// is 832, Top is 104 and Left is 585. Columns summing to 2000 give 1810.
        /// </summary>
        private void TamañoFormularioSegunGrid()
        {
            this.EntitatALayoutDataTable(true);

            if (cuentaColumnas != grdConsulta.FieldLayouts.Count)
            {
                gridPrincipal.Visibility = Visibility.Collapsed;

                double altura = 0;
                double anchura = 0;
                double TotalColumnas = 0;

                var trabajoTrim = VentanasEnPantallaSolrelor.AreaDeTrabajo(this);
                altura = trabajoTrim.Height;
                anchura = trabajoTrim.Width;

                if (grdConsulta.FieldLayouts.Count > 0)
                {
                    cuentaColumnas = grdConsulta.FieldLayouts.Count;
                    SetCamposFormalesInvisibles();

                    foreach (var campo in grdConsulta.FieldLayouts[0].Fields)
                    {
                        TotalColumnas += campo.CellWidthResolved;
                    }
                }

                if (TotalColumnas < anchura - 110)
                {
                    Width = TotalColumnas + 100;
                }
                else
                {
                    Width = anchura - 110;
                }

                if (Width < 750)
                {
                    Width = 750;
                }

                Height = altura * 0.8;

                Top = trabajoTrim.Top + (altura - Height) / 2;
                Left = trabajoTrim.Left + (anchura - Width) / 2;

                gridPrincipal.Visibility = Visibility.Visible;
            }

        }

        public void CambioWidthAuto()
        {
        }

        private void windows_loaded(object sender, RoutedEventArgs e)
        {
            // Loading runs the same bind-and-resize as activation, so the window opens already
            // sized to its data.
            RefrescaTamañosGridYDemas();
        }

        void Window_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtFiltro_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks a row here only when exactly one record is visible.
            // Window_PreviewKeyDown tunnels first and, if a record is active, handles Return
            // itself, so this handler then does not run.
            if (e.Key == Key.Enter || e.Key == Key.Return)
            {
                if (grdConsulta.ViewableRecords.Count == 1)
                {
                    CogeLineaSeleccionada();
                    e.Handled = true;
                }
            }
        }

        void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without copying a row, so Coleccion2 keeps its current contents. Down
            // from the filter box clears the selection, activates the first record in view (or
            // none), and moves focus to the grid so arrow keys navigate the records.
            switch (e.Key)
            {
                case Key.Escape:
                    e.Handled = true;
                    Close();
                    break;
                case Key.Return:
                    if (grdConsulta.ActiveRecord != null)
                    {
                        e.Handled = true;
                        CogeLineaSeleccionada();
                    }
                    break;
                case Key.Down:
                    if (FocusManager.GetFocusedElement(this) == txtFiltro)
                    {
                        e.Handled = true;
                        grdConsulta.SelectedItems.Records.Clear();
                        grdConsulta.ActiveRecord = grdConsulta.GetRecordsInView(false).Any() ? grdConsulta.GetRecordsInView(false)[0] : null;
                        grdConsulta.Focus();
                    }
                    break;
            }
        }

        private void grdConsulta_DobleClic(object sender, MouseButtonEventArgs e)
        {

            var source = e.OriginalSource as DependencyObject;
            if (source == null)
                return;

            // The click is walked up the visual tree to its record presenter. Clicks outside any
            // record, such as on the scrollbar or empty space, are ignored.
            var recordPresenter = Infragistics.Windows.Utilities.GetAncestorFromType(source, typeof(DataRecordPresenter), true) as DataRecordPresenter;
            if (recordPresenter == null)
                return;

            // Only take the line when a data record was clicked, not a header or filter record
            if (recordPresenter.Record != null && !recordPresenter.IsHeaderRecord && !recordPresenter.IsFilterRecord)
            {
                CogeLineaSeleccionada();
            }
        }

        private void grdConsulta_MouseDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void grdConsulta_RecordsInViewChanged(object sender, RecordsInViewChangedEventArgs e)
        {
        }

        private void window_Activated(object sender, EventArgs e)
        {
            // Each activation rebinds the grid from Entitat, which also sets focus and Topmost.
            // The window is only resized again if the layout count changed.
            TamañoFormularioSegunGrid();
        }

        public void RefrescaTamañosGridYDemas()
        {
            TamañoFormularioSegunGrid();
        }

        /// <summary>
        /// Libera el lote seleccionados en el grid de reservas de lote o estokc disp
        /// </summary>
        private void LiberarReservaLote(bool noHC = false)
        {
            if (grdConsulta.ActiveRecord != null)
            {
                DataRecord row2 = (DataRecord)grdConsulta.ActiveRecord;

                // Cells are read by fixed position. Cell 8 is treated as the reserved quantity,
                // and cells 1 and 5 as the article and lot. A zero reservation shows a message and
                // makes no service call.
                if (Extensores.ToDecimal(row2.Cells[8].Value) == 0)
                {
                    MessageBox.Show("Este lote no tiene cantidad reservada");
                }
                else
                {
                    LoteDTO parametros = new LoteDTO
                    {
                        Fk_articulo = row2.Cells[1].Value.ToString(),
                        Lote = row2.Cells[5].Value.ToString(),
                        NoHC = noHC
                    };

                    // The release goes through the service proxy's special operations. noHC comes
                    // from the "except HC" button. On failure the returned message is queued in
                    // the literal list and all pending messages are shown.
                    ObjGlobal ret = OAS.Servicio.ProxiOperacionesEspeciales(
                        OperacionEspecial.LIBERAR_LOTE_RESERVADO, new ObjGlobal(parametros));

                    if (ret.Estado)
                    {
                        MessageBox.Show("Lote liberado correctamente");
                    }
                    else
                    {
                        Extensions.LiteralManager.LiteralList.AddError(ret.Mensaje);
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }
        }

        private void btnLiberarReservaLote_Click(object sender, RoutedEventArgs e)
        {
            LiberarReservaLote();
        }

        private void btnLiberarReservaLoteNoHC_Click(object sender, RoutedEventArgs e)
        {
            LiberarReservaLote(true);
        }

        private void cboEstado_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // A state change rebinds the grid through the state filter in
            // GetDataTableForDataSource.
            grdConsulta.DataSource = GetDataTableForDataSource().DefaultView;
        }

        private void cboEstadoArticulo_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The query reruns only while the window is visible, so selection changes made before
            // it is shown trigger no query.
            if (Visibility == Visibility.Visible)
            {
                RefrescaConsultaArticulos();
            }
        }

        private void btnImprimirEtiquetaLote_Click(object sender, RoutedEventArgs e)
        {
            if (grdConsulta.ActiveRecord != null)
            {
                DataRecord row2 = (DataRecord)grdConsulta.ActiveRecord;

                // Label data is read by fixed cell position: 1 article, 2 description, 5 lot, 3
                // warehouse, 7 quantity, 13 lot date, 20 observations.
                var etiqueta = new EtiquetaLoteDTO
                {
                    Articulo = row2.Cells[1].Value.ToString(),
                    Articulo_descripcion = row2.Cells[2].Value.ToString(),
                    Lote = row2.Cells[5].Value.ToString(),
                    Almacen = row2.Cells[3].Value.ToString(),
                    Cantidad = Extensores.ToDecimal(row2.Cells[7].Value),
                    Fecha_lote = Extensores.ToDateTime(row2.Cells[13].Value),
                    Observaciones = row2.Cells[20].Value.ToString()
                };

                // DBNull.ToString() returns "", so both an empty cell and a database null leave
                // the best-before date null.
                if (row2.Cells[12].Value.ToString() == "")
                {
                    etiqueta.Fecha_consumo_preferente = null;
                }
                else
                {
                    etiqueta.Fecha_consumo_preferente = Extensores.ToDateTime(row2.Cells[12].Value);
                }

                DocPrinter.EtiquetasLote(true, etiqueta.Articulo, etiqueta.Articulo_descripcion, "", etiqueta.Lote, etiqueta.Almacen, etiqueta.Cantidad.ToDecimal(), etiqueta.Fecha_lote.ToDateTime(), etiqueta.Observaciones,
                     etiqueta.Fecha_consumo_preferente, "", null);
            }
        }
    }
}
