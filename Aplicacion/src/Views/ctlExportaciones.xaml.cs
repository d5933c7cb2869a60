/*
 * Collects export options from this WPF control's checkboxes, date editors, series multi-select,
 * combos and text boxes. It packs them into an ExportacionesOpcionesDTO and passes them to an
 * ExportacionesModel. The export button is disabled when an export starts and is re-enabled only
 * when the model raises ProcesoTerminadoEvent. RefrescaFormularioSeleccion, a routed-event
 * handler, enables or disables the option panels and reloads the series list from the checked
 * document types. The standard toolbar commands of IFormControl do nothing here, and OnClose
 * releases the model.
 */
using System.Linq;
using System.Collections.Generic;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Controls;
using Globales;
using Infragistics.Controls.Editors;
using Aplicacion.Services;
using Aplicacion.Model;

namespace Aplicacion.Views
{
    public partial class ctlExportaciones : UserControl, IFormControl
    {
        string _menuName;
        /// <summary>
        /// Each assignment notifies ESTADO through EstadoCambiado, even when the value is
        /// unchanged.
        /// </summary>
        public string MenuName { get { return _menuName; } set { _menuName = value; ESTADO.EstadoCambiado(); } }

        /// <summary>
        /// MenuName is set first, so ESTADO is notified before the security rules for the menu are
        /// applied.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Initialized at declaration, so it already exists before the constructor or the MenuName
        /// setter uses it.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        private ExportacionesModel Model;
        
        public ctlExportaciones()
        {
            Model = new ExportacionesModel();

            this.InitializeComponent();
            
            // All six main toolbar buttons are turned off. ControlActivado repeats this call each
            // time the control is activated.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);

            // The subscription comes after InitializeComponent, so btnExportar exists by the time
            // the handler runs.
            Model.ProcesoTerminadoEvent += new EventHandler(Model_ProcesoTerminadoEvent);
        }

        /// <summary>
        /// Undoes the disabling done in btnExportar_Click once the model reports the process has
        /// finished.
        /// </summary>
        private void Model_ProcesoTerminadoEvent(object sender, EventArgs e)
        {
            this.btnExportar.IsEnabled = true;
        }

        /// <summary>
        /// The toolbar commands from here through ImprimirGrid, and IniciaDatos, have empty bodies
        /// because this screen has no records to edit or print.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }

        public void Editar(object sender, ExecutedRoutedEventArgs e) { }

        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        public void IniciaDatos() { }

        public void ControlActivado()
        {
            //ACTUALIZA LOS BOTONES ESTANDAR:
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        public void OnClose()
        {
            // The model gets its own OnClose before the reference is dropped.
            Model.OnClose();
            Model = null;
        }

        private void btnRutaDestino_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
            System.Windows.Forms.DialogResult dialogResult = dialog.ShowDialog();
            // Only an OK result changes the path. Cancelling leaves the earlier text in
            // txtRutaDestino unchanged.
            if (System.Windows.Forms.DialogResult.OK == dialogResult)
            {
                string strSelectedPath = dialog.SelectedPath;
                this.txtRutaDestino.Text = strSelectedPath;
            }
        }

