using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using BelteFen;
using Globales;
using MilaRo.DataModel.Repository;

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

        /// <summary>
        /// Pide usuario y contraseña de la aplicación (para firmar) y los comprueba contra el
        /// servicio sin tocar la sesión abierta. Devuelve el usuario; si se cancela o no son
        /// correctos, un usuario sin Id_usuario.
        /// </summary>
        public UsuarioBeldeDexDto SolicitarUsuarioBeldeDex()
        {
            var txtUsuario = new TextBox { Margin = new Thickness(0, 0, 0, 8) };
            var btnAceptar = new Button { Content = "Aceptar", Width = 80, Margin = new Thickness(0, 0, 8, 0), IsDefault = true };
            var btnCancelar = new Button { Content = "Cancelar", Width = 80, IsCancel = true };
            btnAceptar.Click += (s, e) => DialogResult = true;

            var botones = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            botones.Children.Add(btnAceptar);
            botones.Children.Add(btnCancelar);

            var panel = new StackPanel { Margin = new Thickness(12), MinWidth = 300 };
            panel.Children.Add(new TextBlock { Text = "Usuario:", Margin = new Thickness(0, 0, 0, 4) });
            panel.Children.Add(txtUsuario);
            panel.Children.Add(new TextBlock { Text = "Contraseña:", Margin = new Thickness(0, 0, 0, 4) });
            panel.Children.Add(txtClave);
            panel.Children.Add(botones);
            Title = "Usuario y contraseña";
            Content = panel;
            Loaded += (s, e) => Keyboard.Focus(txtUsuario);

            var usuario = new UsuarioBeldeDexDto();
            if (ShowDialog() != true)
            {
                return usuario;
            }
            var resp = new UnitOfWork().Login(OAS.RestURL, txtUsuario.Text, txtClave.Password);
            if (resp != null && resp.Error == "" && resp.Usuario != null)
            {
                usuario.Id_usuario = resp.Usuario.Id_usuario;
                usuario.Descripcion = resp.Usuario.Descripcion;
                usuario.Administrador = resp.Usuario.Administrador;
                usuario.Supervisor = resp.Usuario.Supervisor;
            }
            return usuario;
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
