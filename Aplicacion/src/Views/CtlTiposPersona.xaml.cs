/*
 * Maintenance screen for person types, pairing a grid of all records with an edit form bound to
 * one entity. A RestColModelV2 holds both the current entity and the loaded collection, and every
 * action goes through it. Nuevo or Cancelar replace the entity with a new one, and activating a
 * grid row loads that row for editing. Guardar validates and saves, then reloads the grid and
 * starts a new entry. ESTADO tracks the screen mode, and OnClose must be the last call because it
 * leaves the model null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    ///     Descripción breve de CtlTiposPersona.xaml
    /// </summary>
    public partial class ctlTiposPersona : UserControl, IMantenimientos, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {

        /// <summary>
        /// Source of _DatoActivo and _colDatos; both throw once OnClose has set this to null.
        /// </summary>
        RestColModelV2<Personas_tiposDto> _restColModel;

        public string MenuName {
            get => _menuName;
            // Every change of menu name makes ESTADO re-evaluate its state.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }
        string _menuName;

        public void AplicaSeguridad(string menuName) {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);


        private Personas_tiposDto _DatoActivo {
            get => _restColModel.Entity;
        }

        private List<Personas_tiposDto> _colDatos {
            get => _restColModel.ColDatos;
        }
        public ctlTiposPersona()
        {
            // Set before InitializeComponent, so it is in place before any XAML-driven event can
            // read ESTADO.
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Created after InitializeComponent because BB is a XAML-named element that is only
            // assigned there.
            _restColModel = new RestColModelV2<Personas_tiposDto>(BB, OAS.Uow.Personas_tipos);

        }

        #region Barra de Botones
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Discards edits by binding a fresh entity, but moves to CONSULTA rather than NUEVO
            // and leaves the code box's enabled state unchanged.
            NuevoDatoTotal();
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // A new entry is started even when the delete reported errors.
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.IniciaDatos() {
            NuevoDato();
            // The grid is bound after NuevoDato, so the form is already showing a blank entity
            // when the list appears.
            xamDataGrid1.DataContext = _colDatos;
        }

        void IFormControl.ControlActivado()      {
            ESTADO.EstadoCambiado();
        }

        void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }

        public void Busqueda() {
            // The model reloads its collection using the grid, and the list is then bound to it
            // again.
            _restColModel.RefreshColDatos(this.xamDataGrid1);
            this.xamDataGrid1.DataContext = _colDatos;
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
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
            // Page 0 shows a record count instead of progress, e.g. 12 grid records give "12
            // registros".
            if (nPag == 0)
            {
                var sRecords = (xamDataGrid1.Records.Count()).ToString() + " registros";
                BB.SetValueZero(sRecords);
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

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // ActiveRecord is null when the active row is cleared, and there is nothing to load.
            if (xamDataGrid1.ActiveRecord == null)
            {
                return;
            }

            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var oSector = (Personas_tiposDto)((Infragistics.Windows.DataPresenter.DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                if (oSector != null)
                {
                    _restColModel.GetEntity(oSector);
                    // The code is locked for existing rows, so an edit cannot change the record's
                    // key.
                    txtCodigo.IsEnabled = false;
                    grdCampos.DataContext = _DatoActivo;
                    grdCampos.IsEnabled = true;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                }


            }
        }

        private void NuevoDato()
        {
            this._restColModel.NewEntity();
            this.txtCodigo.IsEnabled = true;
            this.grdCampos.IsEnabled = true;
            this.txtCodigo.Focus();
            this.grdCampos.DataContext = this._DatoActivo;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
        }

        private void NuevoDatoTotal()
        {
            this._restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            this.grdCampos.DataContext = this._DatoActivo;
        }

        private void GuardarDato()
        {
            // Only an empty box is rejected; a code made of spaces reaches SaveEntity.
            if (this.txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError( "Inserte un código");
            }
            else
            {
                this._restColModel.SaveEntity();
                // The list is reloaded and the form reset only after a save with no errors, so a
                // failed save keeps the user's input.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }
            // Messages are shown in both branches, including the missing-code error.
            MyAppCommands.ShowAllMessages();
        }

         private void BorrarDato()
        {
            _restColModel.DeleteEntity();
            if (!LiteralManager.HasErrors())
            {
                Busqueda();
            }
            MyAppCommands.ShowAllMessages();
        }

         public void OnClose()
        {
            this._restColModel.OnClose();
            // Event handlers are detached and every binding is cleared so the closed control no
            // longer holds references to the grid, the toolbar or the model.
            this.xamDataGrid1.RecordActivated -= this.xamDataGrid1_RecordActivated;
            this.BB.BusquedaClick -= this.BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            this._restColModel = null;
        }
    }
}
