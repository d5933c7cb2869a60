using System;
using System.Windows;
using Microsoft.Web.WebView2.Wpf;
using Aplicacion.Model;

namespace Aplicacion.Views.Ayuda
{
    /// <summary>
    /// Ventana de la ayuda del portal de soporte. Abrir pide al servicio el enlace del destino
    /// (AyudaContextual.EnlaceAsync) y lo muestra en una WebView2; si no hay enlace, enseña el
    /// mensaje de error.
    /// </summary>
    public class frmAyudaContextual : Window
    {
        private readonly WebView2 _web = new WebView2();

        public frmAyudaContextual()
        {
            Title = "Ayuda";
            Width = 1100;
            Height = 750;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Content = _web;
        }

        public static async void Abrir(string destino)
        {
            var (url, error) = await AyudaContextual.EnlaceAsync(destino);
            if (url == null)
            {
                MessageBox.Show(error, "Ayuda", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            var ventana = new frmAyudaContextual();
            ventana.Show();
            ventana._web.Source = new Uri(url);
        }
    }
}
