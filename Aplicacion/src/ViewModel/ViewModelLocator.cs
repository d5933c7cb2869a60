/*
 * Registers MainViewModel in the MvvmLight SimpleIoc container and exposes it to XAML through the
 * common service locator.
 */
using Aplicacion.Vista;
using AutoMapper;
using GalaSoft.MvvmLight.Ioc;
using Globales;
using Microsoft.Practices.ServiceLocation;

namespace Aplicacion.ViewModel
{
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            // This must run before Main is read, because Main resolves through
            // ServiceLocator.Current.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            SimpleIoc.Default.Register<MainViewModel>();
        }

        public MainViewModel Main
        {
            get
            {
                return ServiceLocator.Current.GetInstance<MainViewModel>();
            }
        }

        public static void Cleanup()
        {
        }
    }
}
