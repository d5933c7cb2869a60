/*
 * Hosts the Excel import screen as a UserControl whose bindings resolve against one
 * ImportacionesExcelViewModel created together with the control. It implements IFormControl so the
 * main menu can drive it, but every menu command, IniciaDatos, ControlActivado and OnClose leave
 * the control as it is. Security goes through AplicaSeguridad, which records the menu name and
 * passes it on to the FlagEstadoMantenimiento held in ESTADO.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenters;
using BelteFen;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Editors;
using ClosedXML.Excel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Extensions;
using System.Runtime.CompilerServices;
using AutoMapper;
using Aplicacion.ViewModel;

namespace Aplicacion.Views
{ 
    /// <summary>
    /// Interaction logic for ctlImportacionesExcel.xaml
    /// </summary>
    public partial class ctlImportacionesExcel : UserControl, IFormControl
    {
        private String _menuName;
        /// <summary>
        /// Holds the maintenance state of the form; it is told of every MenuName change and
        /// receives the menu name when security is applied.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public String MenuName
        {
            get { return _menuName; }
            // Every assignment calls EstadoCambiado, even when the same name is set again.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(String menuName)
        {
            // MenuName is set first, so ESTADO hears of the change through the setter before
            // AplicaSeguridad runs on it.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }


        public List<String> Letras = new List<string>();

        public ImportacionesExcelViewModel ViewModel = new ImportacionesExcelViewModel();

        public ctlImportacionesExcel() 
        { 
            InitializeComponent();
            // The field initializer has already created ViewModel, so the DataContext is never
            // null here.
            DataContext = ViewModel;

        }


        #region Operaciones sobre el formulario, desde menu principal
        /// <summary>
        /// Main-menu commands; in this control each handler has an empty body.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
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



        #endregion

        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {

        }
    }
}
