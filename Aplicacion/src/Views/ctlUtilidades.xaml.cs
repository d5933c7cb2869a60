using DataDTOs;
using Globales;
using Aplicacion.Controls;
using Aplicacion.Presenters;
using System.Data.SqlClient;
using System.Net.Http;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Messaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using vm = ViewModelEntities;

namespace Aplicacion.Views
{
    /// ﻿<summary>
/// Interaction logic for ctlUtilidades.xaml
/// </summary>
    public partial class ctlUtilidades: UserControl, IRetornaObjGlobal, IFormControl
    {
        private string _menuName;
        private const string _PREGUNTA1 = "Va a cambiar el artículo {0} - {1} por el {2} - {3}. ¿Está seguro?";
        private const string _PREGUNTA2 = "Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?";
        private const string _PREGUNTA1_CC = "Va a cambiar la cuenta contable {0} - {1} por la {2} - {3}. ¿Está seguro?";
        private const string _PREGUNTA1_activo = "Va a cambiar el activo {0}  por el {1} . ¿Está seguro?";
        private const string _PREGUNTA2_activo = "Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?";
        private const string _PREGUNTA1_parametro = "Va a cambiar el parametro2 {0}  por el {1} . ¿Está seguro?";
        private const string _PREGUNTA2_parametro = "Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?";
        private const string _PREGUNTA1_persona = "Va a cambiar la persona {0} - {1} por la persona {2} - {3}. ¿Está seguro?";
        private const string _PREGUNTA2_persona = "Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?";

        

        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }

            
        }

        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        UtilidadesPresenter Presenter;
        // VARIABLES AUXILIARES
        private bool _cargandoPrevisionImportar;

        public ctlUtilidades() 
        {
            Presenter = new UtilidadesPresenter(this);
            InitializeComponent();
        }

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
            Presenter.OnClose();
        }
    }
}
