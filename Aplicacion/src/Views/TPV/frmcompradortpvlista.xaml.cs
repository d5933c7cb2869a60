/*
 * Lets the user pick one TPV buyer from a grid in a modal window. Elegir returns null without
 * opening any window when the list is null or empty. Otherwise the buyer grid is filled and its
 * first row selected, and the chosen row is read back once the dialog closes with a true result.
 */
namespace Aplicacion.Views.TPV {
    using BelteFen;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>Diálogo para elegir un comprador de TPV de una lista.</summary>
    public partial class frmCompradorTpvLista : Window {
        private frmCompradorTpvLista(List<Personas_TPVDto> compradores) {
            this.InitializeComponent();
            this.grdCompradores.ItemsSource = compradores;
            // Preselecting the first row lets Accept or Enter succeed without clicking a row
            // first.
            this.grdCompradores.SelectedIndex = 0;
        }

        /// <summary>Muestra la lista de compradores y devuelve el seleccionado; null si no hay compradores o se cancela.</summary>
        public static Personas_TPVDto Elegir(List<Personas_TPVDto> compradores) {
            if (compradores == null || !compradores.Any()) return null;
            var dlg = new frmCompradorTpvLista(compradores);
            // Cancelling or closing the window yields null, as does a selected item that isn't a
            // Personas_TPVDto.
            return dlg.ShowDialog() == true ? dlg.grdCompradores.SelectedItem as Personas_TPVDto : null;
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e) {
            // With no selection, Accept leaves the dialog open rather than returning null as a
            // success.
            if (this.grdCompradores.SelectedItem == null) return;
            this.DialogResult = true;
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e) {
            this.DialogResult = false;
        }

        private void grdCompradores_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
            if (this.grdCompradores.SelectedItem != null) this.DialogResult = true;
        }
    }
}
