using Aplicacion.ViewModel.Common;
using Globales.ViewModel;
using Globales;

namespace Aplicacion.ViewModel.MiNegocio
{
    internal class MiNegocioCRMViewModel : ViewModelBase, IPageView
    {
        public string Name { get { return "CRM"; } }
        /// <summary>
        /// The icon only loads if the image is compiled into NordeLin with the Resource build
        /// action.
        /// </summary>
        public string ImageMenuPath { get { return "/NordeLin;component/RecursosImagenes/MiNegocio/negocio_crm.png"; } }
        public MiNegocioCRMViewModel()
        {
        }
    }
}
