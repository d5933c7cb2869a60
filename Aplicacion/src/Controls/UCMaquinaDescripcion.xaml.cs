/*
 * Lets the user enter a machine code or choose one from a lookup dialog over Maquinas, optionally
 * limited to one centre, and shows the machine's name next to the code. The code editor's key
 * handling sends Enter, Shift+Tab and F12 on as events or to the lookup. Whenever the code value
 * changes, the name is fetched again and MaquinaCodigoChangued is raised. MaquinaCodigoLostFocus
 * is raised only when keyboard focus has really left an enabled code editor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using System;
using Infragistics.Windows.Editors;

namespace Aplicacion.Controls
{
    //Esta pantalla es para buscar una máquina y mostrar el nombre de la máquina.
    //Se ha creado esta pantalla por el tema de usabilidad es mejor poder escribir la máquina y que te salte el nombre a seleccionarlo.
    public partial class UCMaquinaDescripcion : UserControl
    {
        public event EventHandler MaquinaCodigoChangued;
        public event EventHandler MaquinaCodigoLostFocus;
        public event EventHandler IntroEnMaquinaPressed;
        public event KeyEventHandler MaquinaMayusTabPressed;
        public event EventHandler MaquinaChangedByButton;

        #region Properties
        /// <summary>
        /// When it has a value, the centre limits the lookup dialog to that centre's machines; it
        /// stays null until set.
        /// </summary>
        public System.Nullable<int> FkCentro
        {
            get { return (int?)GetValue(FkCentroProperty); }
            set { SetValue(FkCentroProperty, value); }
        }

        public static readonly DependencyProperty LabelAlineamientoProperty = DependencyProperty.Register("LabelAlineamiento", typeof(System.Windows.HorizontalAlignment), typeof(UCMaquinaDescripcion));
        public System.Windows.HorizontalAlignment LabelAlineamiento
        {
            get { return (System.Windows.HorizontalAlignment)GetValue(LabelAlineamientoProperty); }
            set { SetValue(LabelAlineamientoProperty, value); }
        }
        public static readonly DependencyProperty FontSizeTextBoxProperty = DependencyProperty.Register("FontSizeTextBox", typeof(int), typeof(UCMaquinaDescripcion));
        public int FontSizeTextBox
        {
            get { return (int)GetValue(FontSizeTextBoxProperty); }
            set { SetValue(FontSizeTextBoxProperty, value); }
        }

        public static readonly DependencyProperty CodigoWidthProperty = DependencyProperty.Register("CodigoWidth", typeof(int), typeof(UCMaquinaDescripcion));
        /// <summary>
        /// The same minimum of 90 applies on read and on write: setting 50 stores 90, and a smaller
        /// value written through SetValue still reads back as 90.
        /// </summary>
        public int CodigoWidth
        {
            get
            {
                if ((int)GetValue(CodigoWidthProperty) < 90)
                    return 90;

                return (int)GetValue(CodigoWidthProperty);
            }
            set
            {
                if (value < 90)
                    SetValue(CodigoWidthProperty, 90);
                else
                    SetValue(CodigoWidthProperty, value);
            }
        }

        public static readonly DependencyProperty LabelWidthProperty = DependencyProperty.Register("LabelWidth", typeof(int), typeof(UCMaquinaDescripcion));
        public int LabelWidth
        {
            get { return (int)GetValue(LabelWidthProperty); }
            set { SetValue(LabelWidthProperty, value); }
        }

        public static readonly DependencyProperty LabelContentProperty = DependencyProperty.Register("LabelContent", typeof(string), typeof(UCMaquinaDescripcion));
        public string LabelContent
        {
            get { return (string)GetValue(LabelContentProperty); }
            set { SetValue(LabelContentProperty, value); }
        }
        public static readonly DependencyProperty FkCentroProperty = DependencyProperty.Register("FkCentro", typeof(int?), typeof(UCMaquinaDescripcion), null);

        public static readonly DependencyProperty MaquinaCodigoProperty = DependencyProperty.Register("MaquinaCodigo", typeof(string), typeof(UCMaquinaDescripcion));
        public string MaquinaCodigo
        {
            get { return (string)GetValue(MaquinaCodigoProperty); }
            set { SetValue(MaquinaCodigoProperty, value); }
        }
        #endregion

        public UCMaquinaDescripcion()
        {
            InitializeComponent();
        }

        private void btnConsultaMaquina_Click(object sender, RoutedEventArgs e)
        {
            // The filter starts with AND. With FkCentro 7 it is "AND Fk_centro=7"; with a null
            // centre the filter is empty and all machines are listed.
            string whereClausula = FkCentro.HasValue ? string.Format("AND Fk_centro={0}", FkCentro) : string.Empty;
            frmConsulta consulta = new frmConsulta();
            var seleccion = consulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Código", "Descripcion" }, "Maquinas", whereClausula);
            // The first returned value (Codigo) goes into the code editor. A null or empty value
            // leaves the editor empty.
            this.txtMaquina.Text = !string.IsNullOrEmpty(seleccion[0]) ? seleccion[0] : string.Empty;
            Extensores.Foco(this.txtMaquina);
            // The event is raised after focus is returned to the code editor, whether or not a
            // machine was picked.
            if (MaquinaChangedByButton != null)
            {
                MaquinaChangedByButton(sender, e);
            }
        }

        private void txtMaquina_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Enter only notifies the host. The name itself is fetched by the value-changed
                // handler, not here.
                case Key.Enter:
                    if (IntroEnMaquinaPressed != null)
                        IntroEnMaquinaPressed(sender, e);
                    break;
                case Key.Tab:
                    // Only Shift on its own raises the event; other modifier combinations with Tab
                    // are ignored.
                    if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                    {
                        if (MaquinaMayusTabPressed != null)
                            MaquinaMayusTabPressed(sender, e);
                    }
                    break;
                // F12 reuses the button handler, so MaquinaChangedByButton handlers receive the
                // key event's sender and KeyEventArgs.
                case Key.F12:
                    btnConsultaMaquina_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// An empty code clears the name without a query; otherwise OAS.GetNombreMaquina is called
        /// on each change. The event is raised after the name is set, so handlers see the updated
        /// name.
        /// </summary>
        private void Maquina_ValueChanged(object sender, EventArgs e)
        {
            this.txtNombreMaquina.Text = !string.IsNullOrEmpty(this.txtMaquina.Text) ? OAS.GetNombreMaquina(this.txtMaquina.Text) : string.Empty;

            if (MaquinaCodigoChangued != null)
                MaquinaCodigoChangued(sender, e);
        }

        public void SetFocus()
        {
            this.txtMaquina.Focus();
        }

        private void txtMaquina_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// IsKeyboardFocusWithin stays true while focus moves to a part inside the editor, so the
        /// event fires only when focus has left the editor entirely. A disabled editor never raises
        /// it.
        /// </summary>
        private void txtMaquina_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (MaquinaCodigoLostFocus != null && !this.txtMaquina.IsKeyboardFocusWithin && this.txtMaquina.IsEnabled)
                MaquinaCodigoLostFocus(sender, e);
        }

    }
}
