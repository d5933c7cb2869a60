/*
 * Lets the user pick a folder, lists its PDF files as checkable entries, and starts or stops a
 * bulk upload through SubidaMasivaWebViewModel, which is the control's DataContext. Changing the
 * picker path rebuilds listFiles with every file checked. The generate button copies the checked
 * names into ListaDocumentos before calling SubidaMasiva. Leaving the client field pushes the view
 * model's Persona into OASView.principal, state shared outside this control. The IFormControl
 * members do nothing.
 */
using Aplicacion.Controls;
using Aplicacion.Globales;
using Aplicacion.ViewModel;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views {
    public partial class ctlSubidaMasivaWeb : UserControl, IFormControl {

        private SubidaMasivaWebViewModel viewModel;

        public ctlSubidaMasivaWeb() {
            viewModel = new SubidaMasivaWebViewModel();
            // Set before DataContext is assigned, so the bindings read the current date as soon as
            // they attach.
            viewModel.Fecha = DateTime.Now;
            InitializeComponent();
            this.DataContext = viewModel;
        }

        private void GenerarClick(object sender, RoutedEventArgs e) {
            // Cleared first so repeated clicks send only the current selection, with no names left
            // from a previous run.
            viewModel.ListaDocumentos.Clear();
            foreach (var item in viewModel.listFiles) {
                if (item.IsChecked )
                    viewModel.ListaDocumentos.Add(item.FileName);
            }
            // Called only after ListaDocumentos is filled; with nothing checked it receives an
            // empty list.
            viewModel.SubidaMasiva();
        }
        private void DetenerClick(object sender, RoutedEventArgs e) {
            viewModel.Detener();
        }
        private void UCCliente_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e) {
            // Runs on every focus loss, even when the value is unchanged, and overwrites the
            // shared code each time.
            OASView.principal.CodigoPersona = viewModel.Persona;
        }

        #region " IControladorForm "
        string IFormControl.MenuName { get; set; }

        void IFormControl.AplicaSeguridad(string menuName) {
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.ControlActivado() {
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.IniciaDatos() {
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) {
        }

        void IFormControl.OnClose() {
        }
        #endregion

        /// <summary>
        /// Fires for every picker property, and only TextoCampo rescans. A path that is not an
        /// existing folder leaves the list empty.
        /// </summary>
        private void UCAbrirFichero_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "TextoCampo") {
                // Hides the list and pumps pending UI work so the hidden state is drawn before the
                // folder scan, which may take time.
                LVFiles.Visibility = Visibility.Hidden;
                Funciones.DoEvents();
                viewModel.RutaFichero = UCAbrirFichero.TextoCampo;
                // Cleared before the existence check, so files from the previously chosen folder
                // never remain.
                viewModel.listFiles.Clear();
                if (Directory.Exists(viewModel.RutaFichero))
                    viewModel.listFiles.AddRange(
                               Directory
                          .GetFiles(viewModel.RutaFichero, "*.pdf")
                          .ToList()
                          .Select(x => new FileNameClass(Path.GetFileName(x), true))
                          .ToObservableCollection()
                    );
                Funciones.DoEvents();
                LVFiles.Visibility = Visibility.Visible;
            }
        }
    }

    /// <summary>
    /// One listed file: the bare name without its folder, and whether it goes into the upload; the
    /// folder scan creates each one checked.
    /// </summary>
    public class FileNameClass {
        public FileNameClass(string filename, Boolean ischecked) {
            this.FileName = filename;
            this.IsChecked = ischecked;
        }
        public string FileName { get; set; }
        public Boolean IsChecked { get; set; }
    }
}
