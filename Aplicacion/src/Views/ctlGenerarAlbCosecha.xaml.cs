/*
 * Hosts a form control that plugs into the application's form framework through IFormControl and
 * keeps its menu name and security state in a FlagEstadoMantenimiento instance. AplicaSeguridad
 * goes through the MenuName setter, so ESTADO is told of the change before security is applied.
 * The command and lifecycle members have empty bodies. The only live logic fills three combo boxes
 * from OAS collections whenever each box takes focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ModelDTO;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using Aplicacion.FacturaADessoft;
using Aplicacion.Controls;
using SolrelorNetCoreDataDTOs;
using RestSharp;
using System.Text.Json;
using Aplicacion.ViewModel;
using Infragistics.Windows.Ribbon.Events;
using Microsoft.Web.WebView2.Wpf;
using System.Diagnostics.Eventing.Reader;
using Aplicacion.Maps.Views;
using Microsoft.Identity.Client;
using System.Net.Http;
using System.Windows.Interop;
using Aplicacion.Maps.Request;
using Aplicacion.Maps.Model;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlGenerarAlbCosecha.xaml
    /// </summary>
    /// 
    public partial class ctlGenerarAlbCosecha : UserControl, IFormControl
    {
        string _menuName;
        /// <summary>
        /// One instance per control, created with it and shared by MenuName and AplicaSeguridad.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        public string MenuName
        {
            get
            {
                return _menuName;
            }

            set
            {
                _menuName = value;
                // Every assignment notifies ESTADO, even one that repeats the current name,
                // because nothing compares the old and new values.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // Assigning through the property rather than the field fires EstadoCambiado before
            // ESTADO.AplicaSeguridad runs, so one call reaches ESTADO twice, in that order.
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public ctlGenerarAlbCosecha()
        {
            InitializeComponent();
        }

        // Interface ITemplatedTabForm
       
        #region ITemplatedTabForm Members

        // commands
        public void Guardar(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Cancelar(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Nuevo(Object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(Object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(Object sender, ExecutedRoutedEventArgs e)
        {
        }


        public void Borrar(Object sender, ExecutedRoutedEventArgs e)
        {
        }


        public void Imprimir(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarXPS(Object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ImprimirGrid(Object sender, ExecutedRoutedEventArgs e)
        {
        }


        #endregion
        public void IniciaDatos()
        {
        }

        #region IMantControl Members
        public void ControlActivado()
        {
        }

        public void OnClose()
        {
        }
        #endregion

        #region COMBOS
        private void cboSerieAlbCompra_GotFocus(object sender, RoutedEventArgs e)
        {
            // The source is reassigned on every focus, so the list shows the collection as it
            // stands when the user enters the box, not as it was when the control was built.
            cboSerieAlbCompra.ItemsSource = OAS.colSeriesAlbaranesCompra;
        }
        private void cboSerieCosecha_GotFocus(object sender, RoutedEventArgs e)
        {
            // The box filled here is cboSerieAlbCosecha, whatever the handler's name says.
            cboSerieAlbCosecha.ItemsSource = OAS.colSeriesAlbLiqNoCerradas;
        }

        private void cboGruposPersona_GotFocus(object sender, RoutedEventArgs e)
        {
            cboGruposPersona.ItemsSource = OAS.ColPersonasGrupos;
        }

        #endregion COMBOS




    }
}
