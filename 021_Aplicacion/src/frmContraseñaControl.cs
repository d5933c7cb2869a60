using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Pide la contraseña de control de los parámetros generales (Password_control) antes de una
    /// operación protegida: borrar copages, cierres y lanzamientos de OPs, desbloquear la edición
    /// protegida de los parámetros... Mientras no hay contraseña de control guardada, la operación
    /// queda libre y no se pide nada.
    /// </summary>
    public class frmContraseñaControl : Window
    {
        private const int __MAX_INTENTOS = 3;

        private readonly PasswordBox txtClave = new PasswordBox { Margin = new Thickness(0, 0, 0, 8) };
        private readonly TextBlock txtError = new TextBlock { Foreground = Brushes.Red, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 8) };
        private int _intentos;

        public frmContraseñaControl()
        {
            Title = "Contraseña de control";
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive) ?? Application.Current?.MainWindow;

            var btnAceptar = new Button { Content = "Aceptar", Width = 80, Margin = new Thickness(0, 0, 8, 0), IsDefault = true };
            var btnCancelar = new Button { Content = "Cancelar", Width = 80, IsCancel = true };
            btnAceptar.Click += (s, e) => Comprueba();

            var botones = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            botones.Children.Add(btnAceptar);
            botones.Children.Add(btnCancelar);

            var panel = new StackPanel { Margin = new Thickness(12), MinWidth = 300 };
            panel.Children.Add(new TextBlock { Text = "Esta operación está protegida. Introduzca la contraseña de control:", TextWrapping = TextWrapping.Wrap, Margin = new Thickness(0, 0, 0, 8) });
            panel.Children.Add(txtClave);
            panel.Children.Add(txtError);
            panel.Children.Add(botones);
            Content = panel;

            Loaded += (s, e) => Keyboard.Focus(txtClave);
        }

        /// <summary>
        /// True si la operación puede seguir: no hay contraseña de control guardada, o el usuario
        /// ha tecleado la correcta (tres intentos como máximo).
        /// </summary>
        public bool SolicitarContraseñaControl()
        {
            if (!OAS.ParametrosGenerales.Password_control.HasValue())
            {
                return true;
            }
            return ShowDialog() == true;
        }

        private void Comprueba()
        {
            if (txtClave.Password == OAS.ParametrosGenerales.Password_control)
            {
                DialogResult = true;
                return;
            }

            _intentos++;
            txtClave.Clear();
            if (_intentos >= __MAX_INTENTOS)
            {
                DialogResult = false;
                return;
            }
            txtError.Text = string.Format("Contraseña incorrecta. Intento {0} de {1}.", _intentos + 1, __MAX_INTENTOS);
            Keyboard.Focus(txtClave);
        }
    }
}
