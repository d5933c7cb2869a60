/*
 * Provides a WPF maintenance screen for Tipos_mov_inmovilizadoDto records: a grid (xamDataGrid1)
 * lists the collection and a field panel (grdCampos) edits one entity, both supplied by a
 * RestColModelV2 built over the BB search bar. Toolbar commands reach the explicit IFormControl
 * members, which call private helpers. Each helper changes the model's entity, moves _estado to a
 * new maintenance state, and then rebinds the grid and panel through RefrescaContextos. The search
 * button reloads the collection and sets CONSULTA. Activating a grid row loads that record with
 * its code locked and sets EDITANDO. OnClose unhooks the events and drops the model, so it must
 * come last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Extensions;

namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for CtlTiposMovimientosInmovilizado.xaml
    /// </summary>
    public partial class CtlTiposMovimientosInmovilizado : UserControl, ISeries
    {
        #region requeridos
        /// <summary>
        /// Each assignment also calls ESTADO.EstadoCambiado, not only the first.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        
        /// <summary>
        /// Stores the name through the property and then passes it to _estado.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            _estado.AplicaSeguridad(menuName);
        }

        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();
        #endregion
        private string _menuName;
        private RestColModelV2<Tipos_mov_inmovilizadoDto> _restColModel;
  
        /// <summary>
        /// The seven booleans are interpreted by FlagEstadoMantenimiento; this instance is the one
        /// that commands, search and row activation update.
        /// </summary>
        private FlagEstadoMantenimiento _estado = new FlagEstadoMantenimiento(true, true, false, false,  true,true,false); 

        /// <summary>
        /// The flag is set to NULO before the XAML loads. The model is created after
        /// InitializeComponent because that call is what assigns named elements such as BB, which
        /// the model constructor receives.
        /// </summary>
        public CtlTiposMovimientosInmovilizado()
        {
            _estado.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            _estado.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<Tipos_mov_inmovilizadoDto>(BB, OAS.Uow.Tipos_mov_inmovilizado);
         

        }
        /// <summary>
        /// Both read through to the model, so after NewEntity or GetEntity they return a different
        /// object and the bindings must be refreshed.
        /// </summary>
        Tipos_mov_inmovilizadoDto DatoActivo => _restColModel.Entity;
        List<Tipos_mov_inmovilizadoDto> ColDatos => _restColModel.ColDatos;
    
    
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        /// <summary>
        /// Cancel also starts a blank entity, but it keeps the code box disabled and returns to
        /// CONSULTA instead of NUEVO.
        /// </summary>
        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e) { NuevoDatoTotal(); }
        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); }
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
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel); }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1); }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { xamDataGrid1.ImprimirGrid(); }


        void IFormControl.IniciaDatos()
        {
            RefrescaContextos();
        }

        /// <summary>
        /// The panel is bound to the entity object itself, so the context has to be reassigned
        /// after every entity swap or the panel keeps showing the previous object.
        /// </summary>
        public void RefrescaContextos()
        {
            grdCampos.DataContext = DatoActivo;
            xamDataGrid1.DataContext = ColDatos;
        }

        void IFormControl.ControlActivado()
        {

            BB.txtFiltro.Focus();
            _estado.EstadoCambiado();
        }




        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// The collection is reloaded first and the grid is then rebound, in case ColDatos now
        /// refers to a new list.
        /// </summary>
        public void Busqueda()
        {
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = ColDatos;
            _estado.Flag =Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// Page 0 shows the grid's record count, for example "12 registros", and returns without
        /// updating the status string. Any other page moves the progress bar to that page number
        /// and updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string mensaje = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero( mensaje);
                return;
            }
            else BB.PB.Value = (float)((nPag));
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// Returns early when there is no active record, when it is not a data record, or when its
        /// item is null. Otherwise the row becomes the entity, with its code box disabled.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord == null) return;
            if (!OAS.EsDataRecord(xamDataGrid1.ActiveRecord)) return;
            Tipos_mov_inmovilizadoDto dto = (Tipos_mov_inmovilizadoDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
            if (dto==null) return;
           _restColModel.GetEntity(dto);          
            txtCodigo.IsEnabled = false;
            _estado.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
            RefrescaContextos();
        }

        /// <summary>
        /// SaveEntity reports problems through LiteralManager. On error the messages are shown and
        /// the entity stays loaded for correction. On success a fresh blank entity is started.
        /// </summary>
        private void GuardarDato()
        {

            _restColModel.SaveEntity();
            if (LiteralManager.HasErrors())
            {
               MyAppCommands.ShowMessages();
                return;
            }
            NuevoDato();
        }

        /// <summary>
        /// Enables and focuses the code box so the key of the new record can be typed.
        /// </summary>
        private void NuevoDato()
        {
         _restColModel.NewEntity();
            txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
         _estado.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            RefrescaContextos();
            
        }

        private void NuevoDatoTotal()
        {
         _restColModel.NewEntity();
            txtCodigo.IsEnabled = false;
         _estado.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.CONSULTA);
            RefrescaContextos();
        }
        /// <summary>
        /// Messages are shown whether or not the delete succeeded, and the panel and grid are then
        /// rebound.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            MyAppCommands.ShowMessages();
            RefrescaContextos();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }


        /// <summary>
        /// Afterwards _restColModel is null, so any other member that uses the model would fail if
        /// called after this.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            _restColModel = null;
        }
    }
}
