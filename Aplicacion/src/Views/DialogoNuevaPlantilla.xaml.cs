using System.Windows;

namespace Aplicacion.Views
{
    /// <summary>
    /// Pide el nombre (obligatorio), categoría y descripción para guardar un
    /// SCRIPT DE LA CLIENTELA. DialogResult = true al guardar.
    /// </summary>
    public partial class DialogoNuevaPlantilla : Window
    {
        public string NombrePlantilla { get; private set; }
        public string CategoriaPlantilla { get; private set; }
        public string DescripcionPlantilla { get; private set; }

        public DialogoNuevaPlantilla()
        {
            InitializeComponent();
            // Focus is deferred to Loaded because the window isn't shown yet in the constructor.
            Loaded += (s, e) => txtNombre.Focus();
        }

        /// <summary>Precarga el nombre para que el usuario lo afine y muestra el script de origen.</summary>
        public void SetNombreInicial(string nombre, string slugOrigen)
        {
            txtNombre.Text = nombre ?? "";
            // When no source slug is given, lblOrigen keeps its empty text.
            if (!string.IsNullOrEmpty(slugOrigen))
            {
                lblOrigen.Text = "Basada en el script de fábrica: " + slugOrigen;
            }
        }

        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            // Whitespace-only names are rejected after trimming, and the trimmed value is what
            // gets saved.
            string nombre = (txtNombre.Text ?? "").Trim();
            if (string.IsNullOrEmpty(nombre))
            {
                MessageBox.Show("El nombre es obligatorio.",
                    "Validación", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                txtNombre.Focus();
                return;
            }
            NombrePlantilla = nombre;
            // A blank or whitespace-only category or description is stored as null, not as an
            // empty string.
            CategoriaPlantilla = string.IsNullOrWhiteSpace(txtCategoria.Text)
                ? null : txtCategoria.Text.Trim();
            DescripcionPlantilla = string.IsNullOrWhiteSpace(txtDescripcion.Text)
                ? null : txtDescripcion.Text.Trim();
            // Setting DialogResult closes the window and makes ShowDialog return true; the
            // properties are assigned first so the caller reads them after close.
            DialogResult = true;
        }
    }
}