        private void btnExportar_Click(object sender, RoutedEventArgs e)
        {
            // Only an empty path is rejected here. Any other text is passed on as typed.
            if (!string.IsNullOrEmpty(this.txtRutaDestino.Text))
            {
                // GetValueOrDefault(false) maps an unchecked or indeterminate (null) checkbox to
                // false. Empty date editors become an open range through getFechaDesde and
                // getFechaHasta.
                ExportacionesOpcionesDTO exportarOpciones = new ExportacionesOpcionesDTO() { CarpetaDestino = this.txtRutaDestino.Text,
                    Personas = this.chkPersonas.IsChecked.GetValueOrDefault(false),
                    PersonasAgrupaciones = this.chkPersonasAgrupaciones.IsChecked.GetValueOrDefault(false),
                    PersonasArticulos = this.chkPersonasArticulos.IsChecked.GetValueOrDefault(false),
                    PersonasCamposLibres = this.chkPersonasCamposLibres.IsChecked.GetValueOrDefault(false),
                    PersonasCodigosReparto = this.chkPersonasCodigosReparto.IsChecked.GetValueOrDefault(false),
                    PersonasContactosCargos = this.chkPersonasContactos.IsChecked.GetValueOrDefault(false),
                    PersonasCuentasContables = this.chkPersonasCuentas.IsChecked.GetValueOrDefault(false),
                    PersonasDescuentos = this.chkPersonasDescuentos.IsChecked.GetValueOrDefault(false),
                    PersonasGruposContables = this.chkPersonasGruposContables.IsChecked.GetValueOrDefault(false),
                    PersonasGruposDto = this.chkPersonasGruposDto.IsChecked.GetValueOrDefault(false),
                    PersonasImpuestosExcluidos = this.chkPersonasImpuestosExcluidos.IsChecked.GetValueOrDefault(false),
                    PersonasTarifasArticuloPersona = this.chkPersonasTarifasArticulo.IsChecked.GetValueOrDefault(false),
                    PersonasCuentasBancoEmpresa = this.chkPersonasCuentasBancoEmpresa.IsChecked.GetValueOrDefault(false),
                    Articulos = this.chkArticulos.IsChecked.GetValueOrDefault(false),
                    AlbaranesVenta = this.chkAlbaranes.IsChecked.GetValueOrDefault(false),
                    FacturasVenta = this.chkFacturas.IsChecked.GetValueOrDefault(false),
                    AlbaranesCompra = this.chkAlbaranesCompra.IsChecked.GetValueOrDefault(false),
                    FacturasCompra = this.chkFacturasCompra.IsChecked.GetValueOrDefault(false),
                    FacturasSimplificadas = this.chkFacturasSimplificadas.IsChecked.GetValueOrDefault(false),
                    FincasConSocios = this.chkFincasConSocios.IsChecked.GetValueOrDefault(false),
                    FechaDesde = this.getFechaDesde(),
                    FechaHasta = this.getFechaHasta(),
                    AlbaranesCosecha = this.chkAlbaranesCosecha.IsChecked.ToBool(),
                    IdFincaEmpiezaPor = this.txtIdFincaEmpiezaPor.Text,
                    TipoSeccion = this.txtTipoSeccion.Text
                };

                exportarOpciones.Series = this.GetSeries();
                // Seccion and Campaña stay null when nothing is selected in the combo or the item
                // is not of the expected DTO type.
                exportarOpciones.Seccion = (cboSeccion.SelectedItem as SeccionesDto)?.Codigo;
                exportarOpciones.Campaña = (cboCampaña.SelectedItem as CampañasDto)?.Codigo;

                // The button stays disabled until ProcesoTerminadoEvent, so a second export cannot
                // be started from this button while one is running.
                this.btnExportar.IsEnabled = false;
                Funciones.DoEvents();
                Model.Exportar(exportarOpciones);
                Funciones.DoEvents();
            }
            else
            {
                // With no destination folder, nothing is exported and the error is shown through
                // the application's message list.
                LiteralList appMsg = new LiteralList();
                appMsg.AddError("Indique una carpeta de destino");
                MyAppCommands.ShowAllMessages(appMsg);
            }

        }
        
        /// <summary>
        /// A null, DBNull or non-DateTime value gives DateTime.MinValue, so a blank start date puts
        /// no lower limit on the range.
        /// </summary>
        private DateTime getFechaDesde()
        {
            if (this.txtFechaDesde.Value == null ||
                this.txtFechaDesde.Value == DBNull.Value || 
                (this.txtFechaDesde.Value is DateTime) == false)
                return DateTime.MinValue;
            else
                return (DateTime)this.txtFechaDesde.Value;
        }

        /// <summary>
        /// Mirrors getFechaDesde but falls back to DateTime.MaxValue, so a blank end date puts no
        /// upper limit on the range.
        /// </summary>
        private DateTime getFechaHasta()
        {
            if (this.txtFechaHasta.Value == null ||
                this.txtFechaHasta.Value == DBNull.Value ||
                (this.txtFechaHasta.Value is DateTime) == false)
                return DateTime.MaxValue;
            else
                return (DateTime)this.txtFechaHasta.Value;
        }

