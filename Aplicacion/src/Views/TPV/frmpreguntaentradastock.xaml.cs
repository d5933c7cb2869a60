namespace Aplicacion.Views.TPV {
    using System.Windows;

    /// <summary>
    /// Diálogo minimalista de tres opciones (Sí / No / Cancelar). "Cancelar" es el resultado por defecto.
    /// </summary>
    public partial class frmPreguntaEntradaStock : Window {

        /// <summary>
        /// Resultado del diálogo: la opción pulsada, o <see cref="MessageBoxResult.Cancel"/> si se cierra sin elegir.
        /// </summary>
        public MessageBoxResult Resultado { get; private set; } = MessageBoxResult.Cancel;

        public frmPreguntaEntradaStock() {
            this.InitializeComponent();
        }

        private void btnSi_Click(object sender, RoutedEventArgs e) {
            // Resultado is set before Close so the caller can read it after ShowDialog returns.
            this.Resultado = MessageBoxResult.Yes;
            this.Close();
        }

        private void btnNo_Click(object sender, RoutedEventArgs e) {
            this.Resultado = MessageBoxResult.No;
            this.Close();
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e) {
            // This matches the default, so closing from the title bar also reads as Cancel.
            this.Resultado = MessageBoxResult.Cancel;
            this.Close();
        }
    }
}
