/*
 * Report screen that fills an Excel workbook. The user picks a file, enters a cell range and up to
 * three date periods, which the XAML binds to an ExcelGeneratorData instance. InformesPresenter
 * generates the output from those values. If generation succeeds, the new file is opened;
 * otherwise the presenter's error lines are shown in a panel. Every toolbar command is an empty
 * handler, and activating the control disables all six main buttons.
 */
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlInformes.xaml
    /// </summary>
    public partial class ctlInformes : UserControl,IInformes
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Built with default flags; it is used only to refresh state and apply security for the
        /// menu name.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        private InformesPresenter Presenter;
        private ExcelGeneratorData ExcelData;
        /// <summary>
        /// The presenter and the data holder exist before InitializeComponent, but bindings reach
        /// ExcelData only once IniciaDatos sets it as the DataContext.
        /// </summary>
        public ctlInformes()
        {
            Presenter = new InformesPresenter(this);
            ExcelData = new ExcelGeneratorData();
            InitializeComponent();
        }
        #region ControlBarraPricipal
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
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        #endregion
        public void Enfoca()
        {
        }
        public void IniciaDatos()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
            this.DataContext = ExcelData;
        }
        public void ControlActivado()
        {
            // This screen offers no save, new or delete actions, so all six main toolbar buttons
            // are turned off whenever it becomes active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }
        public void OnClose()
        {
        }

        /// <summary>
        /// The filter accepts .xlsx and .xls. If the dialog is cancelled, the existing path text is
        /// left unchanged.
        /// </summary>
        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.DefaultExt = ".xlsx";
            openFileDialog.Filter = "Archivos de Excel |*.xlsx;*.xls";
            if (openFileDialog.ShowDialog() == true)
            {
                string fileName = openFileDialog.FileName;
                txtFileName.Text = fileName;
            }
        }

        /// <summary>
        /// Passes the path text exactly as typed, with the bound cell strings and the nullable
        /// dates; the presenter decides what is valid.
        /// </summary>
        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            bool result = Presenter.GenerateExcel(
                txtFileName.Text,
                ExcelData.CeldaInicio,
                ExcelData.CeldaFin,
                ExcelData.FechaInicioP1,
                ExcelData.FechaFinP1,
                ExcelData.FechaInicioP2,
                ExcelData.FechaFinP2,
                ExcelData.FechaInicioP3,
                ExcelData.FechaFinP3
                );

            if (result)
            {
                MyAppCommands.ShowMessages();
                grdErrors.Visibility = Visibility.Hidden;
                Presenter.OpenNewFile();
            }
            else
            {
                MyAppCommands.ShowAllMessages();
                List<string> errors = Presenter.GetErrorsExcel();
                // Joins the error lines with newlines; for example, ["A","B"] gives "A" + NewLine
                // + "B". Aggregate is called only on a non-empty list, and null or empty gives an
                // empty string.
                txtErrors.Text = errors != null && errors.Count > 0 ? errors.Aggregate((i, j) => i + System.Environment.NewLine + j) : string.Empty;
                // The error panel appears only when there is text, so a failure with no listed
                // errors leaves it hidden.
                grdErrors.Visibility = (txtErrors.Text != string.Empty) ? Visibility.Visible : Visibility.Hidden;
            }

        }
    }

    /// <summary>
    /// Binding target for the form. It holds the start and end cells as strings, plus three
    /// optional date ranges whose bounds may each be null.
    /// </summary>
    internal class ExcelGeneratorData
    {
        public string CeldaInicio { get; set; }
        public string CeldaFin { get; set; }
        public DateTime? FechaInicioP1 { get; set; }
        public DateTime? FechaFinP1 { get; set; }
        public DateTime? FechaInicioP2 { get; set; }
        public DateTime? FechaFinP2 { get; set; }
        public DateTime? FechaInicioP3 { get; set; }
        public DateTime? FechaFinP3 { get; set; }
    }
}
