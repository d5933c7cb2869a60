/*
 * Code-behind for a user-management window, built around a GestionUsuariosViewModel that is
 * created in the constructor, given the ribbon and set as DataContext, then loaded through its
 * CargarDatosCommand once the window is Loaded. The remaining handlers cover what the bindings
 * here do not: a confirmation prompt on close when the view model reports pending changes,
 * double-click and click handling that walks the element tree to find what was hit, single
 * selection of a company, and copying password text into the view model. Two pairs of controls let
 * each password field switch between masked and plain view.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Aplicacion.Model;
using Aplicacion.ViewModel;
using Aplicacion.ViewModel.Seguridad;
using Infragistics.Windows.Ribbon;

namespace Aplicacion.Views
{
    public partial class frmGestionUsuarios : Window
    {
        /// <summary>
        /// Assigned once in the constructor, but the handlers still guard against it being null.
        /// </summary>
        private GestionUsuariosViewModel _vm;

        public frmGestionUsuarios(XamRibbon ribbon)
        {
            InitializeComponent();
            
            _vm = new GestionUsuariosViewModel();
            _vm.SetRibbon(ribbon);
            // Set after InitializeComponent and SetRibbon, so the XAML bindings resolve against a
            // view model that already has its ribbon.
            DataContext = _vm;
            
            // Handled on Closing rather than in BtnCerrar_Click, so the prompt also runs when the
            // window is closed by other means.
            Closing += FrmGestionUsuarios_Closing;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Loading runs here, after construction, and calls Execute without checking
            // CanExecute.
            _vm.CargarDatosCommand.Execute(null);
        }

        /// <summary>
        /// Si el user tiene cambios pendientes (permisos/empresas) y se está cerrando
        /// sin guardar, pregunta: Sí (guardar y salir), No (salir sin guardar), Cancelar.
        /// </summary>
        private void FrmGestionUsuarios_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no view model or nothing pending, the close goes ahead without a prompt.
            if (_vm == null || !_vm.HayCambiosPendientes) return;

            // Uses a fixed label when no user id is selected.
            var nombre = _vm.IdUsuarioSeleccionado ?? "(usuario actual)";
            var resp = MessageBox.Show(
                $"Hay cambios sin guardar del usuario '{nombre}' (permisos y/o empresas).\n\n" +
                "¿Desea guardar antes de cerrar?",
                "Cambios pendientes",
                MessageBoxButton.YesNoCancel,
                MessageBoxImage.Question);

            // Cancel keeps the window open with the edits intact.
            if (resp == MessageBoxResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
            // Yes runs the save command and then lets the close continue. No falls through, so the
            // window closes and the changes are dropped.
            if (resp == MessageBoxResult.Yes)
            {
                _vm.GuardarTodoCommand.Execute(null);
            }
        }

        private void ListaUsuarios_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Solo ejecutar si se ha hecho clic sobre un item de la lista
            DependencyObject dep = e.OriginalSource as DependencyObject;
            // Walks up the visual tree from the clicked element. A click on empty space or the
            // scrollbar never reaches a ListBoxItem, so dep ends as null.
            while (dep != null)
            {
                if (dep is ListBoxItem)
                    break;
                dep = VisualTreeHelper.GetParent(dep);
            }
            
            // Edits only when an item was hit and the command allows it.
            if (dep != null && _vm?.EditarUsuarioCommand?.CanExecute(null) == true)
            {
                _vm.EditarUsuarioCommand.Execute(null);
            }
        }

        /// <summary>
        /// Click sobre cualquier parte del item de rol del combo de edición togglea el check.
        /// </summary>
        private void RolEdicionItem_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (sender is ComboBoxItem container && container.DataContext is RolCheckViewModel item)
            {
                DependencyObject src = e.OriginalSource as DependencyObject;
                // If the press landed inside the CheckBox, the handler returns and lets the
                // CheckBox toggle itself, which avoids toggling twice. Non-visual elements such as
                // text runs are climbed through the logical tree, because
                // VisualTreeHelper.GetParent accepts only Visual or Visual3D.
                while (src != null && src != container)
                {
                    if (src is CheckBox) return;
                    src = (src is Visual || src is System.Windows.Media.Media3D.Visual3D)
                        ? VisualTreeHelper.GetParent(src)
                        : LogicalTreeHelper.GetParent(src);
                }
                item.IsChecked = !item.IsChecked;
                // Marking the press handled stops the ComboBoxItem's own mouse handling from
                // running as well.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Quita un rol del panel de asignación en modo edición.
        /// </summary>
        private void BtnQuitarRolEdicion_Click(object sender, RoutedEventArgs e)
        {
            // Only buttons whose Tag holds a RolCheckViewModel remove anything.
            if (sender is Button btn && btn.Tag is RolCheckViewModel item)
            {
                _vm?.QuitarRolEdicion(item);
            }
        }

        private void Empresas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the selection leaves SelectedItem null, so nothing changes.
            if (sender is ListBox lb && lb.SelectedItem is EmpresaCheckViewModel emp)
            {
                // Solo una empresa seleccionada a la vez
                foreach (var e2 in _vm.Empresas)
                    e2.IsSelected = false;
                
                // Every company in the view model is cleared first, so afterwards this is the only
                // one flagged.
                emp.IsSelected = true;
                _vm.EmpresaSeleccionada = emp;
            }
        }

        private void BtnCerrar_Click(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, so the pending-changes prompt still applies.
            Close();
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // PasswordBox.Password is not a dependency property and cannot be bound, so every
            // change is copied into the view model by hand.
            if (_vm != null)
            {
                _vm.EditPassword = txtEditPassword.Password;
            }
        }

        private void RepitePasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (_vm != null)
            {
                _vm.EditRepitePassword = txtEditRepitePassword.Password;
            }
        }

        private void BtnTogglePassword_Click(object sender, RoutedEventArgs e)
        {
            // The PasswordBox and its plain TextBox swap visibility, and the text is copied into
            // whichever control becomes visible. Setting Password on the way back raises
            // PasswordChanged, so text edited in plain view still reaches the view model. Hidden
            // keeps the layout space reserved.
            if (txtEditPasswordVisible.Visibility != Visibility.Visible)
            {
                // Mostrar contraseña
                txtEditPasswordVisible.Text = txtEditPassword.Password;
                txtEditPasswordVisible.Visibility = Visibility.Visible;
                txtEditPassword.Visibility = Visibility.Hidden;
                btnTogglePassword.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF2563EB"));
            }
            else
            {
                // Ocultar contraseña
                txtEditPassword.Password = txtEditPasswordVisible.Text;
                txtEditPassword.Visibility = Visibility.Visible;
                txtEditPasswordVisible.Visibility = Visibility.Hidden;
                btnTogglePassword.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF9CA3AF"));
            }
        }

        private void BtnToggleRepitePassword_Click(object sender, RoutedEventArgs e)
        {
            // Same swap as BtnTogglePassword_Click, applied to the repeat-password controls.
            if (txtEditRepitePasswordVisible.Visibility != Visibility.Visible)
            {
                // Mostrar contraseña
                txtEditRepitePasswordVisible.Text = txtEditRepitePassword.Password;
                txtEditRepitePasswordVisible.Visibility = Visibility.Visible;
                txtEditRepitePassword.Visibility = Visibility.Hidden;
                btnToggleRepitePassword.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF2563EB"));
            }
            else
            {
                // Ocultar contraseña
                txtEditRepitePassword.Password = txtEditRepitePasswordVisible.Text;
                txtEditRepitePassword.Visibility = Visibility.Visible;
                txtEditRepitePasswordVisible.Visibility = Visibility.Hidden;
                btnToggleRepitePassword.Foreground = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FF9CA3AF"));
            }
        }
    }
}
