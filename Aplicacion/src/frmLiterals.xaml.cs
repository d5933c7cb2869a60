/*
 * Shows a list of literals grouped as errors, warnings and information (YesNo entries join
 * information), with one toggle button per non-empty group. The constructor calls getLabels, which
 * counts each group through getTextLabel and switches every non-empty group on by calling its
 * click handler. The window's header, colours and button captions follow the last non-empty group,
 * unless there are YesNo questions. Each toggle calls setSelectedGrid, which rebuilds the list's
 * DataContext from the three show flags through getDataContext. Continue and cancel set
 * DialogResult, raise ContinuarEvent or CancelEvent, and then close the window.
 */
using BelteFen;
using Globales;
using Infragistics.Windows.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para frmLiterals.xaml
    /// </summary>
    public partial class frmLiterals : Window
    {
        /// <summary>
        /// Which groups are currently listed; all start off, and getLabels switches on each
        /// non-empty group by calling its handler once.
        /// </summary>
        private bool showErrors = false;
        private bool showWarnings = false;
        private bool showInfo = false;

        /// <summary>
        /// Group sizes, written through the ref parameter of getTextLabel and read by getLabels to
        /// decide which buttons appear.
        /// </summary>
        private int numErrors;
        private int numWarnings;
        private int numInfo;

        /// <summary>
        /// Formats whose {0} placeholder takes the group count, e.g. 3 errors give "Errores (3)".
        /// </summary>
        private const string TextErrors = "Errores ({0})";
        private const string TextWarnings = "Advertencias ({0})";
        private const string TextInformation = "Información ({0})";

        /// <summary>
        /// Subscribers receive the window itself as sender, not the clicked button.
        /// </summary>
        public event ContinuarEventHandler ContinuarEvent;
        public event CancelarEventHandler CancelEvent;
        public delegate void ContinuarEventHandler(object sender, EventArgs e);
        public delegate void CancelarEventHandler(object sender, EventArgs e);

        private LiteralList _literalList { get; set; }

        public frmLiterals(LiteralList list)
        {
            InitializeComponent();
            _literalList = list;
            // The continue prompt stays hidden unless getLabels finds YesNo questions.
            txtcontinuar.Visibility = Visibility.Hidden;
            getLabels();
        }

        private void getLabels()
        {
            btnCancelar.Visibility = Visibility.Hidden;
            txtErrores.Text = getTextLabel(TextErrors, new List<TypeLiteralEnum>() { TypeLiteralEnum.Error }, ref numErrors);
            txtAdvertencias.Text = getTextLabel(TextWarnings, new List<TypeLiteralEnum>() { TypeLiteralEnum.Warning }, ref numWarnings);
            // YesNo entries are counted, and later listed, together with information.
            txtInfo.Text = getTextLabel(TextInformation, new List<TypeLiteralEnum>() { TypeLiteralEnum.Information, TypeLiteralEnum.YesNo }, ref numInfo);

            // Counts the non-empty groups so their buttons share the row equally; with a window
            // width of 500, MaxWidth is 496 and two buttons get (496 - 4) / 2 = 246 each.
            int numButton = 0;
            numButton = (numErrors > 0) ? numButton + 1 : numButton;
            numButton = (numWarnings > 0) ? numButton + 1 : numButton;
            numButton = (numInfo > 0) ? numButton + 1 : numButton;

            stackBotones.MaxWidth = this.Width - 4;
            var botonWidth = (stackBotones.MaxWidth - 4) / numButton; ;

            // The three blocks run in a fixed order and each overwrites the header, colours and
            // continue caption, so the last non-empty group wins; with errors and information
            // only, the header ends as "INFORMACIÓN" in green with "Aceptar".
            if (numErrors > 0)
            {
                // Passing a null event argument toggles showErrors from false to true, which
                // highlights the group and fills the list.
                btnErrores_Click(this, null);
                btnErrores.Width = botonWidth;
                lblTipo.Text = "INCIDENCIAS";
                lblTipo.Foreground = Brushes.Red;
                btnContinuar.Content = "Aceptar";
                colosSuperior.Color = Colors.LightSalmon;
                border.BorderBrush = Brushes.Red;
            }
            else
            {
                btnErrores.Visibility = Visibility.Collapsed;
                btnErrores.Width = 0;
            }

            if (numWarnings > 0)
            {
                btnAdvertencias_Click(this, null);
                btnAdvertencias.Width = botonWidth;
                lblTipo.Text = "ADVERTENCIAS (Puede continuar)";
                lblTipo.Foreground = Brushes.Black;
                btnContinuar.Content = "Continuar";
                colosSuperior.Color = Colors.Goldenrod;
                border.BorderBrush = Brushes.Goldenrod;
                UpdateLayout();
            }
            else
            {
                btnAdvertencias.Visibility = Visibility.Collapsed;
                btnAdvertencias.Width = 0;
            }

            if (numInfo > 0)
            {
                btnInformacion_Click(this, null);
                btnInformacion.Width = botonWidth;
                lblTipo.Text = "INFORMACIÓN";
                lblTipo.Foreground = Brushes.Black;
                btnContinuar.Content = "Aceptar";
                colosSuperior.Color = Colors.LightGreen;
                border.BorderBrush = Brushes.LightGreen;
                UpdateLayout();
            }
            else
            {
                btnInformacion.Visibility = Visibility.Collapsed;
                btnInformacion.Width = 0;
            }

            // YesNo questions override all group styling and turn the buttons into SI and NO, so
            // the answer comes back through DialogResult or the two events.
            if (_literalList.HasYesNoQuestions())
            {
                lblTipo.Text = "INFORMACIÓN (Responda Si o No)";
                txtcontinuar.Visibility = Visibility.Visible;
                btnCancelar.Visibility = Visibility.Visible;
                btnContinuar.Content = "SI";
                btnCancelar.Content = "NO";
                colosSuperior.Color = Colors.Gray;
                border.BorderBrush = Brushes.Gray;
            }
        }

        private string getTextLabel(string text, List<TypeLiteralEnum> types, ref int numero)
        {
            // Counts literals whose Type is any of the given types, stores the count in the
            // caller's field and returns the formatted caption.
            numero = _literalList.Where(x => types.Contains(x.Type)).Count();
            return string.Format(text, numero);

        }

        /// <summary>
        /// Closes without setting DialogResult or raising either event.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void btnErrores_Click(object sender, RoutedEventArgs e)
        {
            showErrors = !showErrors;
            setSelectedGrid(borderError, showErrors);
        }

        private void btnAdvertencias_Click(object sender, RoutedEventArgs e)
        {
            showWarnings = !showWarnings;
            setSelectedGrid(borderAdvert, showWarnings);
        }

        private void btnInformacion_Click(object sender, RoutedEventArgs e)
        {
            showInfo = !showInfo;
            setSelectedGrid(borderInfo, showInfo);
        }

        /// <summary>
        /// Highlights or clears the group's border, then rebuilds the list from all three flags,
        /// not only the one just toggled.
        /// </summary>
        private void setSelectedGrid(Border p, bool enable)
        {
            if (enable)
            {
                p.Background = Brushes.Khaki;
                p.BorderThickness = new Thickness(2);
                p.BorderBrush = Brushes.Sienna;
            }
            else
            {
                p.Background = null;
                p.BorderThickness = new Thickness(0);
            }
            listItems.DataContext = getDataContext();
        }

        private List<Literal> getDataContext()
        {
            // Items always come in the order errors, warnings, information, whatever order the
            // toggles were clicked in.
            List<Literal> context = new List<Literal>();
            if (showErrors)
            {
                context.AddRange(_literalList.Where(x => x.Type == TypeLiteralEnum.Error).ToList());
            }
            if (showWarnings)
            {
                context.AddRange(_literalList.Where(x => x.Type == TypeLiteralEnum.Warning).ToList());
            }
            if (showInfo)
            {
                context.AddRange(_literalList.Where(x => x.Type == TypeLiteralEnum.Information || x.Type == TypeLiteralEnum.YesNo).ToList());
            }

            return context;
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult throws in WPF when the window was not opened with ShowDialog;
            // the empty catch lets the same handler serve a non-modal window.
            try
            {
                this.DialogResult = false;
            }
            catch
            {
            }
            // The event is raised after DialogResult is set, so a handler can read the result
            // before Close runs.
            OnCancel(sender, e);
            this.Close();
        }

        private void btnContinuar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.DialogResult = true;
            }
            catch
            {
            }
            OnContinuar(sender, e);
            this.Close();
        }

        private void OnContinuar(object sender, EventArgs e)
        {
            if (ContinuarEvent != null)
            {
                ContinuarEvent(this, e);
            }
        }
        private void OnCancel(object sender, EventArgs e)
        {
            if (CancelEvent != null)
            {
                CancelEvent(this, e);
            }
        }

        private void BtnNotePad_Click_1(object sender, RoutedEventArgs e)
        {
            // Passes the message of every literal, whatever groups are shown, to
            // Funciones.GeneraFicheroTextoYEjecuta under the name "Errores".
            Funciones.GeneraFicheroTextoYEjecuta("Errores", _literalList.Select(x => x.LiteralMessage).ToList(), "", false, "");
        }

        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled; marking it handled stops it reaching other controls.
            if (e.Key != Key.Escape) return;
            e.Handled = true;
            // Escape answers NO when the cancel button is shown, otherwise it acts as continue or
            // accept.
            if(btnCancelar.Visibility == Visibility.Visible)
            {
                btnCancelar_Click(this.btnCancelar, e);
            }
            else
            {
                btnContinuar_Click(this.btnContinuar, e);
            }
        }

        private void Window_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }
    }
}
