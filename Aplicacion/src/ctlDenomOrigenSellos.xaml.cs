/*
 * Maintains records of one entity type in a WPF screen, where a data grid lists view rows and a
 * field panel edits one full record. A RestColModelV2 holds both the edited entity and the listed
 * rows, and every save, delete, load and search goes through it. Errors are collected in
 * LiteralManager and shown afterwards. Activating a grid row loads its entity by Id into the
 * panel, and a clean save or delete reloads the list and starts a blank record. ESTADO follows the
 * NUEVO, EDITANDO or NULO state, and OnClose must be the last call because it drops the model.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using MilaRo.RepositoryV2;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlDenomOrigenSellos.xaml
    /// </summary>
    public partial class ctlDenomOrigenSellos : IMantenimientos, IFormDatos
    {
        /// <summary>
        /// Holds the edited entity and the grid rows. It is built in the constructor with the
        /// search bar BB and the Denom_origen_sellos repository from OAS.Uow, and set to null by
        /// OnClose.
        /// </summary>
        private RestColModelV2<Denom_origen_sellosDto, V_Denom_origen_sellosDto> _restColModel;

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
                // Setting the name always notifies ESTADO, so the assignment in AplicaSeguridad
                // counts as a state change.
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Stores the menu name first, which already notifies ESTADO, and only then applies that
        /// menu's security to ESTADO.
        /// </summary>
        public void AplicaSeguridad(String menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Shared by the actions below: NuevoDato, row activation, Busqueda and Cancelar each move
        /// it to NUEVO, EDITANDO or NULO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true);

        #endregion CLASES PADRES

        public ctlDenomOrigenSellos()
        {
            InitializeComponent();
            // The model must exist before any other member runs, since every data path reads it.
            _restColModel = new RestColModelV2<Denom_origen_sellosDto, V_Denom_origen_sellosDto>(BB, OAS.Uow.Denom_origen_sellos);
            this.ESTADO.EsMantenimientoSimple = true;
        }
        #region PUBLIC
        /// <summary>
        /// Read through the model on every access, so it is whatever entity NewEntity or GetEntity
        /// last produced. Controls bound earlier must be rebound to see it.
        /// </summary>
        private Denom_origen_sellosDto _DatoActivo => _restColModel.Entity;

        private List<V_Denom_origen_sellosDto> _colDatos => _restColModel.ColDatosView;

        #endregion

        #region IMPLEMENTACION IMantenimientos
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Clears the grid selection, returns the state to NULO and locks the field panel. The
            // entity held by the model is left as it is.
            this.xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            this.grdCampos.IsEnabled = false;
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
            // NuevoDato runs first so the panel gets a fresh entity with its own Id before these
            // bindings are set.
            NuevoDato();
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()
        {
        }

        /// <summary>
        /// Must be the last call: afterwards the model is null, so any later save, search or row
        /// activation would throw. Handlers are detached and contexts cleared so the grid and bar
        /// no longer reference this control.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();

            this.xamDataGrid1.RecordActivated -= this.xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= this.BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;

            this.grdCampos.DataContext = null;
            this.DataContext = null;

            //Liberamos memoria
            this._restColModel = null;
        }
        #endregion

        #region BUSQUEDA
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // Reloads the rows through the model, passing the grid and null. The grid is then
            // rebound because _colDatos is re-read from the model, and the state returns to NULO.
            _restColModel.RefreshColDatosView(this.xamDataGrid1, null);
            this.xamDataGrid1.DataContext = _colDatos;

            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
        }

        #endregion

        #region BARRA BUSQUEDA ADMIN
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows the grid's record count as text instead of a page, e.g. 25 records give
            // "25 registros". Any other value moves the progress bar to that page and updates the
            // status string.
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
            if (this.xamDataGrid1.ActiveRecord != null)
            {
                // Debe ser un DataRecord o NO es válido
                if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
                {
                    // The grid row holds only the view DTO. Its Id is sent as a filter so
                    // GetEntity loads the full editable entity, which is then bound, unlocked and
                    // marked EDITANDO.
                    V_Denom_origen_sellosDto seleccion = (V_Denom_origen_sellosDto)((DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                    if (seleccion != null)
                    {
                        var filtros = _restColModel.GetFiltres();
                        filtros.NewParameter("Id", seleccion.Id.ToString());

                        _restColModel.GetEntity(filtros);

                        grdCampos.DataContext = _DatoActivo;
                        grdCampos.IsEnabled = true;

                        ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                        BB.MostrarEstado("EDITANDO");
                    }
                }
            }
        }

        private void GuardarDato()
        {
            // SaveEntity reports failures through LiteralManager, so HasErrors decides the next
            // step. On success the list is reloaded and a blank record started; on failure the
            // entered data stays on screen. Messages are shown in both cases.
            _restColModel.SaveEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }

        private void NuevoDato()
        {
            // The Id is assigned after NewEntity, on the entity it produced. The panel is then
            // rebound to that entity, unlocked and marked NUEVO.
            _restColModel.NewEntity();
            //Inicialización de los Parámetros por defecto
            _DatoActivo.Id = Guid.NewGuid();

            RefrescaContextos();
            grdCampos.IsEnabled = true;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);

            BB.MostrarEstado("NUEVO");
        }

        private void RefrescaContextos()
        {
            grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        private void BorrarDato()
        {
            // Same flow as GuardarDato: errors leave the current record on screen, and success
            // reloads the list and starts a blank record.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }

        #endregion

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }




    }
}
