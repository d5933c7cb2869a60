/*
 * A WPF dialog for browsing the server's backup entries one relative folder at a time. Each reload
 * asks OAS.Uow.MantenimientoBD.ListarBackups for the current folder and refills an
 * ObservableCollection bound to ListaFicheros. It then re-sorts the collection's default view with
 * folders first. In restore mode, accepting a file returns its full path in NombreFichero. In save
 * mode only folders are listed, and accepting returns the typed name plus the current folder in
 * RutaRelativaCarpeta. A per-row button deletes a file entry on the server and removes it from the
 * list only when the server reports success.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using BelteFen;

namespace Aplicacion.Views
{
    /// <summary>
    /// Explorador de las copias de seguridad del servidor.
    /// Restaurar: devuelve la ruta completa del fichero elegido. Guardar: permite navegar
    /// por las carpetas y guardar con nombre propio en el nivel actual.
    /// </summary>
    public partial class FrmSelArchivoSvc : Window
    {
        /// <summary>Ruta completa del fichero elegido; en modo Guardar, nombre indicado.</summary>
        public string NombreFichero;

        /// <summary>Carpeta relativa actual cuando se confirma una subida (modo Guardar).</summary>
        public string RutaRelativaCarpeta = "";

        /// <summary>
        /// Fixed at construction; it decides the filtering in CargarBackups, what Aceptar does, and
        /// whether a double-click on a file confirms.
        /// </summary>
        private readonly bool _modoGuardar;

        /// <summary>
        /// Bound once as ItemsSource; reloads clear and refill this same instance so the binding
        /// and its sort view stay attached.
        /// </summary>
        private readonly System.Collections.ObjectModel.ObservableCollection<BackupInfoDto> _backups
            = new System.Collections.ObjectModel.ObservableCollection<BackupInfoDto>();

        /// <summary>
        /// Empty means root; nested levels are '/'-separated, e.g. "a/b".
        /// </summary>
        private string _rutaActual = "";          // carpeta relativa navegada

        /// <summary>
        /// BackupInfoDto property name used as the second sort key after EsCarpeta; the default
        /// shows newest first.
        /// </summary>
        private string _ordenCampo = "FechaModificacion";
        private System.ComponentModel.ListSortDirection _ordenDir = System.ComponentModel.ListSortDirection.Descending;

        public FrmSelArchivoSvc() : this(false, "") { }

        /// <param name="modoGuardar">true = guardar con nombre propio</param>
        /// <param name="nombreSugerido">Nombre inicial propuesto (solo modo Guardar)</param>
        public FrmSelArchivoSvc(bool modoGuardar, string nombreSugerido)
        {
            InitializeComponent();

            _modoGuardar = modoGuardar;
            // Centering waits for Loaded because ActualWidth and ActualHeight are still zero
            // before the first layout pass.
            Loaded += (s, e) => CentrarSobreOwner();

            // Must be set before CargarBackups so AplicarOrden can get a default view for it.
            ListaFicheros.ItemsSource = _backups;

            if (_modoGuardar)
            {
                txtTitulo.Text = "Guardar copia de seguridad";
                pnlAyudaSeleccion.Visibility = Visibility.Collapsed;
                pnlNombreGuardar.Visibility = Visibility.Visible;
                btnAceptar.Content = "Guardar";
                txtNombreFichero.Text = nombreSugerido ?? "";
            }

            // The first load lists the root, since _rutaActual starts empty.
            CargarBackups();
        }

        private void CentrarSobreOwner()
        {
            if (Owner == null) return;
            // Example: owner Left 100 and width 800, this window 400 wide, gives Left 100 + 200 =
            // 300.
            Left = Owner.Left + (Owner.ActualWidth - ActualWidth) / 2;
            Top = Owner.Top + (Owner.ActualHeight - ActualHeight) / 2;
        }

        #region Navegación y listado

        private void CargarBackups()
        {
            _backups.Clear();
            // The current relative folder selects which level the server lists.
            foreach (var e in OAS.Uow.MantenimientoBD.ListarBackups(_rutaActual))
            {
                // GUARDAR: solo se muestran carpetas para navegar y elegir dónde guardar.
                if (_modoGuardar && !e.EsCarpeta) continue;
                _backups.Add(e);
            }
            ActualizarBreadcrumb();
            // The sort is reapplied after every reload; AplicarOrden clears the old descriptions
            // first so keys don't accumulate.
            AplicarOrden();
        }

        private void ActualizarBreadcrumb()
        {
            // Example: "a/b" is shown as "/ a / b"; root is shown as "/".
            this.txtRutaActual.Text = string.IsNullOrEmpty(_rutaActual)
                ? "/"
                : "/ " + _rutaActual.Replace("/", " / ");
            // Going up is only possible below the root.
            this.btnSubir.IsEnabled = !string.IsNullOrEmpty(_rutaActual);
        }

        private void AplicarOrden()
        {
            System.ComponentModel.ICollectionView view = CollectionViewSource.GetDefaultView(ListaFicheros.ItemsSource);
            if (view == null) return;
            view.SortDescriptions.Clear();
            // Carpetas primero, después por el campo elegido
            view.SortDescriptions.Add(new System.ComponentModel.SortDescription("EsCarpeta", System.ComponentModel.ListSortDirection.Descending));
            view.SortDescriptions.Add(new System.ComponentModel.SortDescription(_ordenCampo, _ordenDir));
        }

        private void btnOrdenarNombre_Click(object sender, RoutedEventArgs e)
        {
            _ordenCampo = "NombreFichero";
            _ordenDir = System.ComponentModel.ListSortDirection.Ascending;
            AplicarOrden();
        }

        private void btnOrdenarFecha_Click(object sender, RoutedEventArgs e)
        {
            _ordenCampo = "FechaModificacion";
            _ordenDir = System.ComponentModel.ListSortDirection.Descending;
            AplicarOrden();
        }

        private void btnSubir_Click(object sender, RoutedEventArgs e)
        {
            SubirNivel();
        }

        // Sube un nivel desde la ruta actual (hasta el último '/').
        private void SubirNivel()
        {
            if (string.IsNullOrEmpty(_rutaActual)) return;

            int split = _rutaActual.LastIndexOf('/');
            // "a/b/c" becomes "a/b"; "a", with no '/', becomes "" (root).
            _rutaActual = split < 0 ? "" : _rutaActual.Substring(0, split);
            CargarBackups();
        }

        private void EntrarEnCarpeta(BackupInfoDto carpeta)
        {
            // The entry's RutaRelativa becomes the level passed to ListarBackups on the reload.
            _rutaActual = carpeta.RutaRelativa;
            CargarBackups();
        }

        #endregion

        #region Acciones

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            if (_modoGuardar)
            {
                // Surrounding spaces are trimmed, and null text counts as empty; the name is not
                // otherwise checked.
                string nombre = (txtNombreFichero.Text?.Trim() ?? "");
                if (string.IsNullOrEmpty(nombre))
                {
                    MessageBox.Show("Indica un nombre de fichero.", "Datos necesarios",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    txtNombreFichero.Focus();
                    return;
                }
                NombreFichero = nombre;
                // Name and folder are returned separately; the caller must combine them.
                RutaRelativaCarpeta = _rutaActual;   // carpeta actual (nivel donde guarda)
                DialogResult = true;
                Hide();
                return;
            }

            // Restore mode with nothing selected leaves the dialog open with no message.
            var sel = ListaFicheros.SelectedItem as BackupInfoDto;
            if (sel == null) return;

            // Aceptar en carpeta = entrar en ella
            if (sel.EsCarpeta)
            {
                // Accepting a folder navigates into it instead of closing the dialog.
                EntrarEnCarpeta(sel);
                return;
            }

            // Fichero seleccionado → devolver
            NombreFichero = sel.RutaCompleta;
            DialogResult = true;
            Hide();
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Hide();
        }

        private void ListaFicheros_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var sel = ListaFicheros.SelectedItem as BackupInfoDto;
            if (sel == null) return;

            // Doble clic en carpeta = entrar en ella
            if (sel.EsCarpeta)
            {
                EntrarEnCarpeta(sel);
                return;
            }

            // En modo Guardar el doble clic sobre un fichero no confirma
            if (_modoGuardar) return;

            NombreFichero = sel.RutaCompleta;
            DialogResult = true;
            Hide();
        }

        private void btnBorrarBackup_Click(object sender, RoutedEventArgs e)
        {
            // The button lives in a list row, so its DataContext is that row's BackupInfoDto.
            var btn = (System.Windows.Controls.Button)sender;
            var sel = (BackupInfoDto)btn.DataContext;
            // Folder entries cannot be deleted from here.
            if (sel == null || sel.EsCarpeta) return;

            var resp = MessageBox.Show(
                $"¿Eliminar el backup {sel.NombreFichero} del servidor?\n\nEsta acción no se puede deshacer.",
                "Confirmar eliminación", MessageBoxButton.YesNo, MessageBoxImage.Warning);
            if (resp != MessageBoxResult.Yes) return;

            if (OAS.Uow != null)
            {
                // The server call identifies the file by its name plus the current folder, not by
                // RutaCompleta. On failure the list is left unchanged and r.Mensaje is shown.
                var r = OAS.Uow.MantenimientoBD.BorrarBackup(sel.NombreFichero, _rutaActual);
                if (r.Estado)
                    _backups.Remove(sel);
                else
                    MessageBox.Show(r.Mensaje, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                // Without OAS.Uow no deletion request is made.
                MessageBox.Show("Eliminar backups solo disponible vía REST.", "No disponible",
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        #endregion

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Lets a left-button press on the window surface drag the window.
            if (e.ChangedButton == MouseButton.Left)
                DragMove();
        }
    }
}
