/*
 * A WPF user control for choosing a technical sheet by code. The code is either typed into
 * txtCodigo or picked in a lookup dialog, opened with F12 or a button, that lists only sheets
 * matching FkArticulo when it is set. Each lookup runs BuscaFicha, which fills the name box,
 * AuxFkCliente and FichaTecnica from the OAS service. The control then tells the host through its
 * events: Enter, Shift+Tab, losing focus, a value change or a button choice. An options popup
 * either opens the technical sheets screen or prints the sheet for Codigo, and only when
 * OAS.FichasTecnicasActivadas is on.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Aplicacion.Views;

using CalreNix;


using Aplicacion.Views.Impresion;
using Aplicacion.Clases;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para UCFichaTecnicaDescripcion.xaml
    /// </summary>
    public partial class UCFichaTecnicaDescripcion : UserControl
    {
        #region DependencyProperty

        /// <summary>
        /// Both accessors keep the width at 90 or more: setting 60 stores 90. Bindings and XAML
        /// write through SetValue and skip this setter, so the getter applies the same limit again.
        /// </summary>
        public int CodigoWidth
        {
            get
            {
                // Evitamos que el control se deforme
                if (((int)GetValue(CodigoWidthProperty))< 90)
                {
                    return 90;
                }
                else
                {
                    return ((int)GetValue(CodigoWidthProperty)); 
                }
            }
            set
            {
                // Evitamos que el control se deforme
                if (value < 90)
                {
                    SetValue(CodigoWidthProperty,90);
                }
                else
                {
                    SetValue(CodigoWidthProperty, value); 
                }
            }
        }
        /// <summary>
        /// It is registered without metadata, so the unset value is 0, which the getter reports as
        /// 90.
        /// </summary>
        public static readonly DependencyProperty CodigoWidthProperty =
           DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCFichaTecnicaDescripcion));

        public int LabelWidth
        {
            get { return ((int)GetValue(LabelWidthProperty)); }
            set { SetValue(LabelWidthProperty, value); }
        }
        public static readonly DependencyProperty LabelWidthProperty =
            DependencyProperty.Register("LabelWidth", typeof(int), typeof(UCFichaTecnicaDescripcion));

        public string LabelContent
        {
            get { return ((string)GetValue(LabelContentProperty)); }
            set { SetValue(LabelContentProperty, value); }
        }
        public static readonly DependencyProperty LabelContentProperty =
            DependencyProperty.Register("LabelContent", typeof(string), typeof(UCFichaTecnicaDescripcion));

        public string Codigo
        {
            get { return ((string)GetValue(CodigoProperty)); }
            set { SetValue(CodigoProperty, value); }
        }
        public static readonly DependencyProperty CodigoProperty =
            DependencyProperty.Register("Codigo", typeof(string), typeof(UCFichaTecnicaDescripcion));

        public event EventHandler CodigoChangued;
        public event KeyboardFocusChangedEventHandler CodigoLostKeyboardFocus;
        public event EventHandler IntroEnCodigoPressed;
        public event KeyEventHandler CodigoMayusTabPressed;
        public event EventHandler ChangedByButton;

        /// <summary>
        /// BuscaFicha overwrites this on every lookup.
        /// </summary>
        public string AuxFkCliente { get; set; }

        public string FkArticulo
        {
            get { return ((string)GetValue(FkArticuloProperty)); }
            set { SetValue(FkArticuloProperty, value); }
        }

        public static readonly DependencyProperty FkArticuloProperty =
            DependencyProperty.Register("FkArticulo", typeof(string), typeof(UCFichaTecnicaDescripcion), null);

        /// <summary>
        /// Holds the record loaded by the most recent BuscaFicha.
        /// </summary>
        public FT_articulos FichaTecnica { get; private set; }
        #endregion

        public UCFichaTecnicaDescripcion()
        {
            InitializeComponent();
        }

        private void btnConsultaFicha_Click(object sender, RoutedEventArgs e)
        {
            // Adds a filter on the article to the lookup query, with single quotes doubled so the
            // value stays inside the literal: O'Brien becomes O''Brien. A blank FkArticulo adds no
            // filter, so every sheet is listed.
            string where = !string.IsNullOrWhiteSpace(FkArticulo) ? string.Format("AND Fk_articulo='{0}'", FkArticulo.Replace("'", "''")) : string.Empty;

            frmConsulta consulta = new frmConsulta();
            string[] result = consulta.consulta(new[] { "Codigo_FT", "Descripcion" }, new[] { "Código", "Descripcion" }, "FT_articulos", where);
            // An empty first result means the dialog closed with no choice, and the text box is
            // left as it was.
            if (result[0].ToString() != "")
            {
                txtCodigo.Text = !string.IsNullOrEmpty(result[0]) ? result[0] : string.Empty;
                txtNombre.Focus();

                BuscaFicha();

                // Moving focus to txtNombre first lets the focus check in the lost-focus handler
                // pass. That runs BuscaFicha a second time and raises CodigoLostKeyboardFocus with
                // a null sender and null arguments.
                Codigo_LostKeyboardFocus(null, null);
            }
            // Raised even when nothing was chosen.
            if (ChangedByButton != null) ChangedByButton(sender, e);
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.Key)
            {
                case Key.Return:
                    // Host handlers run before the lookup, so they still see the previous name and
                    // FichaTecnica.
                    if (IntroEnCodigoPressed != null) IntroEnCodigoPressed(sender, e);
                    BuscaFicha();
                    break;

                case Key.F12:
                    // Handled the same way as the lookup button, with the text box as the sender.
                    btnConsultaFicha_Click(sender, e);
                    break;

                case Key.Tab:
                    // The key is not marked handled, so focus still moves on after the host event
                    // runs. A plain Tab raises nothing.
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift && CodigoMayusTabPressed != null) CodigoMayusTabPressed(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Makes three separate service calls keyed on the text box contents, not on the Codigo
        /// property.
        /// </summary>
        private void BuscaFicha()
        {
            txtNombre.Text = OAS.GetNombreFichaTecnica(txtCodigo.Text);
            AuxFkCliente = OAS.GetFkClienteFichaTecnica(txtCodigo.Text);
            FichaTecnica = OAS.Servicio.Proxi.FT_articulos_GetById_AutoClose(txtCodigo.Text);
        }

        public void SetFocus()
        {
            this.txtCodigo.Focus();
        }

        public void LimpiarCampos()
        {
            txtCodigo.Text = txtNombre.Text = "";
        }

        private void Codigo_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Moves that keep focus inside txtCodigo are ignored. The host is notified only while
            // the box is enabled.
            if (!this.txtCodigo.IsKeyboardFocusWithin)
            {
                BuscaFicha();

                if (CodigoLostKeyboardFocus != null && !this.txtCodigo.IsKeyboardFocusWithin && this.txtCodigo.IsEnabled)
                    CodigoLostKeyboardFocus(sender, e);
            }
        }

        private void btnMenuOpciones_Click(object sender, RoutedEventArgs e)
        {
            // Anchors the popup to the whole control, not to the button.
            this.Opciones.PlacementTarget = this;
            this.Opciones.IsOpen = true;
        }


        private void AccesoFicha_Click(object sender, RoutedEventArgs e)
        {
            // No dejamos arbrir ficha técnica si no hay nada en el control
            if (this.Codigo == null)
            {
                return;
            }

            if (OAS.FichasTecnicasActivadas)
            {
                // La pantalla de fichas técnicas se abre por su entrada del menú; sin pantalla en esta versión se dice.
                if (!OASView.principal.Presenter.MenuClick("articulos_fichas_tecnicas"))
                    MessageBox.Show("La pantalla de fichas técnicas de artículos no está disponible en esta versión.");
            }
            else
                MessageBox.Show("Fichas técnicas desactivadas. Contacte con Soporte Ejemplo");
        }

        private void ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The lookup runs before CodigoChangued is raised, so handlers see the new name and
            // FichaTecnica.
            BuscaFicha();

            if (CodigoChangued != null)
                CodigoChangued(sender, e);
        }

        private void ImprimirFichaFT_Click(object sender, RoutedEventArgs e)
        {
            // No dejamos imprimir si no hay código de ficha técnica
            if (this.Codigo == null)
            {
                return;
            }
            if (OAS.FichasTecnicasActivadas)
            {
                // Confirms on the service that the sheet exists before printing, so an unknown
                // code gets a message instead.
                if (OAS.Servicio.Proxi.FT_articulos_ExisteById_AutoClose(Codigo))
                {
                    DocPrinter.FichaTecnica(false, Codigo);
                }
                else
                    MessageBox.Show("Ficha técnica inexistente: " + Codigo);
            }
            else
                MessageBox.Show("Fichas técnicas desactivadas. Contacte con Soporte Ejemplo");
        }
    }
}
