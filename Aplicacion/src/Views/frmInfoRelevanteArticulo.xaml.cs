/*
 * Looks up an article by code in the shared OAS.colArticulos collection and shows its code,
 * description and internal notes in a modal window. Consulta fills the text boxes before
 * ShowDialog, and both buttons go through Aceptar, which only closes the window.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using BelteFen;



namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para frmInfoRelevanteArticulo.xaml
    /// </summary>
    public partial class frmInfoRelevanteArticulo : Window
    {
        ColCombo item = new ColCombo();
        bool correcto;

        public frmInfoRelevanteArticulo()
        {
            InitializeComponent();
        }

        public void OnClose()
        {
            this.DataContext = null;
        }

        public void Aceptar()
        {
            this.Close();
        }

        public void Consulta(string articulo)
        {
            // Matches the code exactly, and when codes repeat the first entry in the collection
            // wins.
            ArticulosNombreDto lArticulo = OAS.colArticulos.FirstOrDefault(x => x.Codigo == articulo);

            if (lArticulo == null)
            {
                MessageBox.Show("No existe el artículo");
                return;
            }

            this.txtArticulo.Text = lArticulo.Codigo + "-" + lArticulo.Descripcion;
            this.txtNotasInternas.Text = lArticulo.Notas_internas;

            // Blocks the caller until Aceptar or the window's own close button ends the dialog.
            this.ShowDialog();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
           
        }

        private void btnAceptar_Click(object sender, RoutedEventArgs e)
        {
            Aceptar();
        }

        private void BtnCerrar_Click(object sender, RoutedEventArgs e)
        {
            Aceptar();
        }
    }
}
