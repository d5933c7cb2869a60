using Aplicacion.ViewModel.Common;
using Globales.ViewModel;
using Globales;

namespace Aplicacion.ViewModel.MiNegocio
{
    internal class MiNegocioCosechasViewModel : ViewModelBase, IPageView
    {
        public string Name { get { return "Cosechas"; } }
        /// <summary>
        /// Points into the NordeLin assembly's resources, so renaming that assembly or moving the
        /// image loses the icon.
        /// </summary>
        public string ImageMenuPath { get { return "/NordeLin;component/RecursosImagenes/MiNegocio/negocio_cosecha.png"; } }
        public MiNegocioCosechasViewModel()
        {
        }
    }
}
