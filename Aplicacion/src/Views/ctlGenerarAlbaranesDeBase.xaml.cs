/*
 * Builds sales delivery notes (Alb_venta) from a base note in a two-tab wizard that shares one
 * view model. On the first tab the user sets the series and date. btnSiguiente validates them,
 * asks the view model to create the notes and moves to the second tab. btnFinalizar then saves
 * each note through the service proxy and collects what was saved. If any error was recorded, it
 * deletes the notes saved so far and shows the messages. Otherwise it reports success, disables
 * itself and can print the saved notes.
 */
using systemGlobal = Globales;
using Aplicacion.Controls;
using Aplicacion.Model;
using Aplicacion.Utilidades;
using Aplicacion.ViewModel;
using Infragistics.Windows.DataPresenter;
using BelteFen;
using CalreNix;
using Infragistics.Windows.DataPresenter.Events;
using Aplicacion.Interfaces;
using Aplicacion.Views.Impresion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using System.Windows.Input;
using Newtonsoft.Json;
using Globales;
using Aplicacion.Extensions;
using ClosedXML.Excel;
using System.Diagnostics;
using System.ComponentModel;
using Infragistics.Documents.Report;
using Infragistics.Documents.Report.Table;
using Aplicacion.Utilidades.Impresion;
using System.Runtime.CompilerServices;
using Aplicacion.MVVM;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlGenerarAlbaranesDeBase.xaml
    /// </summary>
    public partial class ctlGenerarAlbaranesDeBase : UserControl, IImportacionesIncidencias
    {
        private string _menuName;

        /// <summary>
        /// Flag object that is notified every time MenuName is assigned.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public string MenuName
        {
            get
            { return _menuName; }
            set
            {
                _menuName = value;
                // This is signalled on every assignment, even when the new name equals the old
                // one.
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Single view model used as DataContext; both tabs and all button handlers read and write
        /// its note lists.
        /// </summary>
        AlbaranesMasivosViewModel viewModel = new AlbaranesMasivosViewModel();

        public ctlGenerarAlbaranesDeBase()
        {
            InitializeComponent();

            DataContext = viewModel;

            // When the view model raises FiFacturacio, the control switches to the second tab.
            viewModel.FiFacturacio += ViewModel_FiFacturacio;
            // The series combo lists only the active sales note series that OAS holds.
            cboSerieAlbaran.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so binding and the event subscription
        /// exist before the base note's series and date are copied into the view model.
        /// </summary>
        public ctlGenerarAlbaranesDeBase(Alb_venta alb) : this()
        {
            viewModel.AlbaranBase = alb;
            viewModel.Serie = alb.Serie;
            viewModel.Fecha = alb.Fecha_hora.ToDateTime();
        }

        private void ViewModel_FiFacturacio()
        {
            TabControl1.SelectedIndex = 1;
        }

        /// <summary>
        /// Passes the percentage and the user state text to SetProgressValue. A null UserState
        /// gives null text, which is not "", so the label is set to null.
        /// </summary>
        private void ViewModel_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            SetProgressValue(e.ProgressPercentage, e.UserState?.ToString());
        }

        public void AplicaSeguridad(string menuName)
        {

        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ControlActivado()
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Finish()
        {

        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void IniciaDatos()
        {

        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {

        }

        public void OnClose()
        {
        }

        private void txtSerie_TextChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<string> e)
        {

        }

        /// <summary>
        /// Opens a query dialog over Series_facturas_venta that shows Serie and Descripcion. The
        /// condition keeps only series whose Cerrada is null or 0, and the dialog's result is
        /// returned unchanged.
        /// </summary>
        private string[] BuscarSerie()
        {
            frmConsulta fconsulta = new frmConsulta();
            string sqlSerie;
            string[] campos = { "Serie", "Descripcion" };
            string[] titulos = { "Serie", "Descripción" };


            sqlSerie = "Series_facturas_venta";

            string condicion = " AND (Cerrada IS NULL OR cerrada=0)";
            string[] devuelve = fconsulta.consulta(campos, titulos, sqlSerie, condicion);


            return devuelve;

        }

        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            ServicioClase servicio = new ServicioClase();

            // Cleared first so that the rollback and the printing below only see notes saved by
            // this run.
            viewModel.ListAlbaranesGeneradas.Clear();

            // Only when a debugger is attached, execution pauses if any note has no Divisa.
            // Outside the debugger this has no effect.
            Alb_venta alb_Venta = viewModel.ListAlbaranes.FirstOrDefault(x => x.Divisa == null);
            if (alb_Venta != null && Debugger.IsAttached)
                Debugger.Break();

            // The bar runs from 0 to the note count and advances by one per note, so 5 notes give
            // steps 1 to 5.
            PB.Maximum = viewModel.ListAlbaranes.Count();
            PB.Value = 0;
            foreach (Alb_venta item in viewModel.ListAlbaranes)
            {
                PB.Value += 1;

                // Each note is sent in a one-element list, so a failed note only adds an error and
                // the loop goes on with the rest. On success, Tag holds the saved notes.
                List<Alb_venta> lst = new List<Alb_venta>();
                lst.Add(item);

                var resultado = OAS.Servicio.Proxi.Alb_venta_UpdateHojaCargaAlbaranes(null, lst);
                if (!resultado.Estado)
                    LiteralManager.LiteralList.AddError($"Ha habido un error al guardar los Albaranes de venta - {resultado.Mensaje}");
                else
                {
                    viewModel.ListAlbaranesGeneradas.AddRange(resultado.Tag);
                }
                // Lets the UI repaint the progress bar between the blocking service calls.
                systemGlobal.Funciones.DoEvents();
            }

            if (LiteralManager.HasErrors())
            {
                if (viewModel.ListAlbaranesGeneradas.Any())
                {
                    // Rollback: a single DELETE built on Serie and Numero removes every note that
                    // was saved before or after the failures.
                    string strSql = "DELETE FROM Alb_venta " + systemGlobal.Funciones.GetAggregateListSql(viewModel.ListAlbaranesGeneradas, true, "Serie", "Numero");
                    servicio.ProxiEjecutarSql(strSql);
                }
                MyAppCommands.ShowAllMessages();
            }
            else
            {
                LiteralManager.LiteralList.Add("Albaranes guardados correctamente.");
                // Disabled so the same set cannot be saved twice. btnSiguiente enables it again
                // after regenerating.
                btnFinalizar.IsEnabled = false;
                MyAppCommands.ShowAllMessages(true);
                //Imprimir automaticamente si se ha marcado la opción de imprimir
                if (chkImprimir.IsChecked.HasValue && chkImprimir.IsChecked.Value)
                {
                    ImprimirFacturasGeneradas();
                }
            }
        }

        private void ImprimirFacturasGeneradas()
        {
            // Prints every generated note using the sales delivery note print behaviour. As the
            // inline comments say, it neither asks the user nor shows session activation.
            var imprimirUnico = new ImpresorDocumentos(TipoImpresionBehaviorEnum.AlbaranVenta, ImpresionAlbVentaBehavior.GetDictionary(viewModel.ListAlbaranesGeneradas.ToList()));
            imprimirUnico.Imprimir(/*poguntar*/ false, /*Mostrar activar sesion*/ false, "", false);
        }

        public void SetProgressValue(long valor, string toString)
        {
            PBProgreso.Value = valor;
            // Empty text keeps the previous label, so only the bar moves.
            if (toString != "")
            {
                PBText.Content = toString;
            }
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            // If validation fails, the messages are shown and the user stays on the first tab with
            // nothing generated.
            if (!viewModel.Valid()) { MyAppCommands.ShowMessages(); return; }

            btnFinalizar.IsEnabled = true;
            viewModel.CrearAlbaranesSegunAlbaranBase();
            TabControl1.SelectedIndex = 1;
        }

        private void xamDataGridLiquidaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {

        }

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            // Only changes the tab. The generated notes and btnFinalizar's state are left as they
            // are.
            TabControl1.SelectedIndex = 0;
        }

        private void xamDataGridLineas_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {

        }

        private void xamDataGridLiquidaciones_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {

        }

        private void cboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {

        }

        private void cboTarifa_GotFocus(object sender, RoutedEventArgs e)
        {

        }
    }
}