        public void setSeriesDisponibles(string serieTipoDoc)
        {
            // Each call builds a new list and replaces cboSeries.ItemsSource, so the last call
            // decides which series are offered.
            var ListaSeries = new List<SerieNumero>();

            // Only the codes AV, FV, FS, PR, PV, CV and AL load anything. Any other code, such as
            // AC or FC, leaves the list empty.
            if (serieTipoDoc == "AV") //Albaranes ventas
            {
                // The series code goes into Serie and its description into Auxiliar, which are the
                // two values the combo can show.
                ListaSeries.AddRange(OAS.colSeriesAlbaranesVenta.Select(x => new SerieNumero() { SerieTipoDoc = "AV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "FV") //Facturas Ventas
            {
                ListaSeries.AddRange(OAS.colSeriesFacturasVenta.Select(x => new SerieNumero() { SerieTipoDoc = "FV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }
          
            if (serieTipoDoc == "FS") //Facturas Ventas simplificadas
            {
                ListaSeries.AddRange(OAS.colSeriesFactVentaSimpl.Select(x => new SerieNumero() { SerieTipoDoc = "FS", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "PR") //Presupuestos ventas
            {
                ListaSeries.AddRange(OAS.colSeriesPresupuestosVenta.Select(x => new SerieNumero() { SerieTipoDoc = "PR", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "PV") //Pedidos Ventas
            {
                ListaSeries.AddRange(OAS.colSeriesPedidosVenta.Select(x => new SerieNumero() { SerieTipoDoc = "PV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "CV") //Contratos ventas
            {
                ListaSeries.AddRange(OAS.colSeriesContratosVenta.Select(x => new SerieNumero() { SerieTipoDoc = "CV", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }

            if (serieTipoDoc == "AL") // Albaranes de Liquidación
            {
                ListaSeries.AddRange(OAS.colSeriesAlbLiq.Select(x => new SerieNumero() { SerieTipoDoc = "AL", Serie = x.Serie, Auxiliar = x.Descripcion }));
            }


            //Asignamos todos los valores al combo
            this.cboSeries.ItemsSource = ListaSeries;
            // The series panel is enabled even when the list is empty.
            this.stackSeries.IsEnabled = true;
        }

        /// <summary>
        /// Resets the panels to their defaults first: the person tab, series and farms are disabled
        /// and dates are enabled. Each checked box then adjusts that state.
        /// </summary>
        private void RefrescaFormularioSeleccion(object sender, RoutedEventArgs e)
        {
            this.tabOpcionesPersonas.IsEnabled = false;

            this.stackSeries.IsEnabled = false;
            this.stackFechas.IsEnabled = true;

            this.stackFincas.IsEnabled = false;

            if (this.chkPersonas.IsChecked.ToBool())
            {
                // Persons and articles are exported without a date range, so either box turns the
                // date panel off.
                this.stackFechas.IsEnabled = false;
                this.tabOpcionesPersonas.IsEnabled = true;
            }
            if (this.chkArticulos.IsChecked.ToBool())
            {
                this.stackFechas.IsEnabled = false;
            }
            
            // The calls run in the order AC, AV, AL, FV, FC, AC, AC, and each call replaces the
            // list. For example, with Albaranes and Facturas checked the FV series remain. If
            // AlbaranesCompra is also checked, the final AC call leaves the list empty.
            if (this.chkAlbaranesCompra.IsChecked.ToBool())
            {
                setSeriesDisponibles("AC");
            }
            if (this.chkAlbaranes.IsChecked.ToBool())
            {
                setSeriesDisponibles("AV");
            }
            if (this.chkAlbaranesCosecha.IsChecked.ToBool())
            {
                setSeriesDisponibles("AL");
            }
            if (this.chkFacturas.IsChecked.ToBool())
            {
                setSeriesDisponibles("FV");
            }

            if (this.chkFacturasCompra.IsChecked.ToBool())
            { 
                setSeriesDisponibles("FC");
            }

            if (this.chkAlbaranesCompra.IsChecked.ToBool())
            {
                setSeriesDisponibles("AC");
            }

            //Selección SERIE 
            if (this.chkAlbaranesCompra.IsChecked.ToBool())
            {
                setSeriesDisponibles("AC");
            }

            // The farm filter (IdFincaEmpiezaPor, TipoSeccion) is enabled only when farms with
            // partners are exported.
            if (this.chkFincasConSocios.IsChecked.ToBool())
            {
                this.stackFincas.IsEnabled = true;
            }

        }

        /// <summary>
        /// Returns the Serie codes of the selected combo items and skips anything that is not a
        /// SerieNumero. With no selection, it returns an empty list rather than null.
        /// </summary>
        private List<string> GetSeries()
        {
            var series = new List<string>();
            foreach (var serie in this.cboSeries.SelectedItems)
            {
                if (serie is SerieNumero)
                {
                    SerieNumero serieSeleccionada = serie as SerieNumero;
                    series.Add(serieSeleccionada.Serie);
                }
            }
            return series;
        }
    }
}
