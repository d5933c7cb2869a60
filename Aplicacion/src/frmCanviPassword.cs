/*
 * Modal dialog that sets a new password for a user. CambiaPassword stores the user id, clears both
 * boxes and hides the warning, then blocks in ShowDialog and returns Cambiat once the window
 * closes. The accept handler checks that the password is present and repeated correctly before it
 * stores the result of OAS.Uow.Usuarios.CambiaPassword, while Cancel and Escape set Cambiat to
 * false.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Infragistics.Windows;
using GlobalesClientes;
using Aplicacion.Extensions;
using Globales;
using BelteFen;

namespace Aplicacion
{
   /// <summary>
   /// Lógica de interacción para frmCanviPassword.xaml
   /// </summary>
   public partial class frmCanviPassword : Window
   {
      private PistolaManager _Pistola;
      /// <summary>
      /// Written by the button and key handlers and read by CambiaPassword after the dialog closes.
      /// </summary>
      private bool Cambiat;

      public PistolaManager Pistola
      {
           // Created lazily on first access.
           get { return _Pistola ?? (_Pistola = new PistolaManager());}
      }

      private string ID_US;

      public frmCanviPassword()
      {
         InitializeComponent();
      }

      public bool CambiaPassword(string Id_usuari)
      {
         ID_US = Id_usuari;

         txtPassword.Password = "";
         txtRepetirPass.Password = "";
         lblAviso.Visibility = Visibility.Collapsed;

         // ShowDialog blocks until Close runs, so the return below sees the value the handlers
         // set.
         ShowDialog();

         return Cambiat;
      }

      private void cmdAceptar_Click(object sender, RoutedEventArgs e)
      {
         // The empty check comes first, so two empty boxes show "Debes introducir una contraseña."
         // and never reach the match check.
         if (string.IsNullOrEmpty(txtPassword.Password))
         {
            MostrarAviso("Debes introducir una contraseña.");
            txtPassword.Focus();
            return;
         }
         if (txtPassword.Password != txtRepetirPass.Password)
         {
            MostrarAviso("Las contraseñas no coinciden.");
            txtRepetirPass.Focus();
            txtRepetirPass.SelectAll();
            return;
         }

         // Cambiat takes whatever the service returns, and the window closes even when that value
         // is false.
         Cambiat = OAS.Uow.Usuarios.CambiaPassword(ID_US, txtPassword.Password);
         this.Close();
      }

      private void cmdCancelar_Click_1(object sender, RoutedEventArgs e)
      {
         Cambiat = false;
         this.Close();
      }

      private void txtPassword_PasswordChanged(object sender, RoutedEventArgs e)
      {
         // The null check covers the event firing before lblAviso has been assigned, and typing
         // hides a warning that is showing.
         if (lblAviso != null && lblAviso.Visibility == Visibility.Visible)
            lblAviso.Visibility = Visibility.Collapsed;
      }

      private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
      {
         // DragMove throws InvalidOperationException unless the left button is down, so other
         // buttons are ignored.
         if (e.ChangedButton == MouseButton.Left)
             this.DragMove();
      }

      private void Window_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.Key == Key.Escape)
         {
            Cambiat = false;
             this.Close();
         }
      }

      private void MostrarAviso(string mensaje)
      {
           lblAviso.Text = mensaje;
           lblAviso.Visibility = Visibility.Visible;
      }
   }
}
