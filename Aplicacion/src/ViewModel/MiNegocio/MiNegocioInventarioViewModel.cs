using Aplicacion.ViewModel.Common;
using Globales.ViewModel;
using Globales;

namespace Aplicacion.ViewModel.MiNegocio
{
    internal class MiNegocioInventarioViewModel : ViewModelBase, IPageView
    {
        public string Name { get { return "Inventario"; } }
        /// <summary>
        /// Must match the image's folder inside the NordeLin project, or the menu shows no icon.
        /// </summary>
        public string ImageMenuPath { get { return "/NordeLin;component/RecursosImagenes/MiNegocio/negocio_inventario.png"; } }
        public MiNegocioInventarioViewModel()
        {
        }
    }
}
