/*
 * Maintenance screen for ComarcasDto records that pairs a grid listing with an edit form. A
 * RestColModelV2 holds both the list (ColDatos) and the active entity (Entity). The grid binds to
 * the list, and grdCampos binds to the entity. Toolbar commands arrive through the IFormControl
 * members and go to the new, save and delete helpers, which reload the list when LiteralManager
 * reports no errors. Activating a grid row loads that item as the active entity and locks the code
 * field, while starting a new record unlocks it.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Interfaces;


namespace Aplicacion
{
    public partial class ctlComarcas : UserControl, IFormDatos
    {
        private string _menuName;
        private RestColModelV2<ComarcasDto> _restColModel;


        /// <summary>
        /// Read from the model on each access, so callers reassign grdCampos.DataContext after
        /// every model change to show whatever Entity now holds.
        /// </summary>
        private ComarcasDto _DatoActivo => _restColModel.Entity;

        private List<ComarcasDto> _colDatos => _restColModel.ColDatos;

        public string MenuName
        {
            get { return _menuName; }
            // Changing the menu name also notifies the toolbar state flags that the state changed.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #region Estado de barra de herramientas
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        #endregion
        

        public ctlComarcas()
        {
            InitializeComponent();
            _restColModel = new RestColModelV2<ComarcasDto>(BB, OAS.Uow.Comarcas);

        }
        public void IniciaDatos()
        {
            // IniciaDatos binds the form to the current entity and the grid to the current list.
            grdCampos.DataContext = _DatoActivo;

            xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No hay nada que imprimir");
        }

        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        void IFormControl.ControlActivado()
        {

        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        public void Busqueda()
        {
            // Reloads the collection through the model into xamDataGrid1, with null passed as the
            // second argument.
            _restColModel.RefreshColDatos(xamDataGrid1, null);
        }



        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {

            // Only data records carry a ComarcasDto in DataItem, so other record kinds are
            // ignored.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The code field is locked for an existing record so its key is not edited;
                // NuevoDato enables it again.
                txtCodigo.IsEnabled = false;
                DataRecord registrosel = (DataRecord)xamDataGrid1.ActiveRecord;

                ComarcasDto registrodato = (ComarcasDto)registrosel.DataItem;

                // The model loads its own entity for the selected row, and the form is then
                // rebound to that entity rather than to the grid item.
                _restColModel.GetEntity(registrodato);

                grdCampos.DataContext = _DatoActivo;
            }
        }

        private void GuardarDato()
        {
            _restColModel.SaveEntity();

            // The list is reloaded only when the save reported no errors, so a failed save leaves
            // the grid unchanged.
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
            grdCampos.DataContext = _DatoActivo;
        }
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            // Whether or not the delete succeeded, the form then moves to a new entity with the
            // code field enabled.
            NuevoDato();            
        }


        public void OnClose()
        {

        }

        public void ConfiguraBarraHerramientas()
        {
            // Toolbar setup is handed to MyAppCommands with this control.
            MyAppCommands.ConfiguraBarraHerramientas(this);

        }
    }
}
