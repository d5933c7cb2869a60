/*
 * A WPF user control that shows several company-situation queries, one per tab of tabGrids, and
 * reconciles the VAT records this application holds as declared to the SII against the books the
 * AEAT keeps for a chosen company. The search button branches on the selected tab index. Tabs 0 to
 * 5 validate the date inputs, call a business method on OAS.Uow.MiNegocio on the dispatcher thread
 * and bind the result to that tab's grid. Tab 6 runs BuscarCuadreSIIAsync, which downloads the
 * AEAT books month by month with the company's certificate, reads this application's VAT footers
 * and compares the two. Changing tab switches which filter controls are visible, and the ESTADO
 * object holds the maintenance and security state shared by the toolbar-facing methods.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Aplicacion.Model;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlSituacionEmpresa.xaml
    /// </summary>
    public partial class ctlSituacionEmpresa : UserControl, IFormDatos, IFormControlBarraPrincipal, IFormControl, IMantenimientos
    {
        #region SEGURIDAD
        private string _menuName;

        /// <summary>
        /// Maintenance state shared by the whole control: it starts with all seven flags false, is
        /// moved to INICIA in the constructor, is told to refresh by the MenuName setter and
        /// ControlActivado, and has its edit permission switched by RefrescaCabecera.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        /// <summary>
        /// Every assignment, including one with the same value, stores the name first and then
        /// calls ESTADO.EstadoCambiado, so the state object is refreshed only after the new name is
        /// in place.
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
        /// The order matters: assigning MenuName already triggers EstadoCambiado, and only then is
        /// the same name passed to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        private string _busqueda = "";
        private ServicioClase _servicio = new ServicioClase();
        public ServicioClase Servicio { get => _servicio; set => _servicio = value; }
        #endregion

        public ctlSituacionEmpresa()
        {
            // InitializeComponent must run first, because the combos configured below are created
            // by it.
            InitializeComponent();

            // The state object is put into its initial state before any data is loaded.
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.INICIA);


#pragma warning disable WPF0041 // Set mutable dependency properties using SetCurrentValue.
            // The series combo is fed from the shared OAS.colSeriesLiquidacion collection;
            // GetSeries later reads its multiple selection to filter the queries of tabs 0, 2, 3,
            // 4 and 5.
            cboSeries.ItemsSource = OAS.colSeriesLiquidacion;
#pragma warning restore WPF0041 // Set mutable dependency properties using SetCurrentValue.

            // Lista para el combo de "Empresa" del cuadre con el SII. Una fila por titular del SII (CIF_SII) que tenga
            // empresas configuradas.
            _empresasSII = OAS.colEmpresas
                .Where(emp => !string.IsNullOrWhiteSpace(emp.CIF_SII))
                .GroupBy(emp => new { emp.CIF_SII, emp.Razon_social_SII })
                .Select(g => new Aplicacion.Views.CierreDia.SelectorEmpresa { CIF_SII = g.Key.CIF_SII, Razon_social_SII = g.Key.Razon_social_SII })
                .OrderBy(x => x.Razon_social_SII)
                .ToList();
            // The list built above drops companies with a blank CIF_SII and groups the rest by the
            // pair of CIF and name, so three companies where two share a CIF and name and the
            // third has no CIF give one entry. A CIF that appears with two different names gives
            // two entries.
            cboEmpresaSII.ItemsSource = _empresasSII;
            cboEmpresaSII.DisplayMemberPath = nameof(Aplicacion.Views.CierreDia.SelectorEmpresa.Razon_social_SII);
            // With ValuePath set to CIF_SII, cboEmpresaSII.Value holds the CIF string, which
            // BuscarCuadreSIIAsync reads with an "as string" cast.
            cboEmpresaSII.ValuePath = nameof(Aplicacion.Views.CierreDia.SelectorEmpresa.CIF_SII);
            // The company is preselected only when there is exactly one. With none or several, the
            // user must choose, otherwise the reconciliation fails its validation.
            if (_empresasSII.Count == 1)
            {
                cboEmpresaSII.Value = _empresasSII[0].CIF_SII;
            }
        }


        #region METODOS BARRA PRINCIPAL INTERFACE
        void IFormControl.IniciaDatos()
        {
            // The previsiones grid loses its data before the toolbar is configured, so a reused
            // control starts with an empty first tab.
            DataGridPrevisiones.DataContext = null;
            try
            {
                this.ConfiguraBarraHerramientas();
            }
            catch (Exception)
            {
                // Exceptions from toolbar configuration are rethrown unchanged to the caller.
                throw;
            }
        }

        public void SetBBValue(UInt16 nPag)
        {
        }

        public void SetStringEstado(UInt16 nPag)
        {
        }

        public void SetVisibilityBB(int nPags, UInt16 nPag)
        {
        }
        public void Busqueda()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
            // The toolbar is configured by MyAppCommands from this instance, through the
            // interfaces the class implements.
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }


        public void NuevoActivo()
        {
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void OnClose()
        {
            // Clearing the control's own data context on close; grids that received a DataContext
            // directly keep that local value.
            this.DataContext = null;
        }

        private void DataGridPrevisiones_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Each record activation in the previsiones grid re-evaluates whether editing is
            // allowed.
            RefrescaCabecera();
        }

        private void RefrescaCabecera()
        {
            // Editing is allowed only when OAS.EsDataRecord accepts the active record. Any other
            // active record sets the permission to false.
            if (OAS.EsDataRecord(DataGridPrevisiones.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }



        #endregion

        private void RefrescaContextos()
        {
        }

        private void PreparaAlta_DatoActivo()
        {
        }


        private void BB_BusquedaClick(object sender, EventArgs e)
        {
        }

        public void Enfoca()
        {
        }

        public void ImprimirActivos()
        {
        }

        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // The interface's Nuevo is routed to NuevoActivo.
            this.NuevoActivo();
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            // Export is chosen by tab index: only tabs 0, 1, 2 and 6 have a grid wired here, so on
            // tabs 3, 4 and 5 the command does nothing. Index 6 is the same value as
            // TAB_CUADRE_SII.
            switch (tabGrids.SelectedIndex)
            {
                case 0:
                    GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.DataGridPrevisiones, OAS.OpcionesExcel);
                    break;
                case 1:
                    GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.DataGridMargenes, OAS.OpcionesExcel);
                    break;
                case 2:
                    GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.DataGridCuentasRepartos, OAS.OpcionesExcel);
                    break;
                case 6:
                    GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.DataGridCuadreSII, OAS.OpcionesExcel);
                    break;
                default:
                    break;
            }
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            // XPS export uses the same index-to-grid mapping as the Excel export, with tabs 3 to 5
            // ignored.
            switch (tabGrids.SelectedIndex)
            {
                case 0:
                    GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.DataGridPrevisiones);
                    break;
                case 1:
                    GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.DataGridMargenes);
                    break;
                case 2:
                    GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.DataGridCuentasRepartos);
                    break;
                case 6:
                    GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.DataGridCuadreSII);
                    break;
                default:
                    break;
            }
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            // Printing follows the same index-to-grid mapping as both exports.
            switch (tabGrids.SelectedIndex)
            {
                case 0:
                    this.DataGridPrevisiones.ImprimirGrid("");
                    break;
                case 1:
                    this.DataGridMargenes.ImprimirGrid("");
                    break;
                case 2:
                    this.DataGridCuentasRepartos.ImprimirGrid("");
                    break;
                case 6:
                    this.DataGridCuadreSII.ImprimirGrid("");
                    break;
                default:
                    break;
            }
        }

        void IFormControl.ControlActivado()
        {
            // Activating the control refreshes the state object, just as a change of MenuName
            // does.
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Builds the series filter from the multiple selection of cboSeries. Items that are not
        /// Series_liquidacionesDto are skipped. With nothing selected, the list is empty, and it is
        /// passed as such to the business queries.
        /// </summary>
        private List<string> GetSeries()
        {
            var ret = new List<string>();

            foreach (var item in cboSeries.SelectedItems)
            {
                var srDto = item as Series_liquidacionesDto;

                if (srDto != null)
                {
                    ret.Add(srDto.Serie);
                }
            }

            return ret;
        }

        /// <summary>
        /// Tab 6 takes its own async path and returns. For every other tab, the Task.Run body
        /// immediately hands the whole query to Application.Current.Dispatcher.Invoke, so all the
        /// code below runs on the UI thread and can read and write controls directly, while the
        /// await waits for it to finish.
        /// </summary>
        private async void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            if (tabGrids.SelectedIndex == 6)
            {
                await BuscarCuadreSIIAsync();
                return;
            }

            await Task.Run(
                () =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        try
                        {
                            Globales.Funciones.DoEvents();
                            // BB is disabled and the wait cursor shown before any query. The
                            // finally block restores both on every path, including the early
                            // returns after failed validation inside the try.
                            this.BB.IsEnabled = false;
                            this.Cursor = Cursors.Wait;
                            Globales.Funciones.DoEvents();
                            Globales.Funciones.DoEvents();

                            // Tab 0 needs all three dates. Each missing one adds its own error to
                            // LiteralManager, so the user sees every missing field at once before
                            // the method returns.
                            if (tabGrids.SelectedIndex == 0)
                            {
                                if (!Extensores.EsFechaValida(dteFechaDesde.Value.ToDateTimeNullable()))
                                {
                                    LiteralManager.LiteralList.AddError("Indique una fecha desde");
                                }

                                if (!Extensores.EsFechaValida(dteFechaHasta.Value.ToDateTimeNullable()))
                                {
                                    LiteralManager.LiteralList.AddError("Indique una fecha hasta");
                                }

                                if (!Extensores.EsFechaValida(dteFechaActual.Value.ToDateTimeNullable()))
                                {
                                    LiteralManager.LiteralList.AddError("Indique una fecha actual");
                                }

                                if (LiteralManager.HasErrors())
                                {
                                    MyAppCommands.ShowAllMessages();
                                    return;
                                }

                                // The date range, the reference date, the selected series and
                                // whether to use the reception date are passed to the previsiones
                                // query. A null IsChecked on optFechaRecepcion counts as false.
                                var iRet = OAS.Uow.MiNegocio.SituacionEmpresaGetVentasPrevisiones(dteFechaDesde.Value.ToDateTime(), dteFechaHasta.Value.ToDateTime(), dteFechaActual.Value.ToDateTime(), GetSeries(), optFechaRecepcion.IsChecked.GetValueOrDefault());

                                // The previsiones result is bound as returned, with no null check.
                                DataGridPrevisiones.DataContext = iRet;

                            }
                            else if (tabGrids.SelectedIndex == 1)
                            {
                                // Tab 1 does no validation: empty date pickers reach
                                // GetMargenesVentaByPeriodo as null dates.
                                var iRet = OAS.Uow.MiNegocio.GetMargenesVentaByPeriodo(dteFechaDesde.Value.ToDateTimeNullable(), dteFechaHasta.Value.ToDateTimeNullable());

                                if (iRet != null)
                                {
                                    // Mapster maps each returned item to
                                    // PersonaArticuloImportesCantidadMargenes before binding. A
                                    // null result shows an error instead.
                                    DataGridMargenes.DataContext = iRet.Adapt<IEnumerable<PersonaArticuloImportesCantidadMargenes>>();
                                }
                                else
                                {
                                    LiteralManager.LiteralList.AddError("No se ha podido cargar la colección de datos.");
                                    MyAppCommands.ShowAllMessages();
                                }
                            }
                            else if (tabGrids.SelectedIndex == 2)
                            {
                                // Tab 2 requires the date range but not the reference date.
                                if (!Extensores.EsFechaValida(dteFechaDesde.Value.ToDateTimeNullable()))
                                {
                                    LiteralManager.LiteralList.AddError("Indique una fecha desde");
                                }

                                if (!Extensores.EsFechaValida(dteFechaHasta.Value.ToDateTimeNullable()))
                                {
                                    LiteralManager.LiteralList.AddError("Indique una fecha hasta");
                                }

                                if (LiteralManager.HasErrors())
                                {
                                    MyAppCommands.ShowAllMessages();
                                    return;
                                }

                                var iRet = OAS.Uow.MiNegocio.SituacionEmpresaCuentasContablesRepartos(dteFechaDesde.Value.ToDateTime(), dteFechaHasta.Value.ToDateTime(), GetSeries(), optFechaRecepcion.IsChecked.GetValueOrDefault());

                                if (iRet != null)
                                {
                                    // ToList materialises the sequence so the grid binds to a
                                    // fixed list.
                                    DataGridCuentasRepartos.DataContext = iRet.ToList();
                                }
                                else
                                {
                                    LiteralManager.LiteralList.AddError("No se ha podido cargar la colección de datos.");
                                    MyAppCommands.ShowAllMessages();
                                }
                            }
                            else if (tabGrids.SelectedIndex == 3)
                            {
                                // Tab 3 uses only the reference date, of which the query takes
                                // just the year and month.
                                if (!Extensores.EsFechaValida(dteFechaActual.Value.ToDateTimeNullable()))
                                {
                                    LiteralManager.LiteralList.AddError("Indique una fecha actual");
                                }

                                if (LiteralManager.HasErrors())
                                {
                                    MyAppCommands.ShowAllMessages();
                                    return;
                                }

                                var iRet = OAS.Uow.MiNegocio.SituacionEmpresaGetVentasPrevisionesMeses(dteFechaActual.Value.ToDateTime().Year, dteFechaActual.Value.ToDateTime().Month, GetSeries(), optFechaRecepcion.IsChecked.GetValueOrDefault());

                                // dtIni is the first day of the reference month. Each
                                // Importe_realN column is labelled with the abbreviation of month
                                // dtIni plus N-1 months, in the current culture and upper case,
                                // followed by the last two digits of that month's year. If the
                                // reference date falls in November, Importe_real1 shows November,
                                // and Importe_real3 shows January with the following year's two
                                // digits.
                                var dtIni = new DateTime(dteFechaActual.Value.ToDateTime().Year, dteFechaActual.Value.ToDateTime().Month, 1);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real1"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.Month).ToUpper() + " " + dtIni.Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real2"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(1).Month).ToUpper() + " " + dtIni.AddMonths(1).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real3"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(2).Month).ToUpper() + " " + dtIni.AddMonths(2).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real4"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(3).Month).ToUpper() + " " + dtIni.AddMonths(3).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real5"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(4).Month).ToUpper() + " " + dtIni.AddMonths(4).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real6"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(5).Month).ToUpper() + " " + dtIni.AddMonths(5).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real7"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(6).Month).ToUpper() + " " + dtIni.AddMonths(6).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real8"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(7).Month).ToUpper() + " " + dtIni.AddMonths(7).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real9"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(8).Month).ToUpper() + " " + dtIni.AddMonths(8).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real10"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(9).Month).ToUpper() + " " + dtIni.AddMonths(9).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real11"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(10).Month).ToUpper() + " " + dtIni.AddMonths(10).Year.ToString().Right(2);
                                DataGridPrevisionesMeses.FieldLayouts[0].Fields["Importe_real12"].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(dtIni.AddMonths(11).Month).ToUpper() + " " + dtIni.AddMonths(11).Year.ToString().Right(2);

                                // The data is bound only after all twelve column labels are set
                                // for the chosen starting month.
                                DataGridPrevisionesMeses.DataContext = iRet;

                            }
                            else if (tabGrids.SelectedIndex == 4)
                            {
                                // Tab 4 needs only the reference date, whose year selects the VAT
                                // settlement year; optMensual chooses monthly or quarterly
                                // periods.
                                if (!Extensores.EsFechaValida(dteFechaActual.Value.ToDateTimeNullable()))
                                {
                                    LiteralManager.LiteralList.AddError("Indique una fecha actual");
                                }

                                if (LiteralManager.HasErrors())
                                {
                                    MyAppCommands.ShowAllMessages();
                                    return;
                                }

                                var iRet = OAS.Uow.MiNegocio.GetLiquidacionIva(dteFechaActual.Value.ToDateTime().Year, optMensual.IsChecked.ToBool(), GetSeries());

                                if (iRet != null)
                                {
                                    DataGridLiqIva.DataContext = iRet.ToList();

                                    // All 72 period fields (twelve periods times six concepts) are
                                    // made visible first, which undoes any collapsing left by an
                                    // earlier quarterly query on the same grid.
                                    for (int i = 1; i <= 12; i++)
                                    {
                                        DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseImponible{0}", i)].Visibility = Visibility.Visible;
                                        DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIva{0}", i)].Visibility = Visibility.Visible;
                                        DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaRe{0}", i)].Visibility = Visibility.Visible;
                                        DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseIrpf{0}", i)].Visibility = Visibility.Visible;
                                        DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIrpf{0}", i)].Visibility = Visibility.Visible;
                                        DataGridLiqIva.FieldLayouts[0].Fields[string.Format("Total{0}", i)].Visibility = Visibility.Visible;
                                    }

                                    // In monthly mode, each period i is labelled with the full
                                    // upper-case name of month i in the current culture, a line
                                    // break and the concept, for example the month name above
                                    // "CUOTA IVA".
                                    if (optMensual.IsChecked.ToBool())
                                    {
                                        for (int i = 1; i <= 12; i++)
                                        {
                                            DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseImponible{0}", i)].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i).ToUpper() + Environment.NewLine + "B.IMPONIBLE";
                                            DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIva{0}", i)].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i).ToUpper() + Environment.NewLine + "CUOTA IVA";
                                            DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaRe{0}", i)].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i).ToUpper() + Environment.NewLine + "CUOTA RE";
                                            DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseIrpf{0}", i)].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i).ToUpper() + Environment.NewLine + "B.IRPF";
                                            DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIrpf{0}", i)].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i).ToUpper() + Environment.NewLine + "CUOTA IRPF";
                                            DataGridLiqIva.FieldLayouts[0].Fields[string.Format("Total{0}", i)].Label = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i).ToUpper() + Environment.NewLine + "TOTAL";
                                        }
                                    }
                                    else
                                    {
                                        // In quarterly mode, only periods 1 to 4 are relabelled,
                                        // as "TRIMESTRE i" above the concept: i = 3 gives
                                        // "TRIMESTRE 3" over "CUOTA IVA". Periods 5 to 12 are
                                        // collapsed.
                                        for (int i = 1; i <= 12; i++)
                                        {
                                            if (i <= 4)
                                            {
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseImponible{0}", i)].Label = string.Format("TRIMESTRE {0}{1}B.IMPONIBLE", i, Environment.NewLine);
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIva{0}", i)].Label = string.Format("TRIMESTRE {0}{1}CUOTA IVA", i, Environment.NewLine);
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaRe{0}", i)].Label = string.Format("TRIMESTRE {0}{1}CUOTA RE", i, Environment.NewLine);
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseIrpf{0}", i)].Label = string.Format("TRIMESTRE {0}{1}B.IRPF", i, Environment.NewLine);
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIrpf{0}", i)].Label = string.Format("TRIMESTRE {0}{1}CUOTA IRPF", i, Environment.NewLine);
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("Total{0}", i)].Label = string.Format("TRIMESTRE {0}{1}TOTAL", i, Environment.NewLine);

                                            }
                                            else
                                            {
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseImponible{0}", i)].Visibility = System.Windows.Visibility.Collapsed;
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIva{0}", i)].Visibility = System.Windows.Visibility.Collapsed;
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaRe{0}", i)].Visibility = System.Windows.Visibility.Collapsed;
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("BaseIrpf{0}", i)].Visibility = System.Windows.Visibility.Collapsed;
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("CuotaIrpf{0}", i)].Visibility = System.Windows.Visibility.Collapsed;
                                                DataGridLiqIva.FieldLayouts[0].Fields[string.Format("Total{0}", i)].Visibility = System.Windows.Visibility.Collapsed;

                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A null settlement result leaves the grid and its labels as
                                    // they were and reports an error.
                                    LiteralManager.LiteralList.AddError("No se ha podido cargar la colección de datos.");
                                    MyAppCommands.ShowAllMessages();
                                }
                            }
                            else if (tabGrids.SelectedIndex == 5)
                            {
                                // Tab 5 rejects empty date pickers by comparing their values with
                                // null, then casts them straight to DateTime for the query.
                                if (dteFechaDesde.Value == null || dteFechaDesde.Value == null)
                                {
                                    LiteralManager.LiteralList.AddError("Es necesario que introduzca una fecha de inicio.");
                                }
                                if (dteFechaHasta.Value == null || dteFechaHasta.Value == null)
                                {
                                    LiteralManager.LiteralList.AddError("Es necesario que introduzca una fecha de fin.");
                                }
                                if (LiteralManager.HasErrors())
                                {
                                    MyAppCommands.ShowAllMessages();
                                    return;
                                }

                                // Unlike the other tabs, a null IsChecked on optFechaRecepcion
                                // counts as true here.
                                var iRet = OAS.Uow.MiNegocio.GetFactCompraVentaLiquidacions((DateTime)dteFechaDesde.Value, (DateTime)dteFechaHasta.Value, GetSeries(), optFechaRecepcion.IsChecked.GetValueOrDefault(true));

                                // A null result leaves this grid as it was and shows no message.
                                if (iRet != null)
                                {
                                    DataGridFactCompraVentaLiq.DataContext = iRet;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception raised while querying or binding on tabs 0 to 5 ends
                            // up in a single message box. The finally block then re-enables the
                            // screen.
                            MessageBox.Show("Error en la consulta de datos. " + ex.Message, "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Hand);
                        }
                        finally
                        {
                            Globales.Funciones.DoEvents();
                            this.BB.IsEnabled = true;
                            this.Cursor = null;
                            Globales.Funciones.DoEvents();
                        }
                    });
                });
        }

        /// <summary>
        /// Opens the detail of a row of the accounts grid. The button's DataContext is the
        /// Infragistics DataRecord of its row, and its DataItem must be a
        /// Dto_se_cuentas_contables_repartosDto with an account. One tab is opened for each
        /// non-zero amount: a row with purchases 0, sales 150 and settlements -20 opens the sales
        /// and settlement tabs but not purchases.
        /// </summary>
        private void BotonVerDesglose_Click(object sender, RoutedEventArgs e)
        {
            var rec = (sender as FrameworkElement).DataContext as Infragistics.Windows.DataPresenter.DataRecord;
            var dataItem = rec?.DataItem as Dto_se_cuentas_contables_repartosDto;

            if (dataItem != null && Extensores.HasValue(dataItem.Cuenta_contable))
            {
                if (Extensores.ToDecimal(dataItem.Importe_fac_compra) != 0)
                {
                    var info = new Aplicacion.Views.ctlFacturasCompra();
                    // The new control is first added to a main tab and focused. Only then are its
                    // inner repartos tab selected, its grid filters reset and the date range and
                    // account set, and Busqueda runs last using those filters.
                    OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(info), info, "Facturas compra");
                    Funciones.DoEvents();

                    info.TabCons.SelectedItem = info.tabItemRepartos;
                    GlobalesClientes.ExtensoresUtiles.ResetFiltros(info.DataGridPrincipalRepartos);
                    info.BB.Filtro.FechaInicio = dteFechaDesde.Value.ToDateTime();
                    info.BB.Filtro.FechaFin = dteFechaHasta.Value.ToDateTime();
                    info.BB.Filtro.Cuenta_contable = dataItem.Cuenta_contable;
                    info.Busqueda();

                }

                if (Extensores.ToDecimal(dataItem.Importe_fac_venta) != 0)
                {

                    var info = new Aplicacion.Views.ctlFacturasVenta();
                    // Same sequence as for purchases, on the sales-invoices control and its
                    // repartos tab.
                    OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(info), info, "Facturas venta");
                    Funciones.DoEvents();

                    info.TabCons.SelectedItem = info.tabFactVentaRepartos;
                    GlobalesClientes.ExtensoresUtiles.ResetFiltros(info.DataGridPrincipalRepartos);
                    info.BB.Filtro.FechaInicio = dteFechaDesde.Value.ToDateTime();
                    info.BB.Filtro.FechaFin = dteFechaHasta.Value.ToDateTime();
                    info.BB.Filtro.Cuenta_contable = dataItem.Cuenta_contable;
                    info.Busqueda();
                }

                if (Extensores.ToDecimal(dataItem.Importe_liquidaciones) != 0)
                {
                    var info = new Aplicacion.Views.ctlLiquidaciones();
                    // Same sequence again, on the settlements control and its repartos tab.
                    OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(info), info, "Liquidaciones");
                    Funciones.DoEvents();

                    info.TabCons.SelectedItem = info.tabConsultaLiquidacionesRepartos;
                    GlobalesClientes.ExtensoresUtiles.ResetFiltros(info.DataGridPrincipalRepartos);
                    info.BB.Filtro.FechaInicio = dteFechaDesde.Value.ToDateTime();
                    info.BB.Filtro.FechaFin = dteFechaHasta.Value.ToDateTime();
                    info.BB.Filtro.Cuenta_contable = dataItem.Cuenta_contable;
                    info.Busqueda();

                }

            }
            else
            {
                // Shown when the row has no usable DataItem or its account has no value.
                System.Windows.MessageBox.Show("No hay registro seleccionado o no hay cuenta contable");
            }
        }

        // ==================================================================================================
        //                              CUADRE SOLRELOR vs SII (la AEAT)
        // ==================================================================================================
        #region Cuadre con el SII

        // Entradas del combo de empresas: una por titular del SII (CIF).
        private readonly List<Aplicacion.Views.CierreDia.SelectorEmpresa> _empresasSII;

        /// <summary>
        /// Index 6 is also hard-coded in the export, print and search switches, so moving the tab
        /// means changing all of them.
        /// </summary>
        private const int TAB_CUADRE_SII = 6; // pestaña "Cuadre SII" de tabGrids (índice de la última pestaña)

        // Muestra u oculta los controles de "empresa" y "libro" y los de fechas según la pestaña en curso.
        private void tabGrids_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // On tab 6, the company and book panel replaces the series panel; on every other tab,
            // the series panel is shown.
            bool esCuadreSII = tabGrids.SelectedIndex == TAB_CUADRE_SII;

            stackCuadreSII.Visibility = esCuadreSII ? Visibility.Visible : Visibility.Collapsed;
            stackSeriesLiquidacion.Visibility = esCuadreSII ? Visibility.Collapsed : Visibility.Visible;

            // Tab 4 hides the date range and the choice of date type and shows the monthly or
            // quarterly choice instead. The other tabs show the date range, and the choice of date
            // type is hidden only on tab 6.
            if (tabGrids.SelectedIndex == 4) // Liquidación de IVA: sólo admite mensual o trimestral
            {
                lblFechaDesde.Visibility = Visibility.Collapsed;
                dteFechaDesde.Visibility = Visibility.Collapsed;
                lblFechaHasta.Visibility = Visibility.Collapsed;
                dteFechaHasta.Visibility = Visibility.Collapsed;
                optFechaRecepcion.Visibility = Visibility.Collapsed;
                optFecha.Visibility = Visibility.Collapsed;

                optMensual.Visibility = Visibility.Visible;
                optTrimestral.Visibility = Visibility.Visible;
            }
            else
            {
                lblFechaDesde.Visibility = Visibility.Visible;
                dteFechaDesde.Visibility = Visibility.Visible;
                lblFechaHasta.Visibility = Visibility.Visible;
                dteFechaHasta.Visibility = Visibility.Visible;
                optFechaRecepcion.Visibility = esCuadreSII ? Visibility.Collapsed : Visibility.Visible;
                optFecha.Visibility = esCuadreSII ? Visibility.Collapsed : Visibility.Visible;

                optMensual.Visibility = Visibility.Collapsed;
                optTrimestral.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Hace el cuadre, para las fechas, "Libro" (emitidas o recibidas) y empresa indicados, de lo que esta aplicación
        /// tiene grabado como declarado al SII con lo que la AEAT tiene de esa empresa. Los libros de la AEAT se descargan
        /// mes a mes con el certificado de la empresa elegida.
        /// </summary>
        private async System.Threading.Tasks.Task BuscarCuadreSIIAsync()
        {
            // An empty company combo gives a null CIF, because its Value is read with an "as
            // string" cast.
            DateTime? fDesde = dteFechaDesde.Value.ToDateTimeNullable();
            DateTime? fHasta = dteFechaHasta.Value.ToDateTimeNullable();
            string cifEmpresa = cboEmpresaSII.Value as string;

            // Errors accumulate: the end-before-start check runs only when both dates are valid,
            // so an empty date never yields that message as well.
            if (!Extensores.EsFechaValida(fDesde)) { LiteralManager.LiteralList.AddError("Indique una fecha de inicio."); }
            if (!Extensores.EsFechaValida(fHasta)) { LiteralManager.LiteralList.AddError("Indique una fecha de fin."); }
            if (Extensores.EsFechaValida(fDesde) && Extensores.EsFechaValida(fHasta) && fHasta.Value < fDesde.Value) { LiteralManager.LiteralList.AddError("La fecha de fin es anterior a la de inicio."); }
            if (string.IsNullOrWhiteSpace(cifEmpresa)) { LiteralManager.LiteralList.AddError("Elija la empresa (titular del SII)."); }

            if (LiteralManager.HasErrors()) { MyAppCommands.ShowAllMessages(); return; }

            // The name comes from the same list that fills the combo, so the selected CIF is
            // expected to be present in it.
            string nombre = _empresasSII.First(x => x.CIF_SII == cifEmpresa).Razon_social_SII;

            // Certificado de la AEAT de ESA empresa, con su clave privada en este Windows.
            string serieCert = OAS.colEmpresas
                .Where(emp => emp.CIF_SII == cifEmpresa)
                .Select(emp => emp.Num_serie_cert_aeat)
                .FirstOrDefault(s => !string.IsNullOrWhiteSpace(s));
            // The lookup is skipped when no serial is configured. The serial used is the first
            // non-blank one among the companies that share the CIF.
            System.Security.Cryptography.X509Certificates.X509Certificate2 cert =
                string.IsNullOrWhiteSpace(serieCert) ? null : Aplicacion.SII.EasySiiAdapter.FindCertBySerial(serieCert);
            // The two messages tell apart a company with no serial configured from a certificate
            // that is missing on this machine or has no private key. Either way, nothing is
            // downloaded.
            if (cert == null || !cert.HasPrivateKey)
            {
                System.Windows.MessageBox.Show(
                    string.IsNullOrWhiteSpace(serieCert)
                        ? "La empresa no tiene certificado de la AEAT configurado."
                        : "No se encuentra en este equipo el certificado de la AEAT de la empresa (nº de serie " + serieCert + "), o no tiene clave privada.",
                    "Cuadre con el SII", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // The test-environment flag from the general parameters and the certificate are passed
            // to Configure before any download, and the summary warns when test mode is on.
            bool pruebas = OAS.ParametrosGenerales.SII_modo_pruebas.ToBool();
            Aplicacion.SII.EasySiiAdapter.Configure(pruebas, cert);

            // The book is chosen by optLibroEmitidas: checked means issued invoices, otherwise
            // received ones.
            bool emitidas = optLibroEmitidas.IsChecked.GetValueOrDefault();
            // Time parts are dropped so the range covers whole days.
            DateTime dDesde = fDesde.Value.Date;
            DateTime dHasta = fHasta.Value.Date;

            // The screen is disabled and the grid cleared before the try, so old results are not
            // shown while downloading; the finally block restores both controls.
            this.BB.IsEnabled = false;
            this.Cursor = Cursors.Wait;
            DataGridCuadreSII.DataContext = null;

            try
            {
                // 1) Descarga de los libros de la AEAT, mes a mes, y luego de Solrelor. Las llamadas al SII son
                //    bloqueantes: van en un hilo aparte para no congelar la ventana.
                var aeat = new List<Aplicacion.SII.RegistroAEAT>();

                // Meses naturales que abarca el rango.
                var meses = new List<DateTime>();

                // The loop lists the first day of each calendar month the range touches: a range
                // from the 20th of one month to the 5th of two months later gives three entries.
                for (DateTime m = new DateTime(dDesde.Year, dDesde.Month, 1); m <= dHasta; m = m.AddMonths(1)) { meses.Add(m); }

                // Local function used by both download phases. It updates the progress text on the
                // UI thread, runs each blocking monthly download on a pool thread and appends its
                // records to the shared aeat list. Months are downloaded one after another.
                async System.Threading.Tasks.Task DescargarMeses(IEnumerable<DateTime> lista)
                {
                    foreach (DateTime m in lista)
                    {
                        txtResumenCuadreSII.Text = string.Format("Descargando de la AEAT el libro de {0} de {1:MM/yyyy}…",
                            emitidas ? "emitidas" : "recibidas", m);
                        aeat.AddRange(await System.Threading.Tasks.Task.Run(() =>
                            Aplicacion.SII.ConsultaLibrosSII.DescargarPeriodo(emitidas, cifEmpresa, nombre, m.Year, m.Month, cert)));
                    }
                }

                // Every month of the range is downloaded before this application's records are
                // read.
                await DescargarMeses(meses);

                txtResumenCuadreSII.Text = "Leyendo los pies de IVA de Solrelor…";
                // The book type is sent as 0 for issued and 1 for received, with the same CIF and
                // whole-day range used for the AEAT download.
                var filtro = new BelteFen.FiltroCuadreSIIRequest
                {
                    Cif_SII = cifEmpresa,
                    TipoLibro = emitidas ? 0 : 1,
                    FechaInicio = dDesde,
                    FechaFin = dHasta
                };

                // Lo que declara esta aplicación, por documento.
                var pies = await System.Threading.Tasks.Task.Run(() => OAS.Uow.Registro_SII.GetPiesIvaCuadreSII(filtro));
                // A null result counts as an empty list, so the comparison still runs and reports
                // only AEAT records.
                var piesDoc = (pies != null) ? pies.ToList() : new List<BelteFen.DTO_PIE_IVA_CUADRE_SII>();

                // Documentos de la AEAT que no están entre los leídos: se vuelven a pedir incluyendo sus claves.
                var clavesFaltan = Aplicacion.SII.CuadreSII.ClavesQueFaltan(aeat, piesDoc, emitidas, dDesde, dHasta);
                // When AEAT documents are missing from the first read, the same filter is queried
                // again with ClavesExtra set. A non-null result replaces piesDoc entirely; a null
                // one keeps the first read.
                if (clavesFaltan.Count > 0)
                {
                    filtro.ClavesExtra = clavesFaltan;
                    var piesExtra = await System.Threading.Tasks.Task.Run(() => OAS.Uow.Registro_SII.GetPiesIvaCuadreSII(filtro));
                    if (piesExtra != null) { piesDoc = piesExtra.ToList(); }
                }

                // The comparison works on the whole aeat list and the application's footers for
                // the same book and range.
                var res = Aplicacion.SII.CuadreSII.Comparar(aeat, piesDoc, emitidas, dDesde, dHasta);

                // 2) Si el cuadre deja registros de Solrelor en meses distintos de los ya descargados, se baja también
                //    la AEAT de esos meses (máximo 12) y se repite.
                var mesesExtra = Aplicacion.SII.CuadreSII.MesesAdicionales(res, piesDoc, meses, 12);
                // Extra months, at most 12, are downloaded into the same aeat list and added to
                // meses, so the summary lists them too. The comparison is then run again with the
                // same piesDoc, which is not read again.
                if (mesesExtra.Count > 0)
                {
                    await DescargarMeses(mesesExtra);
                    meses.AddRange(mesesExtra);
                    res = Aplicacion.SII.CuadreSII.Comparar(aeat, piesDoc, emitidas, dDesde, dHasta);
                }

                // The grid binds to the rows of the last comparison.
                DataGridCuadreSII.DataContext = res.Filas;

                // The fixed array sets the display order; states with no documents are skipped.
                // DocumentosPorEstado holding 120 "Cuadra" and 3 "Solo en la AEAT" gives "Cuadra:
                // 120 · Solo en la AEAT: 3".
                string[] ordenEstados = { "Cuadra", "Importes distintos", "Solo en Solrelor", "Solo en la AEAT", "Otro periodo", "Anulada en la AEAT" };
                string resumenEstados = string.Join(" · ", ordenEstados.Where(res.DocumentosPorEstado.ContainsKey)
                    .Select(est => string.Format("{0}: {1:N0}", est, res.DocumentosPorEstado[est])));

                // The summary has three lines: book, range, company and the test warning if any;
                // record counts with the cancelled AEAT records noted when there are some, plus
                // the consulted months sorted; and the per-state document counts.
                txtResumenCuadreSII.Text =
                    string.Format("{0} del {1:dd/MM/yyyy} al {2:dd/MM/yyyy} — {3}",
                        emitidas ? "Emitidas" : "Recibidas", dDesde, dHasta, nombre)
                    + (pruebas ? "  ⚠ ENTORNO DE PRUEBAS DE LA AEAT" : "")
                    + Environment.NewLine
                    + string.Format("AEAT: {0:N0} registros", res.RegistrosAEAT)
                    + (res.AnuladosAEAT > 0 ? string.Format(" (y {0:N0} anulados, que no se comparan)", res.AnuladosAEAT) : "")
                    + string.Format(" · Solrelor: {0:N0} documentos", res.DocumentosSolrelor)
                    + " · Meses consultados en la AEAT: " + string.Join(", ", (from x in meses orderby x select x.ToString("MM/yyyy")))
                    + Environment.NewLine + "Documentos → " + resumenEstados;
            }
            catch (Exception ex)
            {
                // A failure in any step is written to the summary line and also shown in a message
                // box, and the grid stays empty.
                txtResumenCuadreSII.Text = "No se ha podido hacer el cuadre: " + ex.Message;
                System.Windows.MessageBox.Show("No se ha podido hacer el cuadre con el SII." + Environment.NewLine + Environment.NewLine + ex.Message, "Cuadre con el SII", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            finally
            {
                // Runs on success and on failure, re-enabling the screen after the early
                // validation and certificate returns have been passed.
                this.BB.IsEnabled = true;
                this.Cursor = null;
            }
        }

        #endregion

    }

}
