/*
 * Search bar for previous orders. Pressing the filter button or Enter raises BusquedaClick, and
 * the cancel button raises CancelarBusquedaClick. While a search runs, the caller drives the bar:
 * IniciaBusqueda or SetVisibilityBB shows the progress bar, locks the date and count inputs and
 * swaps the filter button for the cancel button. AvanzaUna steps the bar forward, and
 * CancelarBusqueda or SetValueZero returns everything to idle. FLAG_BUSCANDO is the shared state
 * that tells AvanzaUna whether a search is active. A status label can be shown through a timed
 * storyboard or kept visible until hidden.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para BarraBusquedaPedidosPrevios.xaml
    /// </summary>
    public partial class BarraBusquedaPedidosPrevios : UserControl
    {
        public event EventHandler BusquedaClick;
        public event EventHandler CancelarBusquedaClick;
        /// <summary>
        /// Set by IniciaBusqueda and cleared by CancelarBusqueda; AvanzaUna checks it.
        /// </summary>
        public bool FLAG_BUSCANDO = false;

        public BarraBusquedaPedidosPrevios()
        {
            InitializeComponent();
        }

        #region Eventos
        private void btnFiltro_Click(object sender, RoutedEventArgs e)
        {
            BusquedaClick.Invoke(sender, e);
        }

        private void txtFiltro_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter || e.Key == System.Windows.Input.Key.Return)
            {
                // Para que salte cuando pulsas intro
                this.BusquedaClick.Invoke(sender, e);
            }
        }
        
        
        /// <summary>
        /// Puts the bar at min on the range min..max. For example, (0, 5) shows "0 / 5".
        /// </summary>
        public void IniciaBusqueda(Int64 min, Int64 max)
        {
            PB.Visibility = Visibility.Visible;
            PB.Value = min;
            PB.Minimum = min;
            PB.Maximum = max;
            PBEstado.Text = PB.Value.ToString() + " / " + PB.Maximum.ToString();
            FLAG_BUSCANDO = true;

            // Inputs stay locked until CancelarBusqueda, so the filter cannot change mid-search.
            dteFechaDesde.IsEnabled = false;
            dteFechaHasta.IsEnabled = false;
            lngNumRegistros.IsEnabled = false;
            btnFiltro.IsEnabled = false;
            btnFiltro.Visibility = Visibility.Hidden;
            btnCancelar.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Restores the idle state with a 0..0 range and hides the cancel button again.
        /// </summary>
        public void CancelarBusqueda()
        {
            PB.Visibility = Visibility.Hidden;
            PB.Value = 0;
            PB.Minimum = 0;
            PB.Maximum = 0;
            PBEstado.Text = "";
            FLAG_BUSCANDO = false;

            dteFechaDesde.IsEnabled = true;
            dteFechaHasta.IsEnabled = true;
            lngNumRegistros.IsEnabled = true;
            btnFiltro.IsEnabled = true;
            btnFiltro.Visibility = Visibility.Visible;
            btnCancelar.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Moves the bar by one at most up to Maximum. On range 0..5, after three calls the text
        /// reads "3 / 5".
        /// </summary>
        public void AvanzaUna()
        {
            if (FLAG_BUSCANDO)
            {
                if (PB.Value + 1 <= PB.Maximum)
                {
                    PB.Value = PB.Value + 1;
                    PBEstado.Text = PB.Value.ToString() + " / " + PB.Maximum.ToString();
                }

            }
        }
        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            FLAG_BUSCANDO = false;
            // Resets the bar before raising CancelarBusquedaClick, so its handlers run against the
            // idle state.
            CancelarBusqueda();
            if (this.CancelarBusquedaClick != null) this.CancelarBusquedaClick.Invoke(sender, e);
        }

        #endregion

        #region Gestion BW
        /// <summary>
        /// Starts the progress from 0 with nPags as the maximum.
        /// </summary>
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            this.IniciaBusqueda(0, nPags);
        }
        public void SetValueZero(string text)
        {
            CancelarBusqueda();
        }
        /// <summary>
        /// Reports the page being loaded against the bar maximum. For example, page 2 of 5 reads
        /// "Cargando Grid 2 de 5".
        /// </summary>
        public void SetStringEstado(ushort nPag)
        {
            PBEstado.Text = "Cargando Grid " + nPag.ToString() + " de " + PB.Maximum.ToString();
        }
        #endregion

        /// <summary>
        /// Starts the "PanelTemporizado" storyboard from resources, with this control as its
        /// target.
        /// </summary>
        public void MostrarNotificacion(string Noti)
        {
            lblEstado.Content = Noti;
            ((System.Windows.Media.Animation.Storyboard)(this.Resources["PanelTemporizado"])).Begin(this);
        }
        public void MostrarEstado(string Estado)
        {
            // Remains visible until OcultarEstado sets the opacity to 0.
            lblEstado.Content = Estado;
            GridInformacion.Opacity = 100;
        }
        public void OcultarEstado()
        {
            GridInformacion.Opacity = 0;
        }

        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
