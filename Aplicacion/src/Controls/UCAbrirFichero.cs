using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Campo de ruta de fichero con su botón «…»: el botón abre el diálogo de abrir fichero y deja
    /// la ruta elegida en el campo (TextoCampo, FilePath, FileName); la ruta también se puede
    /// escribir. Avisa del cambio de ruta (PropertyChanged) y de la elección en el diálogo
    /// (FileSelected, UserClickedOK).
    /// </summary>
    public class UCAbrirFichero : UserControl, INotifyPropertyChanged
    {
        private readonly TextBox _txtRuta = new TextBox { VerticalContentAlignment = VerticalAlignment.Center };
        private readonly Button _btnBuscar = new Button { Content = "…", MinWidth = 24, Margin = new Thickness(2, 0, 0, 0) };

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Se lanza cuando el usuario elige un fichero en el diálogo.</summary>
        public event EventHandler FileSelected;

        public UCAbrirFichero()
        {
            var grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            Grid.SetColumn(_btnBuscar, 1);
            grid.Children.Add(_txtRuta);
            grid.Children.Add(_btnBuscar);
            Content = grid;

            _txtRuta.TextChanged += (s, e) =>
            {
                OnPropertyChanged(nameof(TextoCampo));
                OnPropertyChanged(nameof(FilePath));
                OnPropertyChanged(nameof(FileName));
            };
            _btnBuscar.Click += (s, e) => Buscar();
        }

        /// <summary>Filtro del diálogo (formato de OpenFileDialog.Filter).</summary>
        public string Filter { get; set; } = "Todos los ficheros (*.*)|*.*";

        /// <summary>Cierto si la última vez que se abrió el diálogo el usuario eligió un fichero.</summary>
        public bool UserClickedOK { get; private set; }

        /// <summary>El texto del campo: la ruta elegida o escrita.</summary>
        public string TextoCampo
        {
            get => _txtRuta.Text;
            set => _txtRuta.Text = value ?? string.Empty;
        }

        public string FilePath => TextoCampo;

        /// <summary>El nombre del fichero de la ruta, sin carpeta; vacío si no hay ruta.</summary>
        public string FileName => string.IsNullOrWhiteSpace(TextoCampo) ? string.Empty : Path.GetFileName(TextoCampo);

        private void Buscar()
        {
            var dialogo = new OpenFileDialog { Filter = Filter, CheckFileExists = true };
            if (!string.IsNullOrWhiteSpace(TextoCampo))
            {
                var carpeta = Path.GetDirectoryName(TextoCampo);
                if (!string.IsNullOrEmpty(carpeta) && Directory.Exists(carpeta))
                {
                    dialogo.InitialDirectory = carpeta;
                }
            }
            UserClickedOK = dialogo.ShowDialog(Window.GetWindow(this)) == true;
            if (UserClickedOK)
            {
                TextoCampo = dialogo.FileName;
                FileSelected?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnPropertyChanged(string propiedad)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propiedad));
        }
    }
}
