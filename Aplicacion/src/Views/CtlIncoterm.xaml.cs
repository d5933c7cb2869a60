/*
 * Maintenance screen for IncotermDto records. A grid (xamDataGrid1) lists entities loaded through
 * a RestColModelV2 tied to the unit of work's Incoterm repository, and an edit panel (grdCampos)
 * is bound to that model's current Entity. Toolbar commands lead to NuevoDato, GuardarDato and
 * BorrarDato, which act on that entity. When they succeed, Busqueda reloads the grid and a blank
 * entity is created. Activating a grid row loads its entity and moves ESTADO to EDITANDO. Errors
 * are gathered in LiteralManager and shown through MyAppCommands after each save or delete.
 */
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using MilaRo;
using MilaRo.RepositoryV2;
using GlobalesClientes;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlIncoterm.xaml
    /// </summary>
    public partial class ctlIncoterm : UserControl, IMantenimientos, IFormDatos
    {
        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Each assignment makes ESTADO re-evaluate its state, even when the same name is set
            // again.
            set { _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Stores the name before passing it to ESTADO, so the state refresh triggered by the
        /// setter runs before security is applied.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Holds the list shown in the grid and the single Entity being edited; it is set to null
        /// in OnClose, so no other member may be used after closing.
        /// </summary>
        private RestColModelV2<IncotermDto> _restColModel;

        private IncotermDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }
        /// <summary>
        /// Created with its default flags, and marked as simple maintenance in the constructor.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        /// <summary>
        /// InitializeComponent must run first, because the model constructor receives BB, the bar
        /// created from the XAML.
        /// </summary>
        public ctlIncoterm()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            _restColModel = new RestColModelV2<IncotermDto>(this.BB, OAS.Uow.Incoterm);
        }
        #region ControlBarraPricipal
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
            // BorrarDato already resets to a new entity when there are no errors; the extra
            // NuevoDato leaves the form in new mode even if deletion failed.
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }
        public void Enfoca()
        {
        }
        #endregion
        /// <summary>
        /// Starts with an empty entity and binds the grid to the model's collection, which stays
        /// empty until Busqueda runs.
        /// </summary>
        public void IniciaDatos()
        {
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            this.setDataContext();
        }
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        /// <summary>
        /// Detaches the grid and search handlers and clears every binding, so the control keeps no
        /// references to the model or its data.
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
        /// <summary>
        /// Clearing the grid's DataContext before the refresh and rebinding it afterwards forces
        /// the grid to show the reloaded collection. The edit panel stays disabled until a row is
        /// activated or a new entity is started.
        /// </summary>
        public void Busqueda()
        {
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1, null);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.IsEnabled = false;
        }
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
            // Page zero shows the grid's record count instead of progress; for example, 12 records
            // display as "12 registros".
            if (nPag == 0)
            {
                string strReg = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(strReg);
                return;
            }
            BB.PB.Value = nPag;
            SetStringEstado(nPag);
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Skips activations of non-data rows, such as group headers, and null records.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                IncotermDto a = ((IncotermDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem);
                if (a != null)
                {
                    // Lets the model load or select the full entity that matches the row, then
                    // rebinds the panel to it. The code field is locked because an existing
                    // record's key is not edited.
                    _restColModel.GetEntity(a);
                    grdCampos.DataContext = _restColModel.Entity;
                    this.setDataContext();
                    txtCodigo.IsEnabled = false;
                    grdCampos.IsEnabled = true;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                }
            }
        }
        /// <summary>
        /// When a data row is active it enables the first three toolbar buttons and the sixth;
        /// otherwise it enables only the first.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal( true, true, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal( true, false, false, false, false, false);
            }
        }
        /// <summary>
        /// Replaces the model's Entity with a new one, rebinds the panel, unlocks the code field
        /// and focuses it for input.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            grdCampos.DataContext = _restColModel.Entity;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtCodigo.Focus();
        }
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }
        private void GuardarDato()
        {

            // An empty code only adds an error; nothing is sent. Either way the collected messages
            // are shown at the end.
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _restColModel.SaveEntity();
                // Only a save that produced no errors reloads the grid and clears the form; after
                // a failure the user's input stays in place.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            // Deletes the model's current Entity. The grid reloads only if no error was recorded,
            // and messages are shown in both cases.
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
    }
}
