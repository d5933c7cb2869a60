/*
 * Code-behind for a dialog that edits the Personas_TPV held by its view model, turning view-model
 * messages into window actions. Both constructors dereference viewModel right after
 * InitializeComponent, so DataContext must already be a PersonaTPVViewModel by then; they
 * subscribe to focus and accept messages keyed by its FocusToken and to its RequestClose event. A
 * municipality lookup, opened from a button or with F12, fills municipality, province and country
 * from the chosen row. The focus handlers drop a foreign key when its text was edited by hand.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Model;
using Aplicacion.ViewModel.TPV;
using GalaSoft.MvvmLight.Messaging;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion.Views.TPV
{
    /// <summary>
    /// Lógica de interacción para frmPersonaTPV.xaml
    /// </summary>
    public partial class frmPersonaTPV : Window
    {
        /// <summary>
        /// Text captured when the municipality or province field gains focus, or after a lookup;
        /// the lost-focus handlers compare against it to detect manual edits.
        /// </summary>
        private string _municipioAlEntrar, _provinciaAlEntrar;
        public PersonaTPVViewModel viewModel => DataContext as PersonaTPVViewModel;
        public Personas_TPV Entitat { get { return viewModel.PersonaActiva; } }
        public bool ImpresoraAlternativa { get { return viewModel.ImpresoraAlternativa; } }

        public frmPersonaTPV()
        {
            InitializeComponent();



            Messenger.Default.Register<SetFocusMessage>(this, viewModel.FocusToken, SetFocusControl);
            Messenger.Default.Register<PersonaTPVDialogEnum>(this, viewModel.FocusToken, AceptarCancelar);

            viewModel.RequestClose += ViewModel_RequestClose;
        }

        public frmPersonaTPV(Personas_TPV ptpv)
        {
            InitializeComponent();



            Messenger.Default.Register<SetFocusMessage>(this, viewModel.FocusToken, SetFocusControl);
            Messenger.Default.Register<PersonaTPVDialogEnum>(this, viewModel.FocusToken, AceptarCancelar);
            viewModel.RequestClose += ViewModel_RequestClose;
            // A null argument leaves whatever PersonaActiva the view model already holds.
            if (ptpv != null)
            {
                viewModel.PersonaActiva = ptpv;
            }
        }

        private void ViewModel_RequestClose(object sender, EventArgs e)
        {
            Close();
        }

        #region Consulta municipio
        private void ButtonMunicipio_Click(object sender, RoutedEventArgs e)
        {
            ConsultaMunicipio();
        }
        /// <summary>
        /// Abre un formulario de consulta para mostrar los datos del municipio, provincia y país
        /// </summary>
        private void ConsultaMunicipio()
        {
            frmConsulta consulta = new frmConsulta();

            var columnas = new List<string>();
            columnas.Add("Descripcion");
            columnas.Add("Codigo_provincia");
            columnas.Add("Desc_provincia");
            columnas.Add("Codigo_pais");
            columnas.Add("Desc_pais");
            columnas.Add("Id");

            var alias = new List<string>();
            alias.Add("Descripción");
            alias.Add("Codigo provincia");
            alias.Add("Provincia");
            alias.Add("Codigo país");
            alias.Add("País");
            alias.Add("Id");

            // The returned values follow the order of columnas, so index 5 is Id and indexes 0 to
            // 4 match the listed columns.
            var resultado = consulta.consulta(columnas.ToArray(), alias.ToArray(), "V_Municipios", "");
            Personas_TPV persona = viewModel.PersonaActiva;
            // Fewer than six values, including an empty result when the lookup is dismissed, take
            // the else branch, which blanks the municipality.
            if (resultado.Any() && (resultado.Count() > 5))
            {
                Guid guid;
                // An Id that fails to parse leaves guid as Guid.Empty, which is stored as a null
                // key rather than an empty one.
                Guid.TryParse(resultado[5], out guid);
                if (guid != Guid.Empty)
                {
                    persona.Fk_municipio = guid;
                }
                else
                {
                    persona.Fk_municipio = null;
                }
                persona.Municipio = resultado[0];

                persona.Fk_provincia = string.IsNullOrWhiteSpace(resultado[1]) ? null : resultado[1];
                persona.Provincia = string.IsNullOrWhiteSpace(resultado[2]) ? null : resultado[2];
                short shortvalor;
                // Country fields are set only when the code parses as a short; if the description
                // is blank, the name comes from NombrePais for that code.
                if (Int16.TryParse(resultado[3], out shortvalor))
                {
                    persona.Fk_pais = shortvalor;
                    persona.Pais = string.IsNullOrWhiteSpace(resultado[4]) ? Aplicacion.Model.LupasDireccionDocumento.NombrePais(shortvalor) : resultado[4];
                }
                // Resetting the baselines to the looked-up text stops the lost-focus handlers from
                // treating these values as a manual edit and clearing the keys.
                _municipioAlEntrar = persona.Municipio;
                _provinciaAlEntrar = persona.Provincia;
            }
            else
            {
                // si no pulsa aceptar o no rellena el municipio
                persona.Municipio = string.Empty;
                persona.Fk_municipio = null;
            }
        }


        private void txtMunicipio_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _municipioAlEntrar = viewModel.PersonaActiva.Municipio;
        }
        private void txtMunicipio_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Focus that moves to an element inside the editor still counts as within, so the
            // check runs only when focus really leaves the field.
            if (this.txtMunicipio.IsKeyboardFocusWithin) return;
            var persona = viewModel.PersonaActiva;

            // Example: after a lookup sets Municipio to "X" with a key, typing "Y" makes Municipio
            // differ from the baseline, so the key is dropped and the typed text is kept.
            if (persona.Fk_municipio != null && persona.Municipio != _municipioAlEntrar)
            {

                persona.Fk_municipio = null;
            }
        }

        private void txtProvincia_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _provinciaAlEntrar = viewModel.PersonaActiva.Provincia;
        }

        private void txtProvincia_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (this.txtProvincia.IsKeyboardFocusWithin) return;
            var persona = viewModel.PersonaActiva;

            if (persona.Fk_provincia != null && persona.Provincia != _provinciaAlEntrar)
            {

                persona.Fk_provincia = null;
            }
        }

        #endregion


        private void cboPais_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the Pais text is updated here; a null selection, or one that is not a
            // PaisesDto, changes nothing.
            var pais = this.cboPais.SelectedItem as PaisesDto;
            if (pais != null)
            {
                viewModel.PersonaActiva.Pais = pais.Descripcion;
            }
        }

        public void OnClose()
        {
            this.DataContext = null;
        }

        private void SetFocusControl(SetFocusMessage message)
        {
            txtIdentificador.Focus();
        }

        private void AceptarCancelar(PersonaTPVDialogEnum aceptar)
        {
            // Any other message value is ignored; Aceptar sets DialogResult to true before
            // closing, so the caller sees an accepted result.
            if (aceptar == PersonaTPVDialogEnum.Aceptar)
            {
                DialogResult = true;
                this.Close();
            }
        }

        private void XamTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // F12 in any editor wired to this handler opens the same lookup as the municipality
            // button.
            if (e.Key == Key.F12)
            {
                ConsultaMunicipio();
            }
        }
    }
}
