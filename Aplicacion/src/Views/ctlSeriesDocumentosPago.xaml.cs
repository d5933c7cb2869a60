/*
 * Maintains Series_documentos_pagoDto records through a RestColModelV2, with a result grid and a
 * field panel bound to the model's current entity. Toolbar commands arrive as public methods.
 * After a new, a successful save or a delete, the form holds a blank entity in NUEVO. Busqueda
 * rebinds the grid, sets CONSULTA and disables the panel. Activating a row re-enables the panel in
 * EDITANDO with the code box locked. Saving rejects an empty code through LiteralManager before
 * the model is called.
 */
using Aplicacion.Extensions;
using Globales;
using Infragistics.Windows.DataPresenter;
using MilaRo.RepositoryV2;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using MilaRo;
using Aplicacion.Model;
using Aplicacion.Interfaces;
using Aplicacion.Controls;


namespace Aplicacion.Views
{
    /// <summary>
    /// Mantenimiento de ctlSeriesDocumentosPago
    /// </summary>
    public partial class ctlSeriesDocumentosPago : UserControl, IFormDatos
    {
        #region Miembros

        /// <summary>
        /// Owns the current entity and the list; _DatoActivo only reads through to it.
        /// </summary>
        private RestColModelV2<Series_documentos_pagoDto> _restColModel;
        private string _menuName;

        /// <summary>
        /// Each assignment also calls ESTADO.EstadoCambiado.
        /// </summary>
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// The name is stored before ESTADO applies security, so the state-change signal comes
        /// first.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        private Series_documentos_pagoDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }
		
		/// <summary>
		/// Built before the constructor body runs, so every call on ESTADO acts on this one
		/// instance.
		/// </summary>
		private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

		/// <summary>
        /// Constructor
        /// </summary>
        public ctlSeriesDocumentosPago()
        {
            // No Flag is set here; NuevoDato sets NUEVO when it first runs.
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // InitializeComponent has to precede this line because the model takes BB from the
            // markup.
            _restColModel = new RestColModelV2<Series_documentos_pagoDto>(BB, OAS.Uow.SeriesDocumentosPago);
        }

        #region Los eventos de los comandos
        /*
        * Aquí los comandos que dispara la barra principal por defecto y deben ser tratados previamente al Enrutado
        */
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) {  }
        /// <summary>
        /// The NUEVO label is shown after NuevoDato has already set the flag.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e){NuevoDato();BB.MostrarEstado("NUEVO");}
        public void Duplicar(object sender, ExecutedRoutedEventArgs e){ }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// NuevoDato runs here after BorrarDato in every case. The form therefore ends on a blank
        /// NUEVO entity even when the delete reported errors, and on success it runs twice.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e){BorrarDato();NuevoDato();BB.MostrarEstado("NUEVO");}
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel); }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);}
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { xamDataGrid1.ImprimirGrid(); }
		#endregion
        
        public void Enfoca(){ }

        /// <summary>
        /// Starts a blank entity, binds the grid to the model's list, then binds the panel again
        /// through setDataContext.
        /// </summary>
        public void IniciaDatos(){
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
            
        }

        public void ControlActivado()
        {
            // Re-signals ESTADO whenever the control is activated.
            ESTADO.EstadoCambiado();
			
        }
	
        /// <summary>
        /// Releases the model, detaches the grid and search handlers and clears the grid settings
        /// and every binding. Nothing should run on the control after this.
        /// </summary>
        public void OnClose()
        {
            _restColModel.OnClose();
            //Un saludo a los eventos
            xamDataGrid1.RecordActivated -= xamDataGrid1_RecordActivated;
            BB.BusquedaClick -= BB_BusquedaClick;
            xamDataGrid1.ViewSettings = null;
            xamDataGrid1.DataContext = null;
            grdCampos.DataContext = null;
            DataContext = null;
        }

        #region Eventos de los controles
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        /// <summary>
        /// The grid's DataContext is cleared before the refresh and set afterwards. WPF does not
        /// re-evaluate a binding when the same object is assigned again, so without the null step
        /// the refreshed list might not show. The flag is set directly rather than through
        /// CambiaAEstado.
        /// </summary>
        public void Busqueda()
        {
            xamDataGrid1.DataContext = null;
            _restColModel.RefreshColDatos(xamDataGrid1);
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            grdCampos.IsEnabled = false;
        }

        //Por defecto todos los botones de mantenimientos están configurados, para cambiar hay que sobreescribir este método en los forms quieran unos botones y eventos determinados.
        public void ConfiguraBarraHerramientas()
        {
            //Habilitar comandos / Deshabilitar comandos
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Handles a cleared selection, where ActiveRecord is null, and records that are not
            // data rows by doing nothing.
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // The panel is bound twice after GetEntity, once before and once after the state
                // change, so it shows the entity the model now holds.
                Series_documentos_pagoDto Item = (Series_documentos_pagoDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                _restColModel.GetEntity(Item);
                setDataContext();
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
                grdCampos.DataContext = _DatoActivo;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
                grdCampos.DataContext = _DatoActivo;
            }
        }

        /// <summary>
        /// The state is set before the code box is enabled and focused, so the user can type a key
        /// only for a new entity.
        /// </summary>
        private void NuevoDato()
        {
            _restColModel.NewEntity();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            txtCodigo.IsEnabled = true;
            grdCampos.IsEnabled = true;
            grdCampos.DataContext = _DatoActivo;
            txtCodigo.Focus();
        }

        /// <summary>
        /// Kept separate so IniciaDatos and row activation can rebind the panel to the current
        /// entity.
        /// </summary>
        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// Only exactly empty text is rejected; a code of spaces still goes to SaveEntity. For
        /// example, with the box empty, one error is added, nothing is saved, and ShowAllMessages
        /// shows it while the entity and state stay as they were.
        /// </summary>
        private void GuardarDato()
        {
            if (txtCodigo.Text == string.Empty)
            {
                LiteralManager.LiteralList.AddError("Inserte un código");
            }
            else
            {
                _restColModel.SaveEntity();

                // Errors from SaveEntity leave the user's entity in place for correction. On
                // success the list is re-queried, the shared collection refreshed and a blank
                // entity started.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    OAS.colSeriesDocumentosPago.Refresh();
                    NuevoDato();

                }
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// On a failed delete the grid and shared collection are not refreshed, but messages are
        /// shown either way.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                OAS.colSeriesDocumentosPago.Refresh();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
        #endregion Los eventos

    }
}
