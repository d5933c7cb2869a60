/*
 * Hosts a screen whose data comes from an ExportacionOdooViewModel set as the DataContext, and
 * asks that model to load its company list the first time the control is loaded. The IFormControl
 * maintenance handlers have empty bodies. Security, menu-name changes and activation are forwarded
 * to a FlagEstadoMantenimiento instance.
 */
#pragma warning disable CS0108 // member hides inherited member; missing new keyword
using Aplicacion.Controls;
using Aplicacion.ViewModel.CierreDia;
using Aplicacion.Interfaces;
using BelteFen;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views.CierreDia
{
    /// <summary>
    /// Lógica de interacción para ctlExportacionOdoo.xaml
    /// </summary>
    public partial class ctlExportacionOdoo : UserControl, IFormControl
    {
        private string _menuName;
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                // Every assignment notifies the state object, including the one made by
                // AplicaSeguridad.
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Shared by MenuName, AplicaSeguridad and ControlActivado, which all report to it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);

        private ExportacionOdooViewModel Model = new ExportacionOdooViewModel();
        /// <summary>
        /// Guards the company load, because WPF raises Loaded again each time the control re-enters
        /// the visual tree, for example when it is re-shown in a tab.
        /// </summary>
        private bool _empresasCargadasInicial;

        public ctlExportacionOdoo()
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML bindings resolve against this one model
            // instance.
            this.DataContext = Model;

            Loaded += (s, e) =>
            {
                if (_empresasCargadasInicial)
                    return;
                _empresasCargadasInicial = true;
                // The flag is set before the call, so a later Loaded event skips the load even if
                // this call throws.
                Model.CargarEmpresasOdoo();
            };
        }

        /// <summary>
        /// Order matters: setting MenuName already fires EstadoCambiado, and only then does
        /// ESTADO.AplicaSeguridad receive the same name.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        public void IniciaDatos()
        {
        }

        /// <summary>
        /// Re-signals the state object whenever the host reports the control as active again.
        /// </summary>
        public void ControlActivado() => ESTADO.EstadoCambiado();

        public void OnClose()
        {
        }
    }
}
