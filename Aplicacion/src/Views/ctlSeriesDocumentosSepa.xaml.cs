/*
 * Maintains Series_documentos_sepaDto records through a RestColModelV2, with a result grid and a
 * field panel bound to the model's current entity. It implements IFormDatos for the toolbar and
 * IMantenimientos, whose paging members pass page numbers on to BB. New, a successful save and a
 * delete each leave a blank entity in NUEVO. Busqueda rebinds the grid, sets CONSULTA and disables
 * the panel. Activating a row loads that record in EDITANDO with the code box locked. Saving
 * rejects an empty code through LiteralManager before the model is called.
 */
using System;
using Aplicacion.Interfaces;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using MilaRo;
using Aplicacion.Model;
using MilaRo.RepositoryV2;
using Globales;
using Infragistics.Windows.DataPresenter;
using System.Linq;

namespace Aplicacion.Views
{
    /// <summary>
    /// Mantenimiento de ctlSeriesDocumentosSepa
    /// </summary>
    public partial class ctlSeriesDocumentosSepa : UserControl, IMantenimientos, IFormDatos
    {
        #region Miembros

        /// <summary>
        /// Owns both the current entity and the list shown in the grid.
        /// </summary>
        private RestColModelV2<Series_documentos_sepaDto> _restColModel;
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
        /// Stores the name first, then lets ESTADO apply security for it.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        #endregion

        /// <summary>
        /// Read on each call, so the panel is rebound after NewEntity or GetEntity.
        /// </summary>
        private Series_documentos_sepaDto _DatoActivo
        {
            get { return _restColModel.Entity; }
        }
		
		/// <summary>
		/// A single instance created before the constructor body, which marks it as a simple
		/// maintenance.
		/// </summary>
		private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, false, true, false, false);

		/// <summary>
        /// Constructor
        /// </summary>
        public ctlSeriesDocumentosSepa()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
            // Must follow InitializeComponent, since the model receives BB from the markup.
            _restColModel = new RestColModelV2<Series_documentos_sepaDto>(BB, OAS.Uow.SeriesDocumentosSepa);
        }

        #region Los eventos de los comandos
        /*
        * Aquí los comandos que dispara la barra principal por defecto y deben ser tratados previamente al Enrutado
        */
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { GuardarDato(); }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) {  }
        /// <summary>
        /// NuevoDato sets the flag, and the NUEVO label is shown afterwards.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e){NuevoDato();BB.MostrarEstado("NUEVO");}
        public void Duplicar(object sender, ExecutedRoutedEventArgs e){ }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        /// <summary>
        /// NuevoDato runs after BorrarDato whatever the result. After an error the form still moves
        /// to a blank NUEVO entity, and on success it runs twice.
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e){BorrarDato();NuevoDato();BB.MostrarEstado("NUEVO");}
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaExcel(xamDataGrid1, OAS.OpcionesExcel); }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { GlobalesClientes.ExtensoresUtiles.ExportaXPS(xamDataGrid1);}
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { xamDataGrid1.ImprimirGrid(); }
		#endregion
        
        public void Enfoca(){ }

        /// <summary>
        /// Starts a blank entity, binds the grid to the model's list, then rebinds the panel.
        /// </summary>
        public void IniciaDatos(){
            NuevoDato();
            xamDataGrid1.DataContext = _restColModel.ColDatos;
            setDataContext();
            
        }

        public void ControlActivado()
        {
            // Re-signals ESTADO each time the control becomes active.
            ESTADO.EstadoCambiado();
			
        }
	
        /// <summary>
        /// Releases the model and unhooks the grid and search handlers before clearing the grid
        /// settings and all bindings. Call it last.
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
        /// The grid binding is nulled and then reassigned around the refresh because WPF ignores
        /// assigning the same object again. The panel stays disabled in CONSULTA until a row or a
        /// new entity re-enables it.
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

        /// <summary>
        /// Passes the page count and current page straight to BB.
        /// </summary>
        public void SetVisibilityBB(int nPags, ushort nPag )
        {
            BB.SetVisibilityBB(nPags, nPag);
        }

        public void SetBBValue(ushort nPag)
        {
            // Page 0 shows a record count instead of a page. With 12 records in
            // xamDataGrid1.Records, Count() gives "12 registros" for BB.SetValueZero. Any other
            // page number goes to BB.PB.Value and then to SetStringEstado.
            if (nPag == 0)
            {
                String NumRecords = xamDataGrid1.Records.Count().ToString() + " registros";
                BB.SetValueZero(NumRecords);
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

        /// <summary>
        /// Ignores a null active record and records that OAS.EsDataRecord rejects.
        /// </summary>
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            if (xamDataGrid1.ActiveRecord != null && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                Series_documentos_sepaDto Item = (Series_documentos_sepaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                // The row's DataItem goes to GetEntity, and the panel is then rebound once, before
                // the state becomes EDITANDO.
                _restColModel.GetEntity(Item);
                setDataContext();
                txtCodigo.IsEnabled = false;
                grdCampos.IsEnabled = true;
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.EDITANDO);
                BB.MostrarEstado("EDITANDO");
            }
        }

        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                OAS.BotonesBarraPrincipal(true, true, true, false, false, true);
                return;
            }
            OAS.BotonesBarraPrincipal(true, false, false, false, false, false);
        }

        /// <summary>
        /// The code box is enabled and focused only for a new entity; row activation locks it
        /// again.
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

        private void setDataContext()
        {
            grdCampos.DataContext = _DatoActivo;
        }

        /// <summary>
        /// Only exactly empty text is rejected; spaces reach SaveEntity. For example, an empty box
        /// adds one error, skips the save and leaves the entity and state as they were.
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

                // When the save succeeds, the grid is re-queried, OAS.ColSeriesDocumentosSepa is
                // refreshed and a blank entity is started. ShowAllMessages runs in every branch.
                if (!LiteralManager.HasErrors())
                {
                    Busqueda();
                    OAS.ColSeriesDocumentosSepa.Refresh();
                    NuevoDato();

                }
            }
            MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// A delete that reports errors leaves the grid and shared list untouched, but its messages
        /// are still shown.
        /// </summary>
        private void BorrarDato()
        {
            _restColModel.DeleteEntity();

            if (!LiteralManager.HasErrors())
            {
                Busqueda();
                OAS.ColSeriesDocumentosSepa.Refresh();
                NuevoDato();
            }
            MyAppCommands.ShowAllMessages();
        }
        #endregion Los eventos

    }
}
