/*
 * Search bar for harvests. The constructor fills the section and series combos from OAS
 * collections, and each section change reloads the campaign combo. Pressing the filter button or
 * Enter raises BusquedaClick, and the subscriber runs the search. While the search runs, the
 * caller drives the progress bar: IniciaBusqueda or SetVisibilityBB locks the date and count
 * inputs and shows the cancel button, AvanzaUna steps the bar, and CancelarBusqueda or
 * SetValueZero restores the idle state. FLAG_BUSCANDO is the state these calls share.
 */
using BelteFen.EntidadesDTO;
using Globales;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para BarraBusquedaCosechas.xaml
    /// </summary>
    public partial class BarraBusquedaCosechas : UserControl
    {
        public event EventHandler BusquedaClick;
        public event EventHandler CancelarBusquedaClick;
        /// <summary>
        /// True from IniciaBusqueda until CancelarBusqueda; AvanzaUna moves the bar only while it
        /// is set.
        /// </summary>
        public bool FLAG_BUSCANDO = false;

        public BarraBusquedaCosechas()
        {
            InitializeComponent();

            // Section and series lists are bound once here; campaigns are bound per section in
            // cboSeccion_SelectionChanged.
            cboSeccion.ItemsSource = OAS.colSecciones;

            cboSerieAlbaranCosecha.ItemsSource = OAS.colSeriesAlbLiq;

        }

        #region Eventos

        private void cboSeccion_SelectionChanged(object sender, EventArgs e)
        {
            if (cboSeccion.SelectedItem != null)
            {
                // Assumes every item in colSecciones is a CalreNix.Seccione; any other item type
                // makes this cast throw.
                var oSeccion = (CalreNix.Seccione)cboSeccion.SelectedItem;
                if (oSeccion != null)
                {
                    // The campaigns are fetched into OAS.colCampañas before the combo is rebound,
                    // so the combo shows the campaigns for the chosen section.
                    OAS.GetColCampañasBySeccion(oSeccion.Codigo);
                    cboCampaña.ItemsSource = OAS.colCampañas;
                }

            }
        }
        private void btnFiltro_Click(object sender, RoutedEventArgs e)
        {
            this.BusquedaClick.Invoke(sender,e);
        }

        private void txtFiltro_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if( e.Key== System.Windows.Input.Key.Enter || e.Key == System.Windows.Input.Key.Return)
            {
                // Para que salte cuando pulsas intro
                this.BusquedaClick.Invoke(sender, e);
            }
        }
        

        /// <summary>
        /// Puts the bar at min on the range min..max. For example, (0, 12) shows "0 / 12".
        /// </summary>
        public void IniciaBusqueda(Int64 min, Int64 max)
        {
            PB.Visibility = Visibility.Visible;
            PB.Value = min;
            PB.Minimum = min;
            PB.Maximum = max;
            PBEstado.Text = PB.Value.ToString() + " / " + PB.Maximum.ToString();
            FLAG_BUSCANDO = true;

            // Locks the date range and record count so the filter cannot change while a search is
            // running.
            dteFechaDesde.IsEnabled = false;
            dteFechaHasta.IsEnabled = false;
            lngNumRegistros.IsEnabled = false;
            btnFiltro.IsEnabled = false;
            btnFiltro.Visibility = Visibility.Hidden;
            btnCancelar.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Resets the range to 0..0 and clears the flag, so later AvanzaUna calls do nothing until
        /// the next IniciaBusqueda.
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
        /// Steps by one and stops at Maximum. On range 0..3, four calls leave the bar at 3 and the
        /// text at "3 / 3".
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
            // The bar is reset before CancelarBusquedaClick is raised, so its handlers see the
            // idle state with the flag cleared.
            CancelarBusqueda();
            if (this.CancelarBusquedaClick != null) this.CancelarBusquedaClick.Invoke(sender, e);
        }
        #endregion

        #region Gestion BW
        /// <summary>
        /// Starts the progress at 0 with nPags as the maximum.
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
        /// Shows the given count against the bar maximum. For example, 250 with maximum 12 reads
        /// "Cargando Grid 250 de 12".
        /// </summary>
        public void SetStringEstado(int NumRegistros)
        {
            PBEstado.Text = "Cargando Grid "+NumRegistros.ToString()+" de " + PB.Maximum.ToString();
        }



        #endregion

        /// <summary>
        /// Plays the storyboard stored under "PanelTemporizado" in this control's resources, with
        /// this control as its target.
        /// </summary>
        public void MostrarNotificacion(string Noti)
        {
            lblEstado.Content = Noti;
            ((System.Windows.Media.Animation.Storyboard)(this.Resources["PanelTemporizado"])).Begin(this);
        }
        public void MostrarEstado(string Estado)
        {
            // Stays shown until OcultarEstado sets the opacity back to 0.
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
