/*
 * Shows a month of calendar data for selected operarios and perfiles, driven by a month and year
 * picked in two combo boxes. getCondicion turns that pick into a first-to-last-day date range.
 * Buscar passes the range to the view model, which loads the data, projects it into the calendar
 * and groups it, and then copies the resulting calendars into the schedule's first calendar group.
 * Ticking rows in the operario and perfil lists or grids calls PasarACalendario again, so the
 * calendar follows the ticks. Printing sends the same range plus the ticked codes and ids to the
 * monthly print routine, and a change flag set by activity events prompts to save on close.
 */
namespace Aplicacion.Views
{
    using Aplicacion.Controls;
    using Aplicacion.ViewModel;
    using BelteFen;
    using Globales;
    using Infragistics.Controls.Schedules;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.WordWriter;
    using Infragistics.Windows.Reporting;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    public partial class ctlCalendarioOperarioMes : UserControl, IFormControl, Aplicacion.Interfaces.IMantenimientos, Aplicacion.Interfaces.IFormDatos, IFormControlBarraPrincipal
    {
        #region Atributos y Propiedades
        /// <summary>
        /// Only written through MenuName, whose setter also notifies ESTADO.
        /// </summary>
        private string _menuName;
        /// <summary>
        /// Set by ActivitiesChanged; CheckIfHasChangesAndUpdate reads it on close to decide whether
        /// to ask about saving.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Assigned when the control loads; shown to the user and opened when a Word export ends.
        /// </summary>
        private string _fileName;
        private string _basePath;
        /// <summary>
        /// Backing field for ViewModelCalendar, which creates the view model lazily.
        /// </summary>
        private CalendarioOperarioMesViewModel _ViewModelCalendar;

        /// <summary>
        /// The setter stores the name before calling EstadoCambiado, so ESTADO is notified only
        /// after the new name is in place.
        /// </summary>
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
        /// The assignment runs through the MenuName setter, so ESTADO gets EstadoCambiado before
        /// AplicaSeguridad for the same name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        private string Representante { get; set; }
        private int Month { get; set; }
        private int Year { get; set; }

        public CalendarioOperarioMesViewModel ViewModelCalendar
        {
            // Created on first read; after OnClose sets it to null, the next read builds a fresh,
            // empty view model.
            get { return _ViewModelCalendar ?? (_ViewModelCalendar = new CalendarioOperarioMesViewModel()); }
            set { _ViewModelCalendar = value; }
        }
        /// <summary>
        /// Maintenance state built with all seven flags false; MenuName and AplicaSeguridad keep it
        /// updated.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false,
                                                                 false,
                                                                 false,
                                                                 false,
                                                                 false,
                                                                 false,
                                                                 false);
        #endregion

