/*
 * A WPF user control for maintaining Dtos_grupos_articulo_personaDto records, with a grid that
 * lists the collection and a field panel bound to the active entity. Both the grid and the field
 * panel read from a RestColModelV2, which the constructor builds over the BB search bar and the
 * OAS.Uow data source. Toolbar commands arrive through the explicit IFormControl methods. Save,
 * new and delete are handed to the model, after which the control reloads the grid and rebinds
 * both data contexts. A shared FlagEstadoMantenimiento tracks whether a new record or an existing
 * one is being edited. IniciaDatos must run before use, and after OnClose the model is gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Interfaces;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para CtlDtosGruposArticuloPersona.xaml
    /// </summary>
    public partial class ctlDtosGruposArticuloPersona : UserControl, IMantenimientos
    {
        //Atributos---------- Atributos ------------ Atributos---------- Atributos--------- Atributos

        private string _menuName;
        /// <summary>
        /// The setter also calls ESTADO.EstadoCambiado, so every assignment refreshes the
        /// maintenance state, even one that repeats the same value.
        /// </summary>
        public string MenuName          //Menu al que está asociado el control
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// The menu name is stored first, which already triggers EstadoCambiado, and only then is
        /// that menu's security applied to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        
         //Atributos
        private Aplicacion.Model.RestColModelV2<BelteFen.Dtos_grupos_articulo_personaDto> _restcolmodel;

        /// <summary>
        /// Mode object shared by every command handler and by record activation; the seven booleans
        /// are positional settings whose meaning is defined by FlagEstadoMantenimiento.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlDtosGruposArticuloPersona()
        {
            InitializeComponent();
            // The model is wired to the BB bar and the data source here, and it must exist before
            // _DatoActivo or _colDatos are read, since both go through it.
            _restcolmodel = new Aplicacion.Model.RestColModelV2<BelteFen.Dtos_grupos_articulo_personaDto>(this.BB, OAS.Uow.DtosGruposArticuloPersona);
            
            ESTADO.EsMantenimientoSimple = true;

            Globales.Funciones.DoEvents();
        }
         

        /// <summary>
        /// Reads _restcolmodel.Entity on every access, so after NewEntity or GetEntity it returns
        /// the new object, but bindings made earlier still point to the old one; that is why
        /// RefrescaContextos reassigns the DataContext.
        /// </summary>
        BelteFen.Dtos_grupos_articulo_personaDto _DatoActivo
        {
            get
            {
                return _restcolmodel.Entity;
            }
        }
        /// <summary>
        /// Like _DatoActivo, this is read through the model each time and is not cached.
        /// </summary>
        List<BelteFen.Dtos_grupos_articulo_personaDto> _colDatos
        {
            get
            {
                return _restcolmodel.ColDatos;
            }
        }

        
        #region Interface Control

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
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }
        		
        /// <summary>
        /// Binds the field panel and the grid, then NuevoDato replaces the entity and rebinds
        /// through RefrescaContextos, so the panel opens on a fresh blank record rather than the
        /// first one bound.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            this.grdCampos.DataContext = _DatoActivo;
            Globales.Funciones.DoEvents();
            this.xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        #endregion


        #region Destructor

        /// <summary>
        /// The model is closed first, then handlers and contexts are detached; once _restcolmodel
        /// is null, any later Busqueda, NuevoDato or entity access throws NullReferenceException.
        /// </summary>
        public void OnClose()
        {
            //Libera el model
            _restcolmodel.OnClose();

            //Se deben eliminar todos los posibles controladores de eventos
            this.xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;

            //Libero el objeto model
            this._restcolmodel = null;

        }
        #endregion

        #region Eventos

        #region BB y xamdatagrid

        void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Reloads the collection from the model straight into xamDataGrid1.
        /// </summary>
        public void Busqueda()
        {
            _restcolmodel.RefreshColDatos(this.xamDataGrid1, null);
        }

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        /// <summary>
        /// Page 0 shows the grid's record count as text, so 25 records give "25 registros"; any
        /// other page sets the progress bar to that page number and updates the status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                string ss = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(ss);
            }
            else
            {
                BB.PB.Value = nPag;
                SetStringEstado(nPag);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        /// <summary>
        /// Runs only when the active record passes OAS.EsDataRecord. The item is loaded into the
        /// model as the entity, the mode switches to EDITANDO, and both contexts are rebound so the
        /// panel shows the loaded entity.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var v1 = (BelteFen.Dtos_grupos_articulo_personaDto)(((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem);

                _restcolmodel.GetEntity(v1);

                this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                RefrescaContextos();
            }
        }
        #endregion

        #region Parte Inferior de la pantalla

        #region Guardar Datos en controles
        //Antes del método se hacía todas las validaciones necesarias
        private void GuardarDato()
        {
            // Both dates are mandatory, and if either is missing an error is queued and nothing is
            // saved. After a save, the grid reloads only when no errors were logged.
            // ShowAllMessages runs on both paths, so validation errors are shown too.
            if (!_DatoActivo.Fecha_desde.HasValue || !_DatoActivo.Fecha_hasta.HasValue)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Las fechas Desde y Hasta son obligatorias en los descuentos.");
            }
            else
            {
                _restcolmodel.SaveEntity();
                if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                {
                    Busqueda();
                }
            }
            MyAppCommands.ShowAllMessages();
        }

        #endregion

        /// <summary>
        /// Creates a new entity, gives it a fresh Guid so it has an Id before any save, and sets
        /// Aplicacion_dto2 to 0. It then switches to NUEVO and rebinds, because the panel is still
        /// bound to the previous entity.
        /// </summary>
        private void NuevoDato()
        {
            _restcolmodel.NewEntity();
            _restcolmodel.Entity.Id = Guid.NewGuid();
            _DatoActivo.Aplicacion_dto2 = 0;

            this.ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);

            RefrescaContextos();
        }
        private void RefrescaContextos()
        {
            grdCampos.DataContext = _restcolmodel.Entity;
            xamDataGrid1.DataContext = _restcolmodel.ColDatos;
        }
        /// <summary>
        /// The grid reloads only if the delete logged no errors, but a new blank record is started
        /// in every case, so the panel never stays on the entity that was just deleted.
        /// </summary>
        private void BorrarDato()
        {
            _restcolmodel.DeleteEntity();
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                Busqueda();
            }
            NuevoDato();
            MyAppCommands.ShowMessages();
        }
        #endregion

        #endregion
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }	
    }
}
