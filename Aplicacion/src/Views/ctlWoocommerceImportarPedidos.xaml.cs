/*
 * A WPF user control hosting the import of WooCommerce order lines, with an
 * `ImportarPedidosVentaWoocommerceViewModel` as its binding context. Order lines arrive through
 * `AccionAccesoDirecto`, which takes them from the shortcut filter, keeps them in `_listaItems`
 * and passes them to the view model. Menu permissions go through the shared `ESTADO` flag object:
 * `AplicaSeguridad` sets `MenuName`, whose setter calls `ESTADO.EstadoCambiado()`, and then
 * applies security for the same menu name.
 */
#region using
using BelteFen;
using Aplicacion.Dialogs;
using Aplicacion.Modal;
using Aplicacion.Utils;
using Aplicacion.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Infragistics.Windows;
using Infragistics.Windows.DockManager.Events;
using Infragistics.Windows.DockManager;
using Bl = Aplicacion.Bl;
using Aplicacion.Bl;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using Tipos = BelteFen;
#endregion

namespace Aplicacion.Views
{
    public partial class ctlWoocommerceImportarPedidos : System.Windows.Controls.UserControl, IFormControl
    {
        #region codigo para permisos
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment calls `EstadoCambiado`, even when the new value equals the old one.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            // `MenuName` is set first, so `EstadoCambiado` runs before `ESTADO.AplicaSeguridad`
            // receives the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        /// <summary>
        /// Each control instance creates its own state flag, which both permission members use.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public List<string> Letras = new List<string>();
        /// <summary>
        /// This instance is created with the control and is the one used as `DataContext`, so all
        /// bindings and `CargarLineas` calls share it.
        /// </summary>
        public ImportarPedidosVentaWoocommerceViewModel ViewModel = new ImportarPedidosVentaWoocommerceViewModel();

        /// <summary>
        /// Stays null until a matching shortcut action arrives, and then holds the last list
        /// received.
        /// </summary>
        private List<Aplicacion.Clases.LineaPedidoWoocommerce> _listaItems = null;
        public ctlWoocommerceImportarPedidos()
        {
            InitializeComponent();
            // Setting the context after `InitializeComponent` lets the bindings declared in XAML
            // resolve against `ViewModel`.
            this.DataContext = ViewModel;
        }
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
           
        }

        public void IniciaDatos()
        {
     
        }

        public void ControlActivado()
        {
        }

        public void OnClose()
        {
        }

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var TempSelectItem = (Series_facturas_ventaDto)((Infragistics.Controls.Editors.XamMultiColumnComboEditor)sender).SelectedItem;
        }

        private void lngNumero_ValueChanged(object sender, EventArgs e)
        {

        }

        public void AccionAccesoDirecto(GlobalesClientes.OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            // Shortcut actions of any other type are ignored, and `_listaItems` keeps its previous
            // value.
            if (tipo == GlobalesClientes.OpcionAccesoDirectoEnum.WoocommerceImportarPedidos)
            {
                // With `as`, a null or differently typed `objetoGenerico` makes `_listaItems`
                // null, and that null is passed on to `CargarLineas`.
                _listaItems = filtro.objetoGenerico as List<Aplicacion.Clases.LineaPedidoWoocommerce>;
                ViewModel.CargarLineas(_listaItems);
            }
        }
    }
}