        public ctlCalendarioOperarioMes()
        {
            // In the designer the constructor returns before InitializeComponent, so no elements
            // or handlers exist there.
            if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this)) return;

            InitializeComponent();
            // The Loaded handler expands the visits grid and sets the export file path, both of
            // which need the loaded control.
            Loaded += WordExportStyling_Loaded;
            UsersDto usuarioActivo = OAS.colUsuarios.FirstOrDefault(x => x.Usuario_beldedex == OAS.Usuari.Id_usuario);
        }

        #region GUI Behaviours

        void WordExportStyling_Loaded(object sender, RoutedEventArgs e)
        {
            xamDatagridVisitas.Records.ExpandAll(true);
            // Path where you want to get exported Document.
            _fileName = Path.GetTempPath() + "WordExportedTempFile.docx";
        }

        private void ViewModelCalendar_ActivityAdded(object sender, EventArgs e)
        {
            // Whenever an activity is added we need to track that changes has occurred.
            ActivitiesChanged();
        }

        private void DataManager_ActivityChanged(object sender, ActivityChangedEventArgs e)
        {
            // Whenever an activity changed we need to track that changes has occurred.
            ActivitiesChanged();
        }

        private void DataManager_ActivityRemoved(object sender, ActivityRemovedEventArgs e)
        {
            // Whenever an activity is removed we need to track that changes has occurred.
            ActivitiesChanged();
        }

        /// <summary>
        /// The single place shared by the activity handlers; it only raises the flag and never
        /// saves anything.
        /// </summary>
        private void ActivitiesChanged()
        {
            hasChanges = true;
        }
        #endregion

        #region IMantenimientos, IFormDatos
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            
        }
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
         
        }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
          
        }
        /// <summary>
        /// Builds the same date conditions as a search, so when both month and year are chosen the
        /// print gets Fecha_desde and Fecha_hasta rather than mes and año.
        /// </summary>
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            CrmCondicion condiciones = getCondicion();

            // Operario codes go into ListClientes and perfil ids into ListProyectos; only rows
            // with IsChecked set are included.
            condiciones.ListClientes.AddRange(ViewModelCalendar.Operarios.Where(x => x.IsChecked).Select(x => x.Codigo).ToList());
            condiciones.ListProyectos.AddRange(ViewModelCalendar.PerfilesJornadas.Where(x => x.IsChecked).Select(x => x.Id).ToList());

            Aplicacion.Views.Impresion.ImpresionPresencia.ImprimirCalendarioMensual(condiciones);
        }
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Exports the visits grid using the application-wide Excel options in
            // OAS.OpcionesExcel.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.xamDatagridVisitas, OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Enfoca()
        {

        }
        /// <summary>
        /// Month defaults to today's month; the year combo offers only the previous, current and
        /// next year, each as a pair whose key and value are both the year.
        /// </summary>
        public void IniciaDatos()
        {
            this.cboMes.ItemsSource = EnumColecciones.ColMeses;
            this.cboMes.SelectedItem = EnumColecciones.ColMeses.FirstOrDefault(x => x.Mes == DateTime.Today.Month);

            int iAño= DateTime.Today.Year;
            List<KeyValuePair<int, int>> colAño = new List<KeyValuePair<int, int>>()
            {
                new KeyValuePair<int, int>(iAño-1,iAño-1),
                new KeyValuePair<int, int>(iAño,iAño),
                new KeyValuePair<int, int>(iAño+1,iAño+1)
            };
            this.cboAño.SelectedItem= colAño.FirstOrDefault(x => x.Key == iAño);
            this.cboAño.ItemsSource = colAño;

            // Each panel binds to a view-model collection; the operario list and grid share one
            // collection and the perfil list and grid share another, so a tick made in one view
            // shows in the other.
            Calendario.DataContext = ViewModelCalendar.Calendario;
            listOperarios.DataContext = ViewModelCalendar.Operarios;
            listPerfiles.DataContext = ViewModelCalendar.PerfilesJornadas;
            DataGridOperarios.DataContext = ViewModelCalendar.Operarios;
            DataGridPerfiles.DataContext = ViewModelCalendar.PerfilesJornadas;
        }

        public void ControlActivado()
        {
            // Of the main toolbar buttons, only printing is enabled for this control.
            OAS.BotonesBarraPrincipal(nuevo: false,
                                      editar:   false,
                                      borrar: false,
                                      duplicar: false,
                                      guardar: false,
                                      cancelar: false,
                                      imprimir: true);
        }

        /// <summary>
        /// The save prompt runs first; then the view model and data context are dropped.
        /// </summary>
        public void OnClose()
        {
            CheckIfHasChangesAndUpdate();
            ViewModelCalendar = null;
            this.DataContext = null;
        }
        #endregion

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            this.Buscar();
        }

        /// <summary>
        /// Returns a condition holding either a date range or the raw mes and año: a range only
        /// when both combos have a usable selection, otherwise whichever of the two was found.
        /// </summary>
        private CrmCondicion getCondicion()
        {
            var condiciones = new CrmCondicion();

           
            if (cboMes.SelectedItem != null)
            {
                // The as cast with ?. leaves mes null when the selected item is not a
                // MesDescripcion.
                condiciones.mes = (cboMes.SelectedItem as MesDescripcion)?.Mes;
            }

            // The type test comes first because KeyValuePair is a struct, and unboxing a null or
            // other selection would throw.
            if (cboAño.SelectedItem is KeyValuePair<int, int>)
            {
                condiciones.año = ((KeyValuePair<int, int>)cboAño.SelectedItem).Key;
            }

            // Example: mes 2 and año Y give Fecha_desde on the 1st of February of Y and
            // Fecha_hasta from Funciones.UltimoDiaMes; mes and año are then cleared so only the
            // range is passed on.
            if (condiciones.mes != null && condiciones.año != null)
            {
                DateTime fecha_desde = new DateTime(condiciones.año.ToInt(), condiciones.mes.ToInt(), 1);
                DateTime fecha_hasta = Funciones.UltimoDiaMes(fecha_desde);
                condiciones.Fecha_desde = fecha_desde;
                condiciones.Fecha_hasta = fecha_hasta;
                condiciones.año = null;
                condiciones.mes = null;
            }

            return condiciones;
        }

        /// <summary>
        /// Order matters: the view model must load, project and group before its Calendars are
        /// copied into the schedule.
        /// </summary>
        private void Buscar()
        {
            CrmCondicion condiciones = getCondicion();

            this.ViewModelCalendar.Buscar(condiciones);
            this.ViewModelCalendar.PasarACalendario();
            this.ViewModelCalendar.Calendario.Agrupar();
            
            // Expects the data manager to already hold at least one calendar group; index 0 throws
            // if there is none.
            CalendarGroup grupo = this.Calendario.DataManager.CalendarGroups[0];
            // Clearing first keeps calendars from an earlier search from staying beside the new
            // ones.
            grupo.Calendars.Clear();
            foreach (var resource in this.ViewModelCalendar.Calendario.Calendars)
            {
                grupo.Calendars.Add(resource);
            }

        }
        #region Calendar
        /// <summary>
        /// Checks if has changes and prompts that are lost if not saved.
        /// </summary>
        private void CheckIfHasChangesAndUpdate()
        {
            // With no recorded change, closing goes ahead without any prompt.
            if (!hasChanges)
            {
                return;
            }

            // Answering No discards the changes with no further action; Yes calls the private
            // Guardar.
            if (MessageBox.Show("Hay datos por guardar, si no lo hace se perderán. ¿Guardar cambios?", "Atención", MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
            {
                Guardar();
            }
        }

        private void SetDataCalendar(string representante, int año, int mes)
        {
        }

        private void AddCalendarAndAppointments()
        {
        }
        #endregion

        #region Guardar
        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            Guardar();
        }

        private void Guardar()
        {
        }

        #endregion

        #region Imprimir
        private void btnImprimir_Click(object sender, RoutedEventArgs e)
        {
            // Prints the visits grid as a visual section of an Infragistics report.
            Report report = new Report();
            EmbeddedVisualReportSection dataPresenterReportSection = new EmbeddedVisualReportSection(xamDatagridVisitas);
            report.Sections.Add(dataPresenterReportSection);
            report.Print(true, false);
        }

        /// <summary>
        /// Asks whether to open the exported file; a failure to start it is caught and only shown
        /// as a warning.
        /// </summary>
        private void DataPresenterWordWriter_ExportEnded(object sender, ExportEndedEventArgs e)
        {
            if (MessageBox.Show("Fichero '" + _fileName + "' generado Correctamente. ¿Abrir?", "Abrir fichero", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                try
                {
                    System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
                    myProcess.StartInfo.FileName = _fileName;
                    myProcess.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        #endregion

        #region Aux
        /// <summary>
        /// Find Visual Parent of type
        /// </summary>
        public static T FindParent<T>(DependencyObject child) where T : DependencyObject
        {
            DependencyObject parentObject = VisualTreeHelper.GetParent(child);
            if (parentObject == null) return null;
            T parent = parentObject as T;
            if (parent != null)
            {
                return parent;
            }

            return FindParent<T>(parentObject);
        }

        public void Busqueda()
        {
        }

        public void ConfiguraBarraHerramientas()
        {
        }

        public void SetBBValue(ushort nPag)
        {
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
        }

        #endregion

        /// <summary>
        /// The checks are independent ifs, not else-ifs, so if several buttons were checked the
        /// last matching one in this order would set the view mode.
        /// </summary>
        private void ComprobarTipoCalendario(object sender, RoutedEventArgs e)
        {
            if (this.rbMensual.IsChecked.ToBool())
            {
                this.Calendario.CurrentViewMode = OutlookCalendarViewMode.MonthView;
            }
            if (this.rbSemanal.IsChecked.ToBool())
            {
                this.Calendario.CurrentViewMode = OutlookCalendarViewMode.DayViewWorkWeek;
            }
            if (this.rbDiario.IsChecked.ToBool())
            {
                this.Calendario.CurrentViewMode = OutlookCalendarViewMode.DayViewDay;
            }

            if (this.rbSemanal2.IsChecked.ToBool())
            {
                this.Calendario.CurrentViewMode = OutlookCalendarViewMode.ScheduleViewWorkWeek;
            }
            if (this.rbDiario2.IsChecked.ToBool())
            {
                this.Calendario.CurrentViewMode = OutlookCalendarViewMode.ScheduleViewDay;
            }
        }

        private void listOperarios_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void listPerfiles_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Any tick change re-projects the checked operarios and perfiles into the calendar.
        /// </summary>
        private void ComprobarChecks(object sender, RoutedEventArgs e)
        {
            ViewModelCalendar.PasarACalendario();
        }

        private void DataGridOperarios_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            ViewModelCalendar.PasarACalendario();
        }

        private void DataGridPerfiles_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            ViewModelCalendar.PasarACalendario();
        }

        /// <summary>
        /// Touches only the records that pass the grid's current filter, then rebuilds the calendar
        /// once after the loop instead of once per record.
        /// </summary>
        private void chkMDFPerfiles_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach(var iii in DataGridPerfiles.RecordManager.GetFilteredInDataRecords())
            {
                (iii.DataItem as BelteFen.Perfiles_jornadasDto).IsChecked = false;
            }
            ViewModelCalendar.PasarACalendario();
        }

        private void chkMDFPerfiles_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (var iii in DataGridPerfiles.RecordManager.GetFilteredInDataRecords())
            {
                (iii.DataItem as BelteFen.Perfiles_jornadasDto).IsChecked = true;
            }
            ViewModelCalendar.PasarACalendario();
        }

        /// <summary>
        /// Same filtered unmark as for perfiles, applied to the operarios grid.
        /// </summary>
        private void chkDMFOperarios_DesMarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (var iii in DataGridOperarios.RecordManager.GetFilteredInDataRecords())
            {
                (iii.DataItem as BelteFen.OperariosDto).IsChecked = false;
            }
            ViewModelCalendar.PasarACalendario();
        }

        private void chkDMFOperarios_MarcarFiltrados(object sender, RoutedEventArgs e)
        {
            foreach (var iii in DataGridOperarios.RecordManager.GetFilteredInDataRecords())
            {
                (iii.DataItem as BelteFen.OperariosDto).IsChecked = true;
            }
            ViewModelCalendar.PasarACalendario();
        }
    }
}
