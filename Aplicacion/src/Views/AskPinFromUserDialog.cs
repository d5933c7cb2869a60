using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Aplicacion.Views
{
    /// <summary>
    /// Pide al usuario el código (PIN) que la red social muestra tras autorizar la aplicación en
    /// la dirección dada. Aceptar cierra con DialogResult true y deja el código en ObtainedInfo.
    /// </summary>
    public class AskPinFromUserDialog : Window
    {
        private readonly TextBox txtPin;

        public AskPinFromUserDialog(string titulo, Uri url)
        {
            Title = titulo;
            Width = 420;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var enlace = new Hyperlink(new Run(url?.ToString() ?? string.Empty)) { NavigateUri = url };
            // La dirección se abre en el navegador del sistema.
            enlace.RequestNavigate += (s, e) => Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri) { UseShellExecute = true });
            var texto = new TextBlock { TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 8) };
            texto.Inlines.Add(new Run("Autorice la aplicación en "));
            texto.Inlines.Add(enlace);
            texto.Inlines.Add(new Run(" y escriba el código que se le muestra."));

            txtPin = new TextBox { Margin = new Thickness(0, 0, 0, 8) };

            var btnAceptar = new Button { Content = "Aceptar", IsDefault = true, MinWidth = 80, Margin = new Thickness(0, 0, 8, 0) };
            btnAceptar.Click += (s, e) => DialogResult = true;
            var btnCancelar = new Button { Content = "Cancelar", IsCancel = true, MinWidth = 80 };

            var botones = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            botones.Children.Add(btnAceptar);
            botones.Children.Add(btnCancelar);

            var panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(texto);
            panel.Children.Add(txtPin);
            panel.Children.Add(botones);
            Content = panel;

            Loaded += (s, e) => txtPin.Focus();
        }

        /// <summary>El código escrito, sin espacios a los lados.</summary>
        public string ObtainedInfo
        {
            get { return txtPin.Text.Trim(); }
        }
    }
}
