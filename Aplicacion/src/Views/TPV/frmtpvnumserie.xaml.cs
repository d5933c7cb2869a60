namespace Aplicacion.Views.TPV {
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Diálogo modal para capturar el número de serie al añadir un artículo en TPV.
    /// Se puede <b>Omitir</b> con ESC o con el botón.
    /// </summary>
    public partial class frmTpvNumSerie : Window {
        /// <summary>
        /// Stays null unless Accept or Skip runs, which is how Show tells a window closed without
        /// choosing apart from a skip.
        /// </summary>
        private string _result;

        private frmTpvNumSerie(string articulo, string descripcion, int indice, int total, string valorInicial) {
            this.InitializeComponent();

            // Cabecera: artículo, y si hay varias unidades, en qué unidad va ("Unidad 2 de 3").
            var cabecera = articulo + " - " + descripcion;
            // With indice 2 and total 3 the header gets a second line, "Unidad 2 de 3". indice is
            // not checked against total.
            if (total > 1) {
                cabecera += string.Format("\nUnidad {0} de {1}", indice, total);
            }
            this.txtArticulo.Text = cabecera;
            this.txtNumSerie.Text = valorInicial ?? string.Empty;
        }

        /// <summary>
        /// Muestra el diálogo y devuelve el número de serie capturado.
        /// <para>Devuelve cadena vacía cuando se omite.</para>
        /// Si el diálogo se cierra sin pulsar ninguna opción, devuelve null.
        /// </summary>
        /// <param name="valorInicial">Valor precargado; es editable y se devuelve tal cual al Aceptar.</param>
        public static string Show(string articulo, string descripcion, int indice = 1, int total = 1, string valorInicial = null) {
            var dlg = new frmTpvNumSerie(articulo, descripcion, indice, total, valorInicial);
            dlg.ShowDialog();
            // The ShowDialog result is ignored, so _result alone carries the outcome.
            return dlg._result;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {
            this.txtNumSerie.Focus();
            // Selecting the preloaded value means the first keystroke replaces it.
            this.txtNumSerie.SelectAll();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e) {
            // Escape returns an empty string, the same as the Skip button, not null.
            if (e.Key == Key.Escape) {
                this.Omitir();
            }
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e) {
            // The text is returned untrimmed. Accepting an empty box returns the same empty string
            // as Skip.
            this._result = this.txtNumSerie.Text;
            this.Close();
        }

        private void btnOmitir_Click(object sender, RoutedEventArgs e) {
            this.Omitir();
        }

        private void Omitir() {
            this._result = string.Empty;
            this.Close();
        }
    }
}
