/*
 * A WPF user control for generating documentation, which hands the work to a presenter created
 * with the control itself. The generate button passes an optional cutoff date to that presenter
 * and shows every message it returns. MenuName and AplicaSeguridad forward to the state flag
 * ESTADO, and the remaining form commands do nothing here.
 */
using Aplicacion.Presenters;
using Globales;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGeneradorDocumentacion.xaml
    /// </summary>
    public partial class ctlGeneradorDocumentacion : UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                // Every assignment raises a state change, even when the name is unchanged.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // The property is set first, so ESTADO gets its change notice before security is
            // applied for the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        GeneradorDocumentacionPresenter Presenter;
        public ctlGeneradorDocumentacion()
        {
            InitializeComponent();
            // Built after InitializeComponent, so the presenter receives a control whose XAML
            // elements already exist.
            Presenter = new GeneradorDocumentacionPresenter(this);
        }

        private void btnGenerar_Click(object sender, RoutedEventArgs e)
        {
            // The as cast gives null when no DateTime is selected, so the presenter gets null
            // instead of an exception.
            DateTime? fechaHasta = dateFechaHasta.Value as DateTime?;
            MyAppCommands.ShowAllMessages(Presenter.GenerateDocumentacionFromFiles(fechaHasta));
        }

        /// <summary>
        /// These empty handlers only fill out the command methods this form exposes.
        /// </summary>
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
        public void IniciaDatos()
        {
        }
        public void ControlActivado()
        {

        }
        public void OnClose()
        {
        }
    }
}
