/*
 * A WPF user control for maintaining person groups. The xamDataGrid1 grid lists the groups, the
 * grdCampos panel edits the active one, and GridPersonas shows the persons in that group. All
 * group data goes through _restColModel, which holds both the collection and the entity being
 * edited, while ESTADO and the bar BB track and show the NUEVO, EDITANDO or CONSULTA state.
 * Activating a row loads that group into the panel, and a successful save or delete reloads the
 * list and returns to a blank new entity. OnClose detaches the handlers and sets _restColModel to
 * null, so any later call that uses it throws.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Windows;
using Infragistics.Windows.Ribbon;

using BelteFen;
using MilaRo.RepositoryV2;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Aplicacion.Extensions;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGruposPersonas.xaml
    /// </summary>
    public partial class ctlGruposPersonas : System.Windows.Controls.UserControl, Aplicacion.Interfaces.IMantenimientos, Aplicacion.Interfaces.IFormDatos, IFormControlBarraPrincipal, IFormControl,
        IMailing
    {
        /// <summary>
        /// Holds the group collection bound to xamDataGrid1 and the single entity bound to
        /// grdCampos; it is created in the constructor and released in OnClose.
        /// </summary>
        RestColModelV2<Personas_gruposDto> _restColModel;

        private string _menuName;
        /// <summary>
        /// Each assignment calls ESTADO.EstadoCambiado, so AplicaSeguridad refreshes the state
        /// object before applying security for the menu.
        /// </summary>
        public string MenuName { 
            get { return _menuName; } 
            set { _menuName = value; ESTADO.EstadoCambiado(); } 
        }
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Read through _restColModel on each access, so after NewEntity or GetEntity it returns
        /// the new object, but grdCampos only follows it once setDataContext rebinds the panel.
        /// </summary>
        Personas_gruposDto _DatoActivo { get { return _restColModel.Entity; } }
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlGruposPersonas()
        {
            ESTADO.EsMantenimientoSimple = true;
           InitializeComponent();
            // Built after InitializeComponent because it needs BB, which is only assigned when the
            // XAML is loaded.
            _restColModel = new RestColModelV2<Personas_gruposDto>(BB, OAS.Uow.PersonasGrupos);
        }


        #region IMantenimientos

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


        /// <summary>
        /// On success BorrarDato already calls NuevoDato, so this second call matters only when the
        /// delete reported errors: the form is reset to a blank entity in every case.
        /// </summary>
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            BorrarDato();
            NuevoDato();
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Exports both grids, the group list first and then the persons of the selected group.
        /// </summary>
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
            GridPersonas.ExportaExcel(OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ExportaXPS();
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid();
            GridPersonas.ImprimirGrid();
        }

        public void Enfoca()
        {
        }

        /// <summary>
        /// NuevoDato already binds the panel to a blank entity, and the grid is then bound to the
        /// collection held by _restColModel.
        /// </summary>
        public void IniciaDatos()
        {
            this.NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
        }
        #endregion

        #region IFormControl

        public void ControlActivado()
        {
            this.ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Event handlers are detached and every DataContext is cleared before _restColModel is set
        /// to null, so no binding is left pointing at the released model.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            this.DataContext = null;
            this._restColModel = null;
        }


        #endregion

        #region BarraPrincipal Events
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            this.Busqueda();
        }

        /// <summary>
        /// The grid is unbound while RefreshColDatos reloads the collection, then rebound to
        /// ColDatos; the panel stays disabled in CONSULTA until a row is activated.
        /// </summary>
        public void Busqueda()
        {
            this.xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(this.xamDataGrid1);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.MostrarEstado("CONSULTA");
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.IsEnabled = false;
        }

        #endregion

        #region IFormControlBarraPrincipal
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
            // A page of 0 shows the row count of the group grid, for example 12 rows give "12
            // registros"; any other page moves the progress bar to nPag and updates the state
            // text.
            if (nPag == 0)
            {
                string strRegistros = (this.xamDataGrid1.Records.Count()).ToString() + " registros";
                BB.SetValueZero(strRegistros);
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

        #region Events
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Activations of records that OAS.EsDataRecord rejects are ignored, so only rows that
            // carry a Personas_gruposDto are cast below.
            if (xamDataGrid1.ActiveRecord == null || !OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                return;

           Personas_gruposDto REG = (Personas_gruposDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;

           _restColModel.GetEntity(REG);
            setDataContext();

           // The code field is locked for an existing group, while NuevoDato unlocks it for a new
           // one.
           txtCodigo.IsEnabled = false;
           grdCampos.IsEnabled = true;

           BusquedaArticulosGrupoSeleccionado();
         
           ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
            BB.MostrarEstado("EDITANDO");
        }
        
        #endregion

        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
            }
            else
            {
                OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
            }
        }

        /// <summary>
        /// Replaces the active entity with a new one, so any unsaved edits in the panel are
        /// dropped.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();

            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);

            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            txtDescripcion.Focus();

            setDataContext();
            BB.MostrarEstado("NUEVO");

        }

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        private void GuardarDato()
        {
            // An empty code only adds an error and skips the save; ShowAllMessages runs in both
            // branches, so that error or the messages from SaveEntity are shown.
            if (txtCodigo.Text == string.Empty)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Inserte un código de Entidad");
            }
            else
            {
                _restColModel.SaveEntity();

                // Save failures are read from LiteralManager rather than caught as exceptions;
                // with errors the panel keeps the entity so it can be corrected.
                if (!Aplicacion.Extensions.LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }

            MyAppCommands.ShowAllMessages();

        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            // As in GuardarDato, errors from DeleteEntity leave the form as it is; only a clean
            // delete reloads the list and starts a new entity.
            if (!Aplicacion.Extensions.LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowAllMessages();
        }

        private void chkBuscarArticulos_Click(object sender, RoutedEventArgs e)
        {
            BusquedaArticulosGrupoSeleccionado();
        }

        private void BusquedaArticulosGrupoSeleccionado()
        {
            // The grid is cleared first so that unticking the box leaves it empty; members are
            // loaded only when the box is ticked, using the active group's code.
            GridPersonas.DataContext = null;

            if (chkBuscarArticulos.IsChecked.ToBool())
            {
                GridPersonas.DataContext = OAS.Uow.PersonasGrupos.GetPersonasPertenecientesAGrupo(_DatoActivo.Codigo);
            }
        }

        private void btnDelRegsGrupo_Click(object sender, RoutedEventArgs e)
        {
            // Only records passing the current filter of GridPersonas are counted, and only those
            // are removed below.
            int numAEliminar = GridPersonas.RecordManager.GetFilteredInDataRecords().Count();

            if (numAEliminar == 0)
            {
                MessageBox.Show("No hay ningún registro filtrado.", "Sin registros.",
                                        System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }

            if (MessageBox.Show(string.Format("¿Está seguro de quitar del grupo los {0} registros?", numAEliminar), "Quitar del grupo",
                        System.Windows.MessageBoxButton.OKCancel, System.Windows.MessageBoxImage.Question,
                        System.Windows.MessageBoxResult.Cancel) == System.Windows.MessageBoxResult.OK)
            {
                // The button stays disabled during the loop, and DoEvents lets the window repaint
                // between steps.
                btnDelRegsGrupo.IsEnabled = false;
                Globales.Funciones.DoEvents();
                // Each person is removed from the group one call at a time by its own code and the
                // active group's code, then the member list is reloaded.
                foreach (DataRecord dr in GridPersonas.RecordManager.GetFilteredInDataRecords())
                {
                    var REG = (V_PersonasNombreDto)dr.DataItem;
                    OAS.Uow.PersonasGrupos.BorrarPersonaGrupo(REG.Codigo, _DatoActivo.Codigo);
                }

                Globales.Funciones.DoEvents();
                BusquedaArticulosGrupoSeleccionado();
                Globales.Funciones.DoEvents();
                btnDelRegsGrupo.IsEnabled = true;
            }
        }

        public void Mailing(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Passes the records currently viewable in GridPersonas, so a filter on that grid
            // limits who receives the mailing.
            frmEmailMasivo frm = new frmEmailMasivo(GridPersonas.ViewableRecords, "Codigo", false,"");
            frm.Show();
        }

       

        private void cboGrupoArtCategoria_GotFocus(object sender, RoutedEventArgs e)
        {
        }

        private void cboClaseGrupo_GotFocus(object sender, RoutedEventArgs e)
        {
            // The source is reassigned each time the combo gets focus.
            cboClaseGrupo.ItemsSource = OAS.ColClasesGruposPersona;
        }

        private void ClearColor_Click(object sender, RoutedEventArgs e)
        {
            // Clears the color on the bound entity; the change is stored only when the group is
            // saved.
            _DatoActivo.Color_codigo_persona = null;
        }
    }
}
