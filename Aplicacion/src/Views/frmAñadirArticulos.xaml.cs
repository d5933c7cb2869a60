using System.Collections.Generic;
using System.Windows;

namespace Aplicacion.Views
{
    /// <summary>
    /// Elección de una lista de artículos (los artículos a inicializar de un inventario).
    /// </summary>
    public partial class frmAñadirArticulos : Window
    {
        public frmAñadirArticulos()
        {
            InitializeComponent();
            Owner = Application.Current?.MainWindow;
            Closed += (s, e) => UCArticulosTags.OnClose();
        }

        /// <summary>
        /// Muestra la ventana y devuelve los códigos de los artículos marcados; vacía si se
        /// cancela o no se marca ninguno.
        /// </summary>
        public List<string> Mostrar()
        {
            List<string> codigos = null;
            if (ShowDialog() == true)
            {
                codigos = _codigos;
            }
            return codigos ?? new List<string>();
        }

        private List<string> _codigos;

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            // Se leen antes de cerrar: al cerrar, el control suelta su view model.
            _codigos = UCArticulosTags.ListCodigosArticulo;
            DialogResult = true;
        }
    }
}
