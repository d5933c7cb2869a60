/*
 * UserControl that satisfies IFormControl. Every command handler, IniciaDatos, ControlActivado and
 * OnClose have empty bodies. Only the menu name and the security call affect the ESTADO flag
 * object.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Aplicacion.Extensions;

namespace Aplicacion.Views.MiNegocio
{
    /// <summary>
    /// Lógica de interacción para ctlMiNegocio.xaml
    /// </summary>
    public partial class ctlMiNegocio : UserControl, IFormControl
    {
        string _menuName;
        /// <summary>
        /// Maintenance-state helper for this control; it is notified of every menu name change.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public string MenuName
        {
            get { return _menuName; }
            // Each assignment, including one with the same value, calls EstadoCambiado.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // Setting MenuName first triggers EstadoCambiado before ESTADO applies security for
            // the same menu.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        public ctlMiNegocio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The command handlers below do nothing, so invoking them from the host has no effect on
        /// this control.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        { }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        { }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        { }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        { }
        public void IniciaDatos()
        { }
        public void ControlActivado() { }
        public void OnClose() { }


    }
}
