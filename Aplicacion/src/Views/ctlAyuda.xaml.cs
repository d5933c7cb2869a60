/*
 * A WPF control that shows a PDF help document named by the string passed to its constructor.
 * IniciaDatos downloads that document into the user's temp folder and shows it in a Windows Forms
 * PDF viewer hosted inside WindowsFormsHost1. If that fails, it opens an existing local copy
 * outside the control. The menu name given to AplicaSeguridad is kept in MenuName and passed to
 * the ESTADO flag object.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Extensions;
using Globales;
using GlobalesClientes;
using Aplicacion.Controls;
using System.Windows.Forms.Integration;
using System.Net;
using System.IO;
using System.Diagnostics;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAyuda.xaml
    /// </summary>
    public partial class ctlAyuda : UserControl, IFormControl
    {

        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment, even one with the same value, calls ESTADO.EstadoCambiado.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The MenuName assignment runs first, so EstadoCambiado fires before
        /// ESTADO.AplicaSeguridad receives the name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Field initializers run before the constructor body, so ESTADO already exists before any
        /// MenuName assignment can use it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public string NombreF4 = "";

        public ctlAyuda(string nombreF4)
        {
            // If InitializeComponent throws, the message is shown and NombreF4 keeps its initial
            // "", so IniciaDatos later does nothing.
            try
            {
                InitializeComponent();
                NombreF4 = nombreF4;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Botones Barra Principal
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

        #region Funciones
        public void IniciaDatos()
        {
            // A null, empty or whitespace-only name skips both the download and the fallback.
            if (!NombreF4.IsNullOrEmptyOrWhiteSpace())
            {
                var webClient = new WebClient();

                try
                {
                    // The local path is the temp folder plus the name plus ".pdf". For example,
                    // "Socios" becomes "Socios.pdf" in the temp folder, and the viewer opens that
                    // same path.
                    webClient.DownloadFile(@"http://ayuda.example/Ayuda/Agrocoop\" + NombreF4 + ".pdf", Path.GetTempPath() + NombreF4 + ".pdf");
                    UCPdfViewer ucpdfReader = new UCPdfViewer(Path.GetTempPath() + NombreF4 + ".pdf");
                    WindowsFormsHost1.Child = ucpdfReader;
                }
                catch (Exception)
                {
                    // Any failure, whether in the download or in creating the viewer, falls back
                    // to a copy already in the temp folder. Process.Start hands that file to the
                    // program that opens it outside this control.
                    if (File.Exists(Path.GetTempPath() + NombreF4 + ".pdf"))
                    {
                        Funciones.DoEvents();
                        System.Diagnostics.Process.Start(Path.GetTempPath() + NombreF4 + ".pdf");
                    }

                }
            }          
        }

        public void ControlActivado()
        {
            
        }

        public void OnClose()
        {

        }
        #endregion


    }
}
