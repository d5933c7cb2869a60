using System.Windows;
using Aplicacion.Model;

namespace Aplicacion
{
    public partial class frmPrincipal
    {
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
