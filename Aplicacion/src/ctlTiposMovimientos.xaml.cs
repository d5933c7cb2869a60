/*
 * Maintains movement types with a grid of all Tipos_movimientosDto and a form grdCampos, both fed
 * by a single RestColModelV2 tied to BB and the TiposMovimientos repository. The form stays
 * disabled until a row is activated or Nuevo is chosen. The code field is editable only for new
 * records. Busqueda, Cancelar and a successful save or delete return ESTADO to NULO. A successful
 * save or delete also refreshes the shared collection OAS.colTiposMovimientos before reloading the
 * grid. OnClose drops the model, so it must be the last call.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;

namespace Aplicacion
{
	/// <summary>
	/// Interaction logic for ctlTiposMovimientos.xaml
	/// </summary>
    public partial class ctlTiposMovimientos : UserControl, IMantenimientos
	{
        /// <summary>
        /// This model holds both the grid list (ColDatos) and the entity edited in the form
        /// (Entity).
        /// </summary>
        private Aplicacion.Model.RestColModelV2<BelteFen.Tipos_movimientosDto> _restColModel;

        /// <summary>
        /// De cara a configurar la barra de herramientas para este control. El nombre
        /// debe de coincidir con el del menú correspondiente en base de datos
        /// </summary>
        private string _menuName;
        /// <summary>
        /// The menu name must match the menu stored in the database. Setting it notifies ESTADO,
        /// which also happens through AplicaSeguridad.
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

        private BelteFen.Tipos_movimientosDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }
		
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, true);

        public ctlTiposMovimientos()
        {
            // ESTADO starts in NULO and is marked as simple maintenance before any UI exists.
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            ESTADO.EsMantenimientoSimple = true;
            this.InitializeComponent();
            // The model is built after InitializeComponent because BB is only assigned there.
            _restColModel = new Model.RestColModelV2<BelteFen.Tipos_movimientosDto>(BB, OAS.Uow.TiposMovimientos);
        }
        
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Clearing the active record, resetting the flag to NULO and disabling the form
            // returns the screen to its idle state without saving.
            this.xamDataGrid1.ActiveRecord = null;
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            this.grdCampos.IsEnabled = false;
        }

        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            NuevoDato();
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NUEVO;
            // The code field is enabled only for new records; activating an existing row disables
            // it again.
            this.txtCodigo.IsEnabled = true;
            txtCodigo.Focus();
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
        }

        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel);
        }

        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);
        }

        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        public void IniciaDatos()
        {
            // The form starts disabled until a row is activated or a new record is created.
            this.grdCampos.IsEnabled = false;
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
            this.grdCampos.DataContext = _DatoActivo;            
        }

        public void ControlActivado()
        {
            // Each activation puts the cursor in the search bar's filter box.
            this.BB.txtFiltro.Focus();            
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // After the model is set to null, no other member that uses it may run.
            _restColModel.OnClose();
            this.grdCampos.DataContext = null;
            this.xamDataGrid1.DataContext = null;
            this.DataContext = null;
            this._restColModel = null;
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// Esta función quita la información y vuelve a cargar todos los datos
        /// </summary>
        public void Busqueda()
        {
            // Reloading also resets the flag to NULO, disables the form and rebinds the grid to
            // the refreshed ColDatos.
            _restColModel.RefreshColDatos(this.xamDataGrid1);
            ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.NULO;
            this.grdCampos.IsEnabled = false;
            this.xamDataGrid1.DataContext = _restColModel.ColDatos;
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
            if (nPag == 0)
            {
                // A page of 0 shows the record count, so 7 rows give "7 registros". Other values
                // move the progress bar and the status text.
                string sval = (this.xamDataGrid1.Records.Count().ToString() + " registros");
                this.BB.SetValueZero(sval);
            }
            else
            {
                BB.PB.Value = nPag;
                this.SetStringEstado(nPag);
            }
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);            
        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (this.xamDataGrid1.ActiveRecord != null)
            {
                // Only data records are handled, so other kinds of grid record leave the form as
                // it was.
                if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord) == true)
                {
                    ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.CONSULTA;
                    var dt = (BelteFen.Tipos_movimientosDto)((Infragistics.Windows.DataPresenter.DataRecord)this.xamDataGrid1.ActiveRecord).DataItem;
                    // The grid row itself is passed to the model, which fills Entity; the form is
                    // then bound to it.
                    _restColModel.GetEntity(dt);
                    this.grdCampos.DataContext = _DatoActivo;
                    ESTADO.Flag = Globales.EnumFlagsEstadoMantenimiento.EDITANDO;
                    // An existing record keeps its code locked while the other fields become
                    // editable.
                    this.txtCodigo.IsEnabled = false;
                    this.grdCampos.IsEnabled = true;
                }
            }
        }

        private void NuevoDato()
        {
            _restColModel.NewEntity();

            this.grdCampos.DataContext = _DatoActivo;
            this.grdCampos.IsEnabled = true;
        }

        private void GuardarDato()
        {   
            // An empty code adds an error and skips the save entirely.
            if (string.IsNullOrEmpty(txtCodigo.Text) == true)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                // The code is written from the text box, trimmed, just before saving.
                _DatoActivo.Codigo = txtCodigo.Text.Trim(); 
            
                _restColModel.SaveEntity();

                if (LiteralManager.HasErrors() == false)
                {
                    // The shared movement-type collection is refreshed before the grid, and only
                    // when the save recorded no error.
                    OAS.colTiposMovimientos.Refresh();
                    Busqueda();
                }
            }

            // Messages are shown whether the code check failed, the save failed or the save
            // succeeded.
            MyAppCommands.ShowAllMessages();
        }

        private void BorrarDato()
        {
            // As with saving, the shared collection and the grid are refreshed only when the
            // delete recorded no error.
            _restColModel.DeleteEntity();

            if (LiteralManager.HasErrors() == false)
            {
                OAS.colTiposMovimientos.Refresh();
                Busqueda();
            }

            MyAppCommands.ShowMessages();
        }
        
	}
}
