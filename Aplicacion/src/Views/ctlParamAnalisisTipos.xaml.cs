/*
 * Maintains a list of Param_analisis_tiposDto records in a WPF user control. A grid shows the
 * collection and a field panel edits one active entity. A RestColModelV2 holds both and performs
 * new, refresh, save and delete. Toolbar commands arrive through the explicit IFormControl
 * methods, and IniciaDatos must run first so both panels are bound. Activating a grid row loads
 * that record into the panel for editing with its code locked. Save and delete refresh the grid
 * and start a blank record only when LiteralManager reports no errors. OnClose unhooks handlers,
 * clears bindings and sets the model to null, so the control is not used afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.Channels;
using System.Windows;

using System.Windows.Controls;

using System.Windows.Input;



using Infragistics.Windows.DataPresenter;



using BelteFen;
using Aplicacion.Model;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using GlobalesClientes;
using Globales;



namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlParamAnalisisTipos.xaml
    /// </summary>
    public partial class ctlParamAnalisisTipos : System.Windows.Controls.UserControl, IMantenimientos
    {
        /// <summary>
        /// Owns both the active entity and the collection. The two properties below read through
        /// it, so each read returns the model's current objects, and the code rebinds DataContext
        /// after model calls such as NewEntity or GetEntity.
        /// </summary>
        private RestColModelV2<Param_analisis_tiposDto> _restColModel;

        private Param_analisis_tiposDto _DatoActivo { get { return this._restColModel.Entity; } }
        private List<Param_analisis_tiposDto> _colDatos { get { return this._restColModel.ColDatos; } }

        private string _menuName;
        public string MenuName { 
            get { 
                return _menuName; 
            } 
            set { 
                this._menuName = value; 
                // Any new menu name is reported to ESTADO as a state change.
                ESTADO.EstadoCambiado();

            } 
        }

        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            this.ESTADO.AplicaSeguridad(menuName);
        }
     
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

        public ctlParamAnalisisTipos()
        {
            // Set before InitializeComponent, so it is in place before the XAML is loaded.
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Created after InitializeComponent because it needs BB, a named XAML element that is
            // assigned only there.
            this._restColModel = new RestColModelV2<Param_analisis_tiposDto>(BB, OAS.Uow.ParamAnalisisTipos);
        }


        #region IFORMCONTROL
        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoDato();
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            System.Windows.MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // BorrarDato already starts a new record when the delete succeeds. This second call
            // and the status text leave the form in the new state even when the delete reported
            // errors.
            BorrarDato();
            NuevoDato();
            BB.MostrarEstado("NUEVO");
        }
        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        void IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaExcel(OAS.OpcionesExcel);
        }
        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ExportaXPS();
        }
        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            this.xamDataGrid1.ImprimirGrid("");
        }

        void IFormControl.IniciaDatos()
        {
            // Creates the blank entity first so that the field panel has an object to bind to.
            NuevoDato();
            grdCampos.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }
        void IFormControl.ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }
        #endregion

        public void OnClose()
        {
            this._restColModel.OnClose();
            // Removing a handler with a fresh delegate works because delegates compare equal by
            // target and method.
            this.xamDataGrid1.RecordActivated -= new EventHandler<Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs>(xamDataGrid1_RecordActivated);
            this.BB.BusquedaClick -= new System.EventHandler(this.BB_BusquedaClick);
            this.xamDataGrid1.ViewSettings = null;
            this.xamDataGrid1.DataContext = null;
            this.grdCampos.DataContext = null;
            this.DataContext = null;
            this._restColModel = null;
        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Only data records pass this check, and the cast below depends on it.
            if ((this.xamDataGrid1.ActiveRecord != null) && OAS.EsDataRecord((this.xamDataGrid1.ActiveRecord)))
            {
                Param_analisis_tiposDto d = (Param_analisis_tiposDto)(this.xamDataGrid1.ActiveRecord as DataRecord).DataItem;
                if (d != null)
                {
                    // Loads the chosen item into the model, so the panel is rebound to the model's
                    // entity rather than to the grid row itself.
                    _restColModel.GetEntity(d);

                    this.grdCampos.DataContext = this._DatoActivo;
                    this.grdCampos.IsEnabled = true;
                    // The code is locked while editing an existing record and unlocked again by
                    // NuevoDato.
                    this.txtCodigo.IsEnabled = false;
                    ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                    BB.MostrarEstado("EDITANDO");
                }
            }
        }

        public void Busqueda()
        {
            this._restColModel.RefreshColDatos(this.xamDataGrid1);
            this.xamDataGrid1.DataContext = this._colDatos;
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        private void BB_BusquedaClick(object sender, System.EventArgs e)
        {
            Busqueda();
        }
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(ushort nPag)
        {
            // Page zero shows the total instead of a page value. For example, 25 top-level grid
            // records display as "25 registros".
            if ((decimal)nPag == 0)
            {
                string entire = this.xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(entire);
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

        #region mantenimiento

        private void GuardarDato()
        {
            // An empty code records an error and skips the save. ShowMessages runs in both
            // branches, so this error is displayed too.
            if (this.txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _restColModel.SaveEntity();

                // The grid is refreshed and the form cleared only on success. On error the entered
                // values stay for correction.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    NuevoDato();
                }
            }

            MyAppCommands.ShowMessages();
        }

        private void NuevoDato()
        {
            // NewEntity gives the model a new active entity, which is why the panel is rebound at
            // the end of this method.
            this._restColModel.NewEntity();
            this.txtCodigo.Focus();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            this.grdCampos.IsEnabled = true;
            this.txtCodigo.IsEnabled = true;
            this.grdCampos.DataContext = this._DatoActivo;
        }

        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                NuevoDato();
            }

            MyAppCommands.ShowMessages();
        }

        #endregion
    }
}
