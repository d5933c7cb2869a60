/*
 * A WPF maintenance screen for Libros_tipo_productoDto records: xamDataGrid1 lists the model's
 * collection, and grdCampos edits the model's current entity. Both views read from one
 * RestColModelV2, which holds the collection (ColDatos) and the current entity (Entity). Toolbar
 * commands route into Guardar, Nuevo, Borrar and the export methods. After a save or delete that
 * leaves no errors in LiteralManager, the screen reloads through Busqueda and then starts a new
 * entity through NuevoDato. OnClose must be the last call, because it nulls the model that almost
 * every other member uses.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Aplicacion;
using Infragistics.Windows.DataPresenter.Events;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Aplicacion.Interfaces;
using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Model;
using Aplicacion.Extensions;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlLibrosTipoProducto : UserControl, IMantenimientos, IFormControlBarraPrincipal
    {
        /// <summary>
        /// Set to null by OnClose, after which any member that reaches the model fails.
        /// </summary>
        private RestColModelV2<Libros_tipo_productoDto> _restColModel;

        private string _menuName;
        /// <summary>
        /// Setting the name also calls ESTADO.EstadoCambiado, so AplicaSeguridad notifies ESTADO
        /// before it applies security for the same menu.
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

        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Read from the model on each access, so after NewEntity or GetEntity it yields the new
        /// entity; grdCampos only follows it once setDataContext rebinds.
        /// </summary>
        Libros_tipo_productoDto _DatoActivo => _restColModel.Entity;

        /// <summary>
        /// Seven positional flags whose meaning lies in FlagEstadoMantenimiento; the constructor
        /// also sets EsMantenimientoSimple before InitializeComponent runs.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, 
            false, true, false, false);

        public ctlLibrosTipoProducto()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<Libros_tipo_productoDto>(
                BB,
                OAS.Uow.LibrosTipoProducto
                );
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            // NuevoDato does not set the status text itself, so the command shows "NUEVO" here.
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        public void Enfoca()
        {
        }

        /// <summary>
        /// Creates the entity before binding, so the field panel opens in NUEVO state. The grid is
        /// bound to ColDatos as it stands; no reload happens until Busqueda.
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// The model is closed first; the grid and search handlers are then detached and all
        /// bindings cleared.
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

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        #region INTERFAZ IMantenimientos

        

        public void Busqueda()
        {
            // The grid is rebound after the refresh so that it shows whatever collection the model
            // now holds. The field panel stays disabled in CONSULTA until a row is activated or a
            // new entity is started.
            _restColModel.RefreshColDatos(xamDataGrid1);
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            grdCampos.IsEnabled = false;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion interfaz IMantenimientos

        #region INTERFAZ IFormControlBarraPrincipal 
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        /// <summary>
        /// Page zero shows a record count; for example, 12 grid records gives "12 registros". Any
        /// other value goes to the progress bar and status text.
        /// </summary>
        public void SetBBValue(ushort nPag)
        {
            if (nPag == 0)
            {
                String b;
                b = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(b);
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
        #endregion 

        #region ESTADO XAMGRID
        /// <summary>
        /// Only rows that pass OAS.EsDataRecord and carry a non-null item load. The state is
        /// CARGANDO while the entity is fetched and rebound, then EDITANDO. The code box is
        /// disabled so an existing record's code can't be edited.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Libros_tipo_productoDto rDato = (Libros_tipo_productoDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (rDato != null)
                {
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CARGANDO);
                    _restColModel.GetEntity(rDato);
                    setDataContext();
                    txtCodigo.IsEnabled = false;
                    grdCampos.IsEnabled = true;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                }
            }
        }

        /// <summary>
        /// With a data row active, the second, third and sixth button flags are on; otherwise only
        /// the first is.
        /// </summary>
        void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            else
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            setDataContext();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtCodigo.Focus();
        }

        void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// An empty code adds an error and nothing is saved. Otherwise the typed code is copied
        /// into the entity before SaveEntity. Success means LiteralManager has no errors
        /// afterwards, and queued messages are shown in both cases.
        /// </summary>
        private void GuardarDato()
        {
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _DatoActivo.Codigo = txtCodigo.Text;
                _restColModel.SaveEntity();
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Deletes the model's current entity. The status reads "NUEVO" even if the delete reported
        /// errors and the entity was kept.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            BB.MostrarEstado("NUEVO");
            MyAppCommands.ShowAllMessages();
        }


        #endregion

    }
}
