using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Documents;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using GlobalesClientes;
using Aplicacion;
using Aplicacion.Extensions;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using RestSharp;
using System.Xml.Linq;
using Globales;
using System.Windows.Media.TextFormatting;
using System.Runtime.Remoting.Messaging;
using static System.Net.Mime.MediaTypeNames;
using Aplicacion.Model;
using Mapster;
using BelteFen;

namespace Aplicacion
{
    public partial class ctlProvincias : IProvincia, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Couples the search bar BB with the Provincias unit of work; Entity and ColDatos are read
        /// from it.
        /// </summary>
        private RestColModelV2<ProvinciasDto> _restColModel;
        private string _menuName;

        public string MenuName
        {
            get => _menuName;
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Uses the parameterless flag set, unlike CtlPortes.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlProvincias()
        {
            InitializeComponent();
            // Created after InitializeComponent because BB is only assigned once the XAML has been
            // loaded.
            _restColModel = new RestColModelV2<ProvinciasDto>(BB, OAS.Uow.Provincias);
        }
        /// <summary>
        /// El dato que está activo en el XamDataGrid
        /// </summary>
        private ProvinciasDto _DatoActivo => _restColModel.Entity;
        private List<ProvinciasDto> _colDatos => _restColModel.ColDatos;

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        public void IniciaDatos()
        {
            // Both contexts read the model's current Entity and ColDatos at call time.
            grdCampos.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        /// <summary>
        /// Invocado desde FMMantenimientos
        /// </summary>
        void IFormControl.ControlActivado()
        {
        }

        #region Eventos XAML FrmEstructura

        public void OnClose()
        {
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1, null);
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only acts when OAS.EsDataRecord accepts the active record; the cast to DataRecord
            // below relies on it.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // An existing province's code is locked; only NuevoDato enables it again.
                txtCodigo.IsEnabled = false;
                ProvinciasDto d = (ProvinciasDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(d);
                // Rebinding is needed because GetEntity may leave a different Entity instance
                // behind _DatoActivo.
                grdCampos.DataContext = _DatoActivo;
            }
        }
        #endregion

        #region  Nuevo, Guardar Dato, Borrar Dato

        private void GuardarDato()
        {
            _restColModel.SaveEntity();
            // The grid is reloaded only when the save raised no errors, so a failed save leaves
            // the list as it was. All messages are shown in every case.
            if (!Extensions.LiteralManager.HasErrors()) Busqueda();
            MyAppCommands.ShowAllMessages();
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            // The code can only be typed for a new province.
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// Borra el dato activo en el XamDataGrid
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            // The grid is reloaded only when the delete raised no errors; a new entry starts
            // either way.
            if (!Extensions.LiteralManager.HasErrors()) Busqueda();
            NuevoDato();
        }

        #endregion

        #region IBarraPrincipal

        /// <summary>
        /// Actualiza los valores de los contadores de la Barra Busqueda en función de la página seleccionada en el FrmMantenimientos
        /// </summary>
        /// <param name="nPags">Nº Paginas</param>
        /// <param name="nPag">Página Actual</param>
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            // Page count and current page are passed straight to the search bar.
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Actualiza la cadena de la pagina actual de la Barra Busqueda
        /// </summary>
        /// <param name="nPag">Página Actual</param>
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// Actualiza la barra de la Barra Busqueda en este caso en cada navegación
        /// </summary>
        /// <param name="nPag">Posición de página del control</param>
        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the total instead of a position: with 12 records in the grid the bar
            // reads "12 registros". Any other value moves the progress bar to that page and
            // updates the page text.
            if (nPag == 0)
            {
                // Count() counts the grid's Records collection as it stands now, not the full data
                // source.
                string maximoRegistros = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(maximoRegistros);
            }
            else
            {
                BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }
        #endregion

        #region IBarraHerramientas

        /// <summary>
        /// Configura los botones que se van a ver y si están habilitados desde el control en la barra de herramientas
        /// </summary>
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion
    }
}
