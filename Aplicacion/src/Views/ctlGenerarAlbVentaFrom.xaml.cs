/*
 * Backs a form control registered through IFormControl that tracks its menu name and security in a
 * FlagEstadoMantenimiento instance. AplicaSeguridad routes through the MenuName setter, so ESTADO
 * is notified of the change before security is applied. The command, data and lifecycle members
 * are empty. The form's only behaviour in code is loading the cboSerieLiquidaciones combo from OAS
 * when it gains focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Documents.Excel;
using Infragistics.Windows.Editors;
using Microsoft.Win32;
using Aplicacion.Controls;
using Infragistics.Controls.Menus;
using Microsoft.Win32.SafeHandles;
using System.Windows.Documents;
using Hyperlink = System.Windows.Documents.Hyperlink;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlGenerarAlbVentaFrom.xaml
    /// </summary>
    /// 
    public partial class ctlGenerarAlbVentaFrom : UserControl, IFormControl
    {
        string _menuName;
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
                // Runs on every set, including one that repeats the same name.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // Going through the setter means ESTADO sees EstadoCambiado first and then
            // AplicaSeguridad with the same name.
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        public ctlGenerarAlbVentaFrom()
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
        /// <summary>
        /// Has no body, so the form loads nothing here; its only data comes from the focus handler
        /// below.
        /// </summary>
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
        private void cboSerieCosecha_GotFocus(object sender, RoutedEventArgs e)
        {
            // Reassigned on each focus, so the combo shows the current contents of
            // OAS.colSeriesLiquidacion; the handler's name says Cosecha, but the box it fills is
            // cboSerieLiquidaciones.
            cboSerieLiquidaciones.ItemsSource = OAS.colSeriesLiquidacion;
        }


        #endregion COMBOS





    }
}
