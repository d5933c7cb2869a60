using System.Windows;
using Aplicacion.Model;

namespace Aplicacion
{
    public partial class frmPrincipal
    {
        /// <summary>
        /// Abre las notas de la pantalla activa; sin pantalla activa no hay formulario al que
        /// ligarlas.
        /// </summary>
        private void btnNotas_Click(object sender, RoutedEventArgs e)
        {
            var pantalla = PantallaActiva;
            if (pantalla == null) return;
            ExtensoresBeldeDex.EntrarNotas(pantalla.GetType().Name);
        }

        /// <summary>
        /// Resalta el botón de notas cuando el formulario tiene notas vigentes del usuario.
        /// </summary>
        public void CompruebaNotas(string formulario)
        {
            bool tieneNotas = !string.IsNullOrEmpty(formulario) && new NotasModel().TieneNotas(formulario);
            btnNotas.FontWeight = tieneNotas ? FontWeights.Bold : FontWeights.Normal;
        }
    }
}
