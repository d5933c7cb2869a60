/*
 * Maintains records of one entity type in a WPF screen, pairing a grid of view rows with a field
 * panel bound to the entity held by a RestColModelV2. Activating a grid row loads the full entity
 * by Id. NuevoDato creates a blank entity with a fresh Guid and moves focus to
 * UCArtDescripcion.lngArticulo. A save requires both Fecha_desde and Fecha_hasta before the model
 * is asked to save, and errors collected in LiteralManager decide whether the list is reloaded.
 * OnClose must be the last call because it drops the model.
 */
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Windows;
using System.Windows.Input;
using System.Linq;
using BelteFen;
using MilaRo.RepositoryV2;
using System.Collections.Generic;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlDtosArticuloPersona.xaml
    /// </summary>
    public partial class ctlDtosArticuloPersona : IMantenimientos, IFormDatos
    {
        #region CLASES PADRES

        private String _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }

            set
            {
                _menuName = value;
                // Assigning the name notifies ESTADO, so the assignment in AplicaSeguridad counts
                // as a state change before security is applied.
                ESTADO.EstadoCambiado();
            }
        }

        public void AplicaSeguridad(String menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Shared state flag. NuevoDato and row activation switch it between NUEVO and EDITANDO,
        /// and ControlActivado notifies it again.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true);

        #endregion CLASES PADRES

        #region MEMBERS
        /// <summary>
        /// Owns the edited entity and the grid rows. It is built with the search bar BB and the
        /// DtosArticuloPersona repository, and set to null by OnClose.
        /// </summary>
        private RestColModelV2<Dtos_articulo_personaDto, V_Dtos_articulo_personaDto> _restcolmodel;
        #endregion

        #region CONSTRUCTOR
        public ctlDtosArticuloPersona()
        {
            InitializeComponent();
            _restcolmodel = new RestColModelV2<Dtos_articulo_personaDto, V_Dtos_articulo_personaDto>(BB, OAS.Uow.DtosArticuloPersona);
            this.ESTADO.EsMantenimientoSimple = true;
        }
        #endregion

        #region PUBLIC
        /// <summary>
        /// Both properties read the model on every access, so after NewEntity or GetEntity they
        /// return the current objects and RefrescaContextos rebinds the controls to them.
        /// </summary>
        private Dtos_articulo_personaDto _DatoActivo => _restcolmodel.Entity;

        private List<V_Dtos_articulo_personaDto> _colDatos => _restcolmodel.ColDatosView;
        #endregion

        #region IMPLEMENTACION IMantenimientos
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
            this.xamDataGrid1.ImprimirGrid();
        }

        void IFormControl.IniciaDatos()
        {
            // Bindings are set first, then NuevoDato rebinds both controls through
            // RefrescaContextos, so the panel ends on the fresh record.
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
            NuevoDato();
        }

        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Must be the last call: afterwards the model is null, so any later search, save or row
        /// activation would throw.
        /// </summary>
        public void OnClose()
        {
            _restcolmodel.OnClose();
            this.xamDataGrid1.RecordActivated -= this.xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= this.BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;

            this.grdCampos.DataContext = null;
            this.DataContext = null;

            //Liberamos memoria
            this._restcolmodel = null;
        }
        #endregion

        #region BUSQUEDA
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // Reloads the view rows through the model, passing the grid and null. The grid's
            // DataContext and ESTADO are left unchanged here.
            _restcolmodel.RefreshColDatosView(this.xamDataGrid1, null);
        }
        #endregion

        #region BARRA BUSQUEDA ADMIN
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the grid's record count as text, e.g. 12 records give "12 registros".
            // Other values set the progress bar to the page and update the status string.
            if (nPag == 0)
            {
                String valor = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(valor);
                return;
            }
            this.BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion

        #region METODOS AUXILIARES
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only data records are handled. The row's view DTO supplies the Id, GetEntity loads
            // the full entity, and the state switches to EDITANDO before the panel is rebound.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                V_Dtos_articulo_personaDto seleccion = (V_Dtos_articulo_personaDto)((Infragistics.Windows.DataPresenter.DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;

                var filtros = _restcolmodel.GetFiltres();
                filtros.NewParameter("Id", seleccion.Id.ToString());

                _restcolmodel.GetEntity(filtros);

                ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                RefrescaContextos();
            }
        }

        //GUARDAR
        private void GuardarDato()
        {
            // Both dates are required. If either is null, e.g. a start date with no end date, an
            // error is queued and SaveEntity is never called.
            if (!(_DatoActivo.Fecha_desde.HasValue && _DatoActivo.Fecha_hasta.HasValue))
            {
                LiteralManager.LiteralList.AddError("Las fechas Desde y Hasta son obligatorias en los descuentos.");
            }
            else
            {
                _restcolmodel.SaveEntity();
                // Errors from SaveEntity land in LiteralManager. Only a clean save reloads the
                // list, and the saved entity stays in the panel instead of being replaced by a new
                // one.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                }
            }

            // Runs on every path, so both the date error and the save outcome reach the user.
            MyAppCommands.ShowAllMessages();
        }

        //NUEVO
        private void NuevoDato()
        {
            _restcolmodel.NewEntity();

            // The new entity gets its own Guid before binding. Focus then goes to
            // UCArtDescripcion.lngArticulo, and RefrescaContextos binds the panel and grid to the
            // new entity.
            _restcolmodel.Entity.Id = Guid.NewGuid();
            UCArtDescripcion.lngArticulo.Focus();
            RefrescaContextos();
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
        }

        private void RefrescaContextos()
        {
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        //BORRAR
        private void BorrarDato()
        {
            // The list is reloaded only when the delete reports no errors, but NuevoDato runs
            // either way, so the panel ends on a blank record. Messages go through ShowMessages.
            _restcolmodel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }

            NuevoDato();
            MyAppCommands.ShowMessages();
        }
        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
    }
}
