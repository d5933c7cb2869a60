/*
 * Backs a XAML user control with a progress bar, a tab control and several combo boxes, and
 * implements IImportacionesIncidencias. Progress reports come in through
 * ViewModel_ProgressChanged, and SetProgressValue writes them to the bar and its label. The combo
 * boxes get their item lists from OAS collections only when they gain focus. BuscarSerie opens a
 * lookup form for choosing an invoice series. Setting MenuName notifies the ESTADO state object.
 */
using Aplicacion.Interfaces;
using Aplicacion.ViewModel;
using CalreNix;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter.Events;
using Newtonsoft.Json;
using RestSharp;
using System.ComponentModel;
using System.IO.Ports;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlImportarExportarHiOffice.xaml
    /// </summary>
    public partial class ctlImportarExportarHiOffice : UserControl, IImportacionesIncidencias
    {
        //COMPARTIDO POR IMPORTACIONES, CON LA GESTIÓN DE LOS MENSAJES
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlImportarExportarHiOffice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so InitializeComponent has built the XAML
        /// elements before this body runs.
        /// </summary>
        public ctlImportarExportarHiOffice(Alb_venta alb) : this()
        {
        }

        private void ViewModel_FiFacturacio()
        {
            // Tab indexes are zero-based, so 1 brings the second tab to the front.
            TabControl1.SelectedIndex = 1;
        }

        private void ViewModel_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The null-conditional passes null when UserState is missing, and null differs from
            // "", so SetProgressValue then clears the label instead of keeping its text. For
            // example, 40 with a state of "Importando" sets the bar to 40 and the label to that
            // text.
            SetProgressValue(e.ProgressPercentage, e.UserState?.ToString());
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

        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Runs on every assignment, even one that repeats the current value.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(string menuName)
        {
        }


        #region Eventos FieldLayout

        private void txtSerie_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
        }

        private string[] BuscarSerie()
        {


            frmConsulta form = new frmConsulta();

            // Shows Serie and Descripcion from Series_facturas_venta under the given headers and
            // keeps only series whose Cerrada is null or 0. It returns whatever string array
            // consulta gives back.
            return form.consulta(new string[] { "Serie", "Descripcion" }, new string[] { "Serie", "Descripción" }, "Series_facturas_venta", " AND (Cerrada IS NULL OR cerrada=0)");


        }


        #endregion
        public void SetProgressValue(long valor, string toString)
        {
            PB.Value = valor;
            // Only an empty string keeps the previous label text; any other value, null included,
            // replaces it.
            if (toString != "")
                PBText.Content = toString;

        }
        private void CboGrupoIvaVenta_GotFocus(object sender, RoutedEventArgs e)
        {
            // ItemsSource is reassigned on each focus, so the list shows the collection's contents
            // at that moment rather than at load time.
            cboGrupoIvaVenta.ItemsSource = OAS.colIvasGruposPersonas;
        }

        private void cboGrupoPerFamilia_GotFocus(object sender, RoutedEventArgs e)
        {
            cboGrupoPerFamilia.ItemsSource = OAS.ColClasesGruposPersona;
        }

        private void cboGrupoArtFamilia_GotFocus(object sender, RoutedEventArgs e)
        {
            cboGrupoArtFamilia.ItemsSource = OAS.ColClasesGruposArticulos;
        }

        private void cboFormaPagoMovsCaja_GotFocus(object sender, RoutedEventArgs e)
        {
            cboFormaPagoMovsCaja.ItemsSource = OAS.colFormasPagoTPV;

        }
    }
}
