/*
 * Shows a window listing help videos for a named screen, with a text filter, a description box and
 * an embedded browser. The constructor sorts the supplied list by Orden once and fills the list
 * box. Each edit of the filter text refills it with the names that contain the filter, ignoring
 * case under the current culture. Selecting a name looks the video up again by that name, shows
 * its description and points the embedded browser at its Url, which is also kept for opening in
 * the system browser.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmVideoAyuda.xaml
    /// </summary>
    public partial class frmHelpVideos : Window
    {
        private List<DTO_HelpVideos> _videos;
        private String _urlSeleccionada;

        public frmHelpVideos(String ventana, List<DTO_HelpVideos> videos)
        {
            InitializeComponent();

            // Sorting once here fixes the display order for every later refill, because
            // CargarVideosEnLista walks _videos in its stored order.
            _videos = videos.OrderBy(x => x.Orden).ToList();
            this.txtTitulo.Text = "Videos de ayuda para: " + ventana;
            CargarVideosEnLista();
        }

        private void CargarVideosEnLista()
        {
            this.lstVideos.Items.Clear();


            IEnumerable<DTO_HelpVideos> temp;
            if(!string.IsNullOrEmpty(this.txtFiltrar.Text))
                temp = _videos.Where(x => x.Nombre.IndexOf(this.txtFiltrar.Text, StringComparison.CurrentCultureIgnoreCase) >-1);
            else
                temp = _videos;

            foreach (var video in temp)
            {
                this.lstVideos.Items.Add(video.Nombre);
            }
        }

        private void lstVideos_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (this.lstVideos.SelectedItem != null )
            {
                // The list box holds only names, so the lookup is by exact name; if two videos
                // share a name, the first in Orden order is shown.
                var video = _videos.Where(x => x.Nombre == this.lstVideos.SelectedItem.ToString()).FirstOrDefault();
                if (video != null)
                {
                    this.txtDescripcion.Text = video.Descripcion;
                    _urlSeleccionada = video.Url;
                    this.webNavegador.Source= new Uri(_urlSeleccionada);           
                }
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            webNavegador.Dispose();
        }

        private void CmdAbrirNavegador_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_urlSeleccionada))
            {
                Process.Start(_urlSeleccionada);
                // The embedded browser is then cleared to about:blank, while _urlSeleccionada
                // keeps the address for a later click.
                this.webNavegador.Source = new Uri("about:blank");
            }
        }

        private void TxtFiltrar_TextChanged(object sender, TextChangedEventArgs e)
        {
            CargarVideosEnLista();
        }
    }
}
