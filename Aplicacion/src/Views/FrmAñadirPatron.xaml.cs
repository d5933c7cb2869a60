using BelteFen;
using Globales;
using System;
using System.Windows;

namespace Aplicacion.Views
{
    /// <summary>
    /// Ventana modal que pide el periodo y la periodicidad con que se guarda un documento como patrón de facturación periódica
    /// (botón btnPatron). La periodicidad sale de <see cref="EnumColecciones.ColPeriodicidadEnum"/>, la misma que muestran los patrones de
    /// la ficha del cliente.
    /// </summary>
    public partial class FrmAñadirPatron : Window
    {
        public FrmAñadirPatron()
        {
            InitializeComponent();
            Owner = Application.Current?.MainWindow;
            cboPeriodicidad.ItemsSource = EnumColecciones.ColPeriodicidadEnum;
            dtpInicio.SelectedDate = DateTime.Today;
        }

        public DateTime? FechaInicioPeriodo => dtpInicio.SelectedDate;

        public DateTime? FechaFinPeriodo => dtpFin.SelectedDate;

        public short? Periodicidad => (cboPeriodicidad.SelectedItem as ColCombo)?.shortCodigo;

        /// <summary>El inicio y la periodicidad son obligatorios; el fin, si se da, no puede ser anterior al inicio.</summary>
        private void BtnAceptar_Click(object sender, RoutedEventArgs e)
        {
            string falta = FechaInicioPeriodo == null ? "Indique la fecha de inicio del periodo."
                : Periodicidad == null ? "Indique la periodicidad."
                : FechaFinPeriodo < FechaInicioPeriodo ? "El fin del periodo no puede ser anterior al inicio." : null;
            if (falta != null)
            {
                MessageBox.Show(falta, Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            DialogResult = true;
        }
    }
}
