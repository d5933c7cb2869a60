/*
 * Offers a modal choice between two printer options and returns the chosen ColCombo.
 * ConsultaImpresorasTpv refills the list, blocks on ShowDialog, and returns whatever Aceptar
 * stored in item.
 */
using System.Windows;
using System.Windows.Controls;

using BelteFen;



namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmOpciones.xaml
    /// </summary>
    public partial class frmOpciones : Window
    {
        ColCombo item = new ColCombo();
        bool correcto;

        public frmOpciones()
        {
            InitializeComponent();
        }

        public void OnClose()
        {
            this.DataContext = null;
        }

        public void Aceptar()
        {
            // With no selection, item keeps the empty ColCombo set by ConsultaImpresorasTpv, so
            // callers get that instance rather than null.
            if (lista.SelectedItem != null)
            {
                item = lista.SelectedItem as ColCombo;
            }
            this.Close();
        }

        public ColCombo ConsultaImpresorasTpv()
        {

            // Reset here so a choice from an earlier call is not returned when the user closes
            // without accepting.
            item = new ColCombo();

            lista.Items.Clear();

            lista.Items.Add(new ColCombo() { strCodigo="0" ,Descripcion = "Impresora TPV" });
            lista.Items.Add(new ColCombo() { strCodigo="1", Descripcion = "Impresora Alternativa" });

            this.ShowDialog();

            return item;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
           
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Aceptar();
        }
    }
}
