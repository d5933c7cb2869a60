/*
 * Registers three view models in MvvmLight's SimpleIoc container and exposes each one through a
 * property that resolves it from the container. The constructor must run before any property is
 * read, or the lookups have no provider or registrations.
 */
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Practices.ServiceLocation;

namespace Aplicacion
{
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            // Points ServiceLocator.Current at SimpleIoc.Default, so the properties below resolve
            // from this container.
            ServiceLocator.SetLocatorProvider(() => GalaSoft.MvvmLight.Ioc.SimpleIoc.Default);

            SimpleIoc.Default.Register<ViewModel.MainViewModel>();
            SimpleIoc.Default.Register<ViewModel.InformesLiquidacionesDosEmpViewModel>();
            SimpleIoc.Default.Register<ViewModel.GestionUsuariosViewModel>();
        }

        /// <summary>
        /// SimpleIoc hands back the same default instance per type, so every binding to one
        /// property shares a single view model.
        /// </summary>
        public ViewModel.InformesLiquidacionesDosEmpViewModel InformesLiquidacionesDosEmpViewModel => ServiceLocator.Current.GetInstance<ViewModel.InformesLiquidacionesDosEmpViewModel>();
        public ViewModel.GestionUsuariosViewModel GestionUsuarios => ServiceLocator.Current.GetInstance<ViewModel.GestionUsuariosViewModel>();
        public ViewModel.MainViewModel Main => ServiceLocator.Current.GetInstance<ViewModel.MainViewModel>();

        public static void Cleanup()
        {
        }
    }
}
