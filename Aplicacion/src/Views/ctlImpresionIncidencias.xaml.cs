/*
 * Builds a filter screen for incident journal reports and sends the chosen filters to one of two
 * printing paths. The constructor sets the date range from the first of the current month to
 * today, creates the presenter and sets whether the internal-notes panel is enabled. When the
 * Generar button is clicked, the handler reads the dates, the selector lists, the three-state
 * radio groups and the report type. The three special journal types print through ImpresionCrm
 * with a CrmCondicion, and the other types print through ImpresorDocumentos with a parameter
 * dictionary. The radio handlers keep the grouping, page-break and internal-notes options
 * consistent with the selected report type.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Infragistics.Controls.Editors;
using Aplicacion.Presenters;
using Aplicacion.Entidades;
using Aplicacion.LogicaNegocios;
using Aplicacion.Controls;
using Globales;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImpresionIncidencias.xaml
    /// </summary>
    public partial class ctlImpresionIncidencias : UserControl, IFormControl, IFormControlBarraPrincipal
    {

        #region Control Propiedades

        /// <summary>
        /// Backing field for MenuName.
        /// </summary>
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // The value is stored before ESTADO is notified, so handlers of the state change
            // already see the new name.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Assigning MenuName raises EstadoCambiado first, and only then does ESTADO apply the
        /// security for that menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Initialized at declaration so it already exists the first time the MenuName setter runs.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        /// <summary>
        /// Presenter que gobierna este control
        /// </summary>
        private ImpresionIncidenciasPresenter Presenter;

        #endregion

        #region Constructor
        
        /// <summary>
        /// Constructor de la clase ctlImpresionIncidencias
        /// </summary>
        public ctlImpresionIncidencias()
        {
            // Required to initialize variables
            InitializeComponent();           

            // Seteamos el día de inicio del diario a 1 del mes actual
            int dia = DateTime.Today.Day - 1;
            // Subtracting Day - 1 days lands on the first of the month: on the 17th, dia is 16 and
            // the result is the 1st. On the 1st itself, dia is 0 and the date is unchanged.
            txtFechaDesde.Value = DateTime.Today.AddDays(-dia);

            // Seteamos el día de fin del diario al día actual
            txtFechaHasta.Value = DateTime.Today;

            // Inicializar las variables          
            this.Presenter = new ImpresionIncidenciasPresenter(this);

            // activa/desactiva el grid de Notas Internas en función de qué informe es
            RefrescagrNotasInternas();
        }

        #endregion

        #region implementar IFormControl

        /// <summary>
        /// Implementación del botón Guardar de la IFormControl
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }


        /// <summary>
        /// Implementación del botón Cancelar de la IFormControl
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }


        /// <summary>
        /// Implementación del botón Nuevo de la IFormControl
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Implementación del botón Duplicar de la IFormControl
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        /// <summary>
        /// Implementación del botón Editar de la IFormControl
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Implementación del botón Borrar de la IFormControl
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Implementación del botón Imprimir de la IFormControl
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ExecutedRoutedEventArgs</param>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// The export and grid-print commands do nothing in this control.
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }


        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }


        /// <summary>
        /// Implementación de Set Focus
        /// </summary>
        public void Enfoca()
        {
        }


        /// <summary>
        /// Caps each of the five selector controls at 120 below this control's MaxHeight. If
        /// MaxHeight is left at WPF's default of infinity, the caps stay infinite.
        /// </summary>
        public void IniciaDatos()
        {
            UCPersonasTags.MaxHeight = UCDepartamentos.MaxHeight = UCProyectos.MaxHeight = UCTiposIncidencia.MaxHeight = UCUsers.MaxHeight = this.MaxHeight - 120;
        }
        #endregion

        #region implementar IFormControlBarraPrincipal
        public void ControlActivado()
        {
            // Hides the six main-bar buttons; the report is started from this control's own
            // Generar button.
            OAS.BotonesBarraPrincipal(guardar_visibilidad: false, nuevo_visibilidad: false, cancelar_visibilidad: false, editar_visibilidad: false, borrar_visibilidad: false
                , imprimir_visibilidad: false
            );
        }
        #endregion

        /// <summary>
        /// UCPersonasTags gets its own OnClose, while the other four selectors have their ViewModel
        /// and DataContext cleared.
        /// </summary>
        public void OnClose()
        {
            UCPersonasTags.OnClose();
            UCDepartamentos.ViewModel = null;
            UCProyectos.ViewModel = null;
            UCTiposIncidencia.ViewModel = null;
            UCUsers.ViewModel = null;
            UCDepartamentos.DataContext = null;
            UCProyectos.DataContext = null;
            UCTiposIncidencia.DataContext = null;
            UCUsers.DataContext = null;
        }

        #region IFormControlMultiple

        private void btnGenerar_Click_1(object sender, RoutedEventArgs e)
        {            
            // An empty or non-date field gives MinValue for Desde and MaxValue for Hasta.
            DateTime fechaDesde = getFechaDesde();
            DateTime fechaHasta = getFechaHasta();

            // Moves Hasta to 23:59:59 so that incidents during the last day fall inside the range;
            // a Hasta at midnight becomes 23:59:59 of that same day. MaxValue is left alone
            // because adding time to it would throw an ArgumentOutOfRangeException.
            fechaHasta = fechaHasta == DateTime.MaxValue ? fechaHasta : fechaHasta.Add(new TimeSpan(23, 59, 59));

            // The customer list is always sent as it is, with no all-checked shortcut.
            List<string> lstCodigoCliente = UCPersonasTags.ListCodigosPersona;
            // When every entry of a selector is checked, null is sent instead of the full list of
            // codes.
            List<int> lstCodigoUser = UCUsers.AreAllMembersChecked ? null : UCUsers.ListCodigosUsers;
            List<string> lstCodigoTipoIncidencia = UCTiposIncidencia.AreAllMembersChecked ? null : UCTiposIncidencia.ListCodigosTipoIncidencia;
            List<string> lstCodigoProyecto = UCProyectos.AreAllMembersChecked ? null : UCProyectos.ListCodigosProyecto;
            List<int> lstCodigoDepartamento = UCDepartamentos.AreAllMembersChecked ? null : UCDepartamentos.ListCodigosDepartamento;

            // Three states: SI, NO, or NULL when neither radio button is checked.
            SiNoEnum SiNo_Cerrado = rbCerradoSi.IsChecked == true ? SiNoEnum.SI : rbCerradoNo.IsChecked == true ? SiNoEnum.NO : SiNoEnum.NULL;

            SiNoEnum finVisita = rbVisitaSi.IsChecked == true ? SiNoEnum.SI : rbVisitaNo.IsChecked == true ? SiNoEnum.NO : SiNoEnum.NULL;

            // FACTURADO is the fallback whenever neither of the other two radio buttons is
            // checked.
            TipoTiempoIncidenciasEnum orden = rbRealFacturado.IsChecked == true ? TipoTiempoIncidenciasEnum.REAL_FACTURADO : rbSoloReal.IsChecked == true ? TipoTiempoIncidenciasEnum.REAL : TipoTiempoIncidenciasEnum.FACTURADO;

            // The cast relies on the enum's underlying values: 1 when project grouping is
            // selected, otherwise 0.
            Impresion.DiarioIncidenciasAgrupacionEnum agrupacion = (Impresion.DiarioIncidenciasAgrupacionEnum)(rbAgrupacionProyecto.IsChecked.GetValueOrDefault() ? 1 : 0);
            bool BSaltoPorProyecto = chkSaltoProyecto.IsChecked.GetValueOrDefault(false);

            // Starts as diario_paginado, and each check that follows overrides it. If several
            // radio buttons were checked, the last one in this order would win.
            TipoInformeIncidenciasEnum gridType = TipoInformeIncidenciasEnum.diario_paginado;
            if (rbDiario.IsChecked.ToBool()) gridType = TipoInformeIncidenciasEnum.diario;
            if (rbDiarioNC.IsChecked.ToBool()) gridType = TipoInformeIncidenciasEnum.diarioNoCalidad;
            if (rbDiarioComercial.IsChecked.ToBool()) gridType = TipoInformeIncidenciasEnum.diarioComercial;
            if (rbDiarioMantenimientos.IsChecked.ToBool()) gridType = TipoInformeIncidenciasEnum.diarioMantenimientos;

            // Printing happens only when there are no validation errors; otherwise the pending
            // messages are shown.
            if (!LiteralManager.HasErrors())             // Manage validation
            {
                // The non-quality, commercial and maintenance journals use the CRM printer. On
                // this path, the closed, visit, time-type, grouping and page-break choices are not
                // passed, and the internal-notes flag is passed only here.
                if ( gridType == TipoInformeIncidenciasEnum.diarioNoCalidad ||  gridType == TipoInformeIncidenciasEnum.diarioComercial ||  gridType == TipoInformeIncidenciasEnum.diarioMantenimientos)
                {
                    // Maps the report type to its record type. Given the enclosing condition, the
                    // NORMAL default is always overwritten.
                    TipoRegistroIncidencia tipoIncidencia = TipoRegistroIncidencia.NORMAL;
                    if (gridType == TipoInformeIncidenciasEnum.diarioNoCalidad) tipoIncidencia = TipoRegistroIncidencia.NO_CALIDAD;
                    if (gridType == TipoInformeIncidenciasEnum.diarioComercial) tipoIncidencia = TipoRegistroIncidencia.COMERCIAL;
                    if (gridType == TipoInformeIncidenciasEnum.diarioMantenimientos) tipoIncidencia = TipoRegistroIncidencia.MANTENIMIENTO;


                    Impresion.ImpresionCrm imp = new Impresion.ImpresionCrm();
                    CrmCondicion condicion = new CrmCondicion()
                    {
                        Fecha_desde = fechaDesde,
                        Fecha_hasta = fechaHasta,
                        ListClientes = lstCodigoCliente,
                        ListUsuarios = lstCodigoUser,
                        ListaTiposIncidencia = lstCodigoTipoIncidencia,
                        ListProyectos = lstCodigoProyecto,
                        ListaDepartamentos = lstCodigoDepartamento,
                        VerNotasInternas = chkVerNotasInternas.IsChecked.ToBool()
                    }; 
                    imp.DiarioIncidencias(condicion, tipoIncidencia);
                }
                else
                {
                    
                    // The diario and diario_paginado reports go through the document printer, with
                    // every filter packed into the dictionary built by GetDictionary.
                    Impresion.ImpresorDocumentos impresor = new Aplicacion.Views.Impresion.ImpresorDocumentos(Aplicacion.Views.Impresion.TipoImpresionBehaviorEnum.DiarioIncidencias,
                        Impresion.ImpresionDiarioIncidenciasBehavior.GetDictionary(fechaDesde, fechaHasta, lstCodigoCliente, lstCodigoUser, lstCodigoTipoIncidencia
                                , lstCodigoProyecto, lstCodigoDepartamento, finVisita, SiNo_Cerrado, gridType, orden, agrupacion, BSaltoPorProyecto
                        )
                    );
                    impresor.Imprimir(false, false, "", false);
                }
            }
            else
            {
                // Reached when LiteralManager reports errors.
                MyAppCommands.ShowAllMessages();
            }
        }

        

        /// <summary>
        /// Este método devuelve la fecha desde 
        /// </summary>
        /// <returns>Fecha desde</returns>
        private DateTime getFechaDesde()
        {
            // Null, DBNull or any non-DateTime value yields MinValue.
            if (txtFechaDesde.Value == null || txtFechaDesde.Value == DBNull.Value || !(txtFechaDesde.Value is DateTime))
                return DateTime.MinValue;
            else
                return (DateTime)txtFechaDesde.Value;
        }


        /// <summary>
        /// Este metodo nos devuelve la fecha hasta si está informada
        /// </summary>
        /// <returns>Fecha hasta si está informada</returns>
        private DateTime getFechaHasta()
        {
            // Yields MaxValue in the same cases; btnGenerar recognizes this value and skips adding
            // the end-of-day time.
            if (txtFechaHasta.Value == null || txtFechaHasta.Value == DBNull.Value || !(txtFechaHasta.Value is DateTime))
                return DateTime.MaxValue;
            else
                return (DateTime)txtFechaHasta.Value;
        }

        #endregion

        private void rbDiario_Checked(object sender, RoutedEventArgs e)
        {
            // Checked events can fire while the XAML is still loading, before grdAgrupacion
            // exists, hence the null check.
            if (grdAgrupacion != null)
            {
                // The plain journal forces no grouping and locks the grouping panel.
                rbAgrupacionSinAgrupacion.IsChecked = true;
                grdAgrupacion.IsEnabled = false;
            }
            RefrescagrNotasInternas();
        }

        private void rbDiarioPaginado_Checked(object sender, RoutedEventArgs e)
        {
            if (grdAgrupacion != null)
            {
                // Re-enables grouping without restoring any earlier grouping choice.
                grdAgrupacion.IsEnabled = true;
            }
            RefrescagrNotasInternas();
        }

        private void rbAgrupacionProyecto_Checked(object sender, RoutedEventArgs e)
        {
            // A page break per project is only offered while project grouping is selected.
            chkSaltoProyecto.IsEnabled = true;
        }

        private void rbAgrupacionProyecto_Unchecked(object sender, RoutedEventArgs e)
        {
            // Clearing the checkbox before disabling it keeps BSaltoPorProyecto false whenever
            // project grouping is off.
            chkSaltoProyecto.IsChecked = false;
            chkSaltoProyecto.IsEnabled = false;
        }

        private void rbDiarioNC_Checked(object sender, RoutedEventArgs e)
        {
            if (grdAgrupacion != null)
            {
                // Like the plain journal, the non-quality journal forces no grouping and disables
                // the grouping panel.
                rbAgrupacionSinAgrupacion.IsChecked = true;
                grdAgrupacion.IsEnabled = false;
            }
            RefrescagrNotasInternas();
        }

        /// <summary>
        /// Called from the constructor and from the report-type handlers to keep the notes panel in
        /// step with the selected report.
        /// </summary>
        private void RefrescagrNotasInternas()
        {
            // Skipped while rbDiarioNC has not been created yet during loading.
            if (rbDiarioNC != null)
            {
                // The internal-notes panel is enabled only while the non-quality journal is
                // selected.
                grNotasInternas.IsEnabled = rbDiarioNC.IsChecked.ToBool();
            }
        }
    }
}
