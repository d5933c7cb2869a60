/*
 * Builds two small weight-check dialogs in code, with no XAML. frmModalPesadas keeps one message
 * block and two buttons as fields. MostrarError or MostrarMensaje set the title and text colour,
 * then hand off to Mostrar, which sets the text, shows or hides Cancelar and opens the window
 * modally. The button handlers set DialogResult, and that value becomes the bool the caller gets
 * back. frmModalResultPesadas picks a fixed text and background from its constructor flag and
 * returns nothing; its only button closes it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Aplicacion.Views.Modals
{
    /// <summary>
    /// Aviso modal del control de pesos: un mensaje con Aceptar o, en los errores que piden
    /// validación, con Aceptar y Cancelar. Devuelve true si el operario acepta.
    /// </summary>
    public class frmModalPesadas : Window
    {
        /// <summary>
        /// The one text block that every call writes into; each public method sets its Foreground
        /// before Mostrar sets the text.
        /// </summary>
        private readonly TextBlock txtMensaje = new TextBlock { FontSize = 22, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(20), TextAlignment = TextAlignment.Center };
        /// <summary>
        /// IsDefault lets Enter click Aceptar.
        /// </summary>
        private readonly Button btnAceptar = new Button { Content = "Aceptar", Width = 120, Height = 40, Margin = new Thickness(10), IsDefault = true };
        /// <summary>
        /// IsCancel lets Escape click Cancelar.
        /// </summary>
        private readonly Button btnCancelar = new Button { Content = "Cancelar", Width = 120, Height = 40, Margin = new Thickness(10), IsCancel = true };

        public frmModalPesadas()
        {
            Width = 600;
            // The width stays fixed at 600 while the height grows with the wrapped message.
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            ResizeMode = ResizeMode.NoResize;
            var botones = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Center };
            botones.Children.Add(btnAceptar);
            botones.Children.Add(btnCancelar);
            var panel = new StackPanel();
            panel.Children.Add(txtMensaje);
            panel.Children.Add(botones);
            Content = panel;
            // On a window opened with ShowDialog, setting DialogResult closes it, and ShowDialog
            // returns that value.
            btnAceptar.Click += (s, e) => DialogResult = true;
            btnCancelar.Click += (s, e) => DialogResult = false;
        }

        /// <summary>Error: en rojo; con validación el operario puede cancelar.</summary>
        public bool MostrarError(bool conValidacion, string mensaje)
        {
            Title = "Error";
            txtMensaje.Foreground = Brushes.DarkRed;
            return Mostrar(mensaje, conValidacion);
        }

        /// <summary>Mensaje informativo, solo con Aceptar.</summary>
        public bool MostrarMensaje(string mensaje)
        {
            Title = "Mensaje";
            txtMensaje.Foreground = Brushes.Black;
            return Mostrar(mensaje, false);
        }

        /// <summary>
        /// ShowDialog returns null when the window is closed without a button, for example from the
        /// title bar. The fallback !conCancelar then gives true for a plain message and false when
        /// validation was asked, so that close counts as a cancel.
        /// </summary>
        private bool Mostrar(string mensaje, bool conCancelar)
        {
            txtMensaje.Text = mensaje;
            // Collapsed takes Cancelar out of the layout, so Aceptar stays centred alone in the
            // button row.
            btnCancelar.Visibility = conCancelar ? Visibility.Visible : Visibility.Collapsed;
            return ShowDialog() ?? !conCancelar;
        }
    }

    /// <summary>
    /// Resultado de una pesada completa: válida (en verde) o no válida (en rojo).
    /// </summary>
    public class frmModalResultPesadas : Window
    {
        public frmModalResultPesadas(bool valida)
        {
            Title = "Control de pesos";
            Width = 500;
            SizeToContent = SizeToContent.Height;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            ResizeMode = ResizeMode.NoResize;
            // The button is both default and cancel, so Enter and Escape each close the result
            // window.
            var aceptar = new Button { Content = "Aceptar", Width = 120, Height = 40, Margin = new Thickness(10), IsDefault = true, IsCancel = true };
            aceptar.Click += (s, e) => Close();
            var panel = new StackPanel { Background = valida ? Brushes.LightGreen : Brushes.LightCoral };
            panel.Children.Add(new TextBlock
            {
                Text = valida ? "Se ha completado el proceso de validación correctamente." : "Se ha superado el máximo de errores permitidos.",
                FontSize = 22, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(20), TextAlignment = TextAlignment.Center
            });
            panel.Children.Add(aceptar);
            Content = panel;
        }
    }
}
