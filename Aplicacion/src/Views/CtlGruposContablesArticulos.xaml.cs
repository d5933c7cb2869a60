/*
 * Provides a single-table maintenance screen for article accounting groups. A grid lists the
 * records held by a RestColModelV2, and the grdCampos panel edits the one entity that model
 * currently holds. Toolbar commands go to NuevoDato, GuardarDato and BorrarDato, which call
 * NewEntity, SaveEntity or DeleteEntity on the model. After a save or delete they check
 * LiteralManager for errors before reloading the grid and starting a blank record. Activating a
 * grid row loads it into the model and switches to editing, and ESTADO and BB.MostrarEstado follow
 * each mode change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelteFen;
using System.Linq;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Model;
using Aplicacion.Extensions;
using MilaRo.RepositoryV2;
using Aplicacion.Interfaces;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for CtlGruposContablesArticulos.xaml
    /// </summary>
    public partial class CtlGruposContablesArticulos : UserControl, IMantenimientos
    {
        /// <summary>
        /// Holds both the grid collection (ColDatos) and the entity being edited (Entity); it is
        /// created in the constructor and set to null in OnClose.
        /// </summary>
        RestColModelV2<Articulos_grupos_contablesDto> _restColModel;
        #region Seguridad
        string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Setting the menu name also calls ESTADO.EstadoCambiado, so the state is re-evaluated
            // for the new menu.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion
        /// <summary>
        /// Read on each access, so after NewEntity or GetEntity replaces the model's entity,
        /// setDataContext must run again for the panel to show it.
        /// </summary>
        Articulos_grupos_contablesDto _DatoActivo => _restColModel.Entity;
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public CtlGruposContablesArticulos()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Uses BB, which InitializeComponent creates, so this line has to stay after
            // InitializeComponent.
            _restColModel = new RestColModelV2<Articulos_grupos_contablesDto>(BB, OAS.Uow.ArticulosGruposContables);
        }
        #region Mantenimientos
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {

        }
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            // NuevoDato runs here even when BorrarDato reported errors, so the panel always ends
            // on a blank new entity.
            NuevoDato();
        }
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
        }
        #endregion
        #region IFormDatos
        public void Enfoca() { }
        /// <summary>
        /// Starts with a blank entity and binds the grid to the model's current collection; loading
        /// the collection is left to Busqueda.
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }
        #endregion
        #region IFormControl
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        public void OnClose()
        {
            // The model is closed first, then handlers and bindings are released; once
            // _restColModel is null, any later call that uses it would fail.
            _restColModel.OnClose();

            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
            _restColModel = null;
        }
        #endregion
        #region BarraBusqueda
        void BB_BusquedaClick(object sender, EventArgs e) => Busqueda();

        public void Busqueda()
        {
            // The grid is unbound before RefreshColDatos and rebound afterwards, so it shows the
            // collection as it stands after the refresh.
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1);
            // The flag is assigned directly rather than through CambiaAEstado, and the field panel
            // is disabled while only browsing results.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.IsEnabled = false;
        }
        #endregion
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // A page of 0 shows the record count instead, e.g. 12 grid records gives "12
            // registros"; any other value moves BB.PB to that page and updates the state text.
            if (nPag == 0)
            {
                string s = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(s);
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
        #region Grid
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The DataItem is cast to the DTO only when an active record exists and passes
            // OAS.EsDataRecord.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Articulos_grupos_contablesDto dr = (Articulos_grupos_contablesDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(dr);
                setDataContext();
                // The code field stays disabled while editing an existing row; only NuevoDato
                // enables it again.
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }
        #endregion
        #region Métodos
        private void NuevoDato()
        {
            // The model's entity is replaced first, so setDataContext below binds the new blank
            // entity, not the previous one.
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            setDataContext();
            BB.MostrarEstado("NUEVO");
        }
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato()
        {
            // An empty code adds an error and skips SaveEntity entirely; the error still surfaces
            // through ShowAllMessages below.
            if (this.txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
            }
            else
            {
                _restColModel.SaveEntity();
                // Only a save without errors reloads the grid and starts a blank record; otherwise
                // the entity stays in the panel for correction.
                if (LiteralManager.HasErrors() == false)
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            // Runs on every path, so validation and save messages are both shown.
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            // Delete errors are read from LiteralManager with the same check as GuardarDato.
            _restColModel.DeleteEntity();
            if (LiteralManager.HasErrors() == false)
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
        #endregion
    }
}
