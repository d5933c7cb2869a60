/*
 * A WPF user control for maintaining departments: a grid (xamDataGrid1) lists DepartamentosDto
 * items held by a RestColModelV2, and the field panel grdCampos edits that model's current entity.
 * Activating a grid record loads it for editing with the code box locked, while Nuevo starts a
 * blank entity with the code box unlocked. Save and delete go through the model; when
 * LiteralManager records no errors, the grid is reloaded and a fresh blank entity begun, and
 * messages are shown either way. A FlagEstadoMantenimiento tracks the mode (NULO, NUEVO,
 * EDITANDO). OnClose drops the model, so members that use it must not run afterwards.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using BelteFen;
using CalreNix;
using MilaRo.RepositoryV2;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter.Events;
using GlobalesClientes;
using Globales;
using Aplicacion.Controls;
using Aplicacion.Model;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{ 
    public partial class ctlDepartamentos : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        #region Funciones p2 FormControlBarPrc
        /// <summary>
        /// Setting the name notifies ESTADO so the state logic re-evaluates with the new menu.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                this.ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Comprueba en la lista de seguridad del cliente so usuario lógado
        /// Activa los controles que le están permitidos
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            // The name is stored before security is applied, so the setter's EstadoCambiado call
            // runs first.
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
        Aplicacion.Model.RestColModelV2<DepartamentosDto> _restColModel;
        string _menuName;
        /// <summary>
        /// Reads the model's Entity on each access, so grdCampos must be rebound whenever the model
        /// swaps its entity, as NuevoDato and the record handler do.
        /// </summary>
        private DepartamentosDto _DatoActivo { get => _restColModel.Entity; }
        #endregion Funciones p2 FormControlBarPrc
        #region Constructor
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);
        public ctlDepartamentos()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Created after InitializeComponent because it takes the BB search bar, which exists
            // only once the XAML has loaded.
            this._restColModel = new RestColModelV2<DepartamentosDto>(BB, OAS.Uow.Departamento);
        }
        #endregion Constructor
        #region Eventos de los BotonesBarraPrincipal

        public void Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        /// <summary>
        /// Clears the selection, resets the mode to NULO and disables the fields; the model's
        /// entity is left as it is.
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { xamDataGrid1.ActiveRecord = null; ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO; grdCampos.IsEnabled = false; }
        /// <summary>
        /// ActiveRecord is cleared after the new entity exists; the activation handler returns
        /// early on a null record.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { NuevoDato(); BB.MostrarEstado("NUEVO"); xamDataGrid1.ActiveRecord = null; }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { BorrarDato(); }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
            return;
        }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
            return;
        }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
            return;
        }
        #endregion Eventos Barra
        #region Inicialización
        public void Enfoca()
        {
        }
        /// <summary>
        /// Binds the fields to a blank entity and the grid to the model's collection.
        /// </summary>
        public void IniciaDatos()
        {
            this.NuevoDato();
            this.grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
        }

        /// <summary>
        /// Se activa el control gestór del mantenimiento
        /// </summary>
        public void ControlActivado()
        {
            this.ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            _restColModel.OnClose();
            // Detaches the handlers and bindings so the control no longer reacts to grid or
            // search-bar events.
            xamDataGrid1.RecordActivated -= new EventHandler<RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            BB.BusquedaClick -= new EventHandler(BB_BusquedaClick);
            xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            // After this, any member that touches _restColModel throws a NullReferenceException.
            this._restColModel = null;
        }
        #endregion Inicialización

        #region Acciones
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda()
        {
            // The grid is rebound afterwards so it shows whatever collection the model now holds,
            // and the mode returns to NULO.
            _restColModel.RefreshColDatos(this.xamDataGrid1, null);
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.NULO;
        }
        #endregion Acciones
        #region datapresenter
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        #endregion datapresenter
        #region Barra Busqueda

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page zero shows a record count instead of a page: 25 grid records give "25
            // registros".
            if (nPag == 0)
            {
                string valor = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(valor);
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
        #endregion Barra Busqueda
        void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs recordActivatedEventArgs)
        {
            // A null ActiveRecord, as set by Cancelar and Nuevo, leaves the form unchanged.
            if (xamDataGrid1.ActiveRecord == null)
                return;

            // The record is cast to DataRecord only when OAS.EsDataRecord accepts it.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                DepartamentosDto dtoActual = (DepartamentosDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (dtoActual != null)
                {
                    _restColModel.GetEntity(dtoActual);
                    this.grdCampos.DataContext = _DatoActivo;
                    // The code is the key of an existing record, so it is locked while editing and
                    // unlocked again in NuevoDato.
                    this.txtCodigo.IsEnabled = false;
                    this.grdCampos.IsEnabled = true;
                    ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                }
            }

            

        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();
            this.grdCampos.DataContext = _DatoActivo;
            ESTADO.CambiaAEstado(Globales.EnumFlagsEstadoMantenimiento.NUEVO);
            this.txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;
            // Focus goes to the description even though the code box is enabled.
            this.txtDescripcion.Foco();
        }


        private void GuardarDato()
        {
            // Only an empty code is rejected; whitespace passes to the model.
            if (this.txtCodigo.Text == String.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un codigo");
            }
            else
            {
                _restColModel.SaveEntity();

                // On success the grid is refreshed and a blank entity started; on failure the
                // entity stays bound for correction.
                if (!LiteralManager.HasErrors())
                {
                    this.Busqueda();
                    this.NuevoDato();
                }
            }
            // Runs in both branches, so the missing-code error is shown too.
            MyAppCommands.ShowAllMessages();
        }
        private void BorrarDato()
        {
            // Deletes whatever entity the model holds, the one last loaded by GetEntity or created
            // by NewEntity.
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                this.Busqueda();
                this.NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
    }
}
