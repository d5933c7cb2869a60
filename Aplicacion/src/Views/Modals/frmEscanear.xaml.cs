/*
 * Backs a scanner-selection window that builds a TWAIN device manager. The manager takes a country
 * and language derived from the current UI culture. The caller opens the window with
 * MostrarParaEscanear, which shows it without blocking and returns the est object right away.
 * Enter runs the accept step, which requires a scanner to be selected in the combo. Escape or the
 * cancel button closes the window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Vintasoft.WpfTwain;
using System.Collections.Generic;
using Microsoft.Win32;

namespace Aplicacion.Views.Modals
{
    public partial class frmEscanear : Window
    {
        /// <summary>
        /// Created in the constructor with this window and the culture-derived country and
        /// language.
        /// </summary>
        private Vintasoft.WpfTwain.DeviceManager _deviceManager;
        private Vintasoft.WpfTwain.Device _currentDevice;
        private Vintasoft.WpfTwain.AcquiredImageCollection _images = new AcquiredImageCollection();
        private Boolean _isImageAcquiring;
        private Boolean _cancelTransferBecauseWindowIsClosing;
        private int _imageIndex = -1;

        private SaveFileDialog _saveFileDialog1 = new SaveFileDialog();

        /// <summary>
        /// Handed to the caller by MostrarParaEscanear. Salir sets its Estado to false before
        /// closing, but the cancel button does not.
        /// </summary>
        public ObjGlobal est = new ObjGlobal();
        public frmEscanear() 
        {
            InitializeComponent();
            Vintasoft.WpfTwain.CountryCode country;
            Vintasoft.WpfTwain.LanguageType language;
            GetCountryAndLanguage(out country, out language);

            // create the device manager
            _deviceManager = new Vintasoft.WpfTwain.DeviceManager(this, country, language);

            // The combo starts with no selection and an empty list of ColCombo items, so Aceptar
            // reports a missing scanner until an item is chosen.
            cboScanner.SelectedIndex = -1;

            List<ColCombo> lstScanners = new List<ColCombo>();
            cboScanner.ItemsSource = lstScanners;

        }

        #region TWAIN
        /// <summary>
        /// Gets the country and the language of current culture.
        /// </summary>
        /// <param name="country">The country of current culture.</param>
        /// <param name="language">The language of current culture.</param>
        private void GetCountryAndLanguage(out CountryCode country, out LanguageType language)
        {
            // init country and language by default (Spain and Spanish)
            country = CountryCode.Spain;
            language = LanguageType.Spanish;

            // Parent gives the neutral culture, so for example a UI culture of fr-CA yields fr and
            // maps to France and French. A language without a case, such as en, keeps the Spain
            // and Spanish defaults, and the invariant culture gives an empty tag, which also falls
            // to the defaults.
            string lang = System.Globalization.CultureInfo.CurrentUICulture.Parent.IetfLanguageTag;

            // for each supported language
            switch (lang)
            {
                case "de":
                    country = CountryCode.Germany;
                    language = LanguageType.German;
                    break;

                case "es":
                    country = CountryCode.Spain;
                    language = LanguageType.Spanish;
                    break;

                case "fr":
                    country = CountryCode.France;
                    language = LanguageType.French;
                    break;

                case "it":
                    country = CountryCode.Italy;
                    language = LanguageType.Italian;
                    break;

                case "pt":
                    country = CountryCode.Portugal;
                    language = LanguageType.Portuguese;
                    break;

                case "ru":
                    country = CountryCode.Russia;
                    language = LanguageType.Russian;
                    break;
            }
        }
        #endregion

        #region // Eventos
        void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // The two checks are independent; Return runs Aceptar and Escape runs Salir.
            if (e.Key == Key.Return) { Aceptar(); }
            if (e.Key == Key.Escape) { Salir(); }
        }
        #endregion
        #region // Métodos necesarios

        /// <summary>
        /// Show returns at once, so est is returned before the user has done anything in the
        /// window.
        /// </summary>
        public ObjGlobal MostrarParaEscanear(string nombreDocumento)
        {
            txtNombreDocumento.Text = nombreDocumento;
            this.WindowState = WindowState.Normal;
            this.WindowStyle = WindowStyle.SingleBorderWindow;
            this.ShowInTaskbar = true;
            this.Show();
            return this.est;
        }
        #endregion

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Aceptar();
        }
        private void Salir()
        {
            est.Estado = false;
            this.Close();
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult throws InvalidOperationException when the window was opened
            // with Show, as MostrarParaEscanear does. The exception is swallowed so that Close
            // still runs.
            try
            {
                this.DialogResult = false;
            }
            catch (InvalidOperationException)
            {
            }
            this.Close();
        }
        /// <summary>
        /// Without a selected ColCombo, this shows a message and returns. With one, it reads the
        /// item's Descripcion and enables the accept button, and the window stays open.
        /// </summary>
        private void Aceptar()
        {
            ColCombo current = cboScanner.SelectedItem as ColCombo;
            if (current == null)
            {
                MessageBox.Show("Seleccione un escanner.");
                return;
            }

            string seleccionedItemDescription = current.Descripcion;
            btnAceptar.IsEnabled = true;
            return;
        }
        private void Window_Closed(object sender, EventArgs e)
        {
            // Clearing DataContext after closing detaches the window's bindings from their data.
            this.DataContext = null;
        }
    }
}
