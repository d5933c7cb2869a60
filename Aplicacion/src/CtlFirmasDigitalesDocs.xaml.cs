/*
 * A WPF user control that lists digitally signed document records (V_FirmasDigitalesDocs) in a
 * paged, filtered grid. From it the user can delete a record, print its source document, open the
 * signed document, or export the PDFs of the visible rows to a folder. FirmasDigitalesDocsModel
 * holds the collection and the active entity. Busqueda pushes the BB filter into the model, clears
 * the collection, sets up the pager and starts an asynchronous paged load; the completion event
 * subscribed in the constructor reports back through SetBBValue. ESTADO stays in CONSULTA mode,
 * and record activation only toggles edit permission. A separate export view model keeps the
 * target folder and performs the export.
 */
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.EventsArgs;
using System.Collections.ObjectModel;
using Aplicacion.ViewModel;
using Forms=System.Windows.Forms;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para CtlFirmasDigitalesDocs.xaml
    /// </summary>
    public partial class ctlFirmasDigitalesDocs : System.Windows.Controls.UserControl, IFormDatos, IMantenimientosPagFiltrado
    {
        #region Atributos
        private string _menuName;
        /// <summary>
        /// The setter also calls ESTADO.EstadoCambiado, so any assignment refreshes the maintenance
        /// state.
        /// </summary>
        public string MenuName          //Menu al que está asociado el control
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }
        /// <summary>
        /// Stores the menu name, which already triggers a state refresh, before applying that
        /// menu's security to ESTADO.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Backs the GridExportar panel. It keeps the folder chosen in btnPath_Click and carries
        /// out the PDF export for btnExportar_Click.
        /// </summary>
        private ExportarFirmasDigitalesDocsViewModel VMExport;
        #endregion

        #region Model
        private FirmasDigitalesDocsModel Model;
        /// <summary>
        /// Read through Model on each access, so it fails once OnClose has set Model to null.
        /// </summary>
        private ObservableCollection<V_FirmasDigitalesDocs> _colDatos
        {
            get
            {
                return Model.ColDatos;
            }
        }
        /// <summary>
        /// Also read through Model on each access, so the same null rule after OnClose applies.
        /// </summary>
        private Firmas_digitales_docs _DatoActivo
        {
            get
            {
                return Model.Entitat;
            }
        }
        /// <summary>
        /// All seven flags start false, and the constructor switches the mode to CONSULTA right
        /// away.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        private string _busqueda = "";
        #endregion

        #region Constructores
        public ctlFirmasDigitalesDocs()
        {
            InitializeComponent();

            this.VMExport = new ExportarFirmasDigitalesDocsViewModel();
            // The export view model is bound before the model exists, so the path field works
            // independently of any search.
            this.GridExportar.DataContext = VMExport;

            this.ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);

            Model = new FirmasDigitalesDocsModel();
            // The matching unsubscribe in OnClose uses the same handler, so the model no longer
            // calls back into a closed control.
            Model.GetWPagCompletedFiltrado += GetWPagCompleted;
        }
        #endregion Constructores

        #region Eventos
        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            // Forwards the event's boolean, and SetBBValue uses it to choose between the
            // in-progress update and the finishing steps.
            SetBBValue(e.VariableBooleana);
        }
        /// <summary>
        /// Binds the tab and the grid to the model's current entity and collection, then configures
        /// the toolbar; any exception from that call propagates unchanged to the caller.
        /// </summary>
        void IFormControl.IniciaDatos()
        {
            this.TabGeneral.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
            try
            {
                MyAppCommands.ConfiguraBarraHerramientas(this);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Funciones


        #region SetVisibilityBB,  SetBBValue, SetStringEstado

        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(bool EstaBuscando)
        {

            // The count is taken from the grid's records at this moment, so while pages are still
            // arriving it grows with each call.
            var results = this.xamDataGrid1.Records.Count().ToInt();
            string ss = results.ToString() + " registros";
            // While loading, a count of 150 sets the progress bar and status text to 150. When
            // loading ends, "150 registros" is shown, the grid is re-sorted and the main window's
            // wait indicator is stopped.
            if (EstaBuscando)
            {
                BB.PB.Value = results;
                BB.SetStringEstado(results);
            }
            else
            {
                BB.SetValueZero(ss);
                //ordena
                this.xamDataGrid1.Records.RefreshSort();
                OASView.principal.StartStopWait(false);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        #endregion SetVisibilityBB,  SetBBValue, SetStringEstado

        #region Interface IMantenimientosFiltrado
        public void Busqueda()
        {
            // Order matters: the filter goes in first so that the count matches it, and the
            // collection is cleared so the asynchronous pages start from empty. The pager is then
            // reset to page 0 before the load starts, and the grid is rebound to the same
            // collection.
            this.Model.Filtro = BB.Filtro;

            this.Model.ColDatos.Clear();

            BB.SetVisibilityBB(this.Model.GetNumRegistrosFiltrado(), 0);

            this.Model.GetWPagAsyncFiltrado();

            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            this.xamDataGrid1.DataContext = this.Model.ColDatos;
        }
        #endregion

        #region Interface IMantenimientos y Otros
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }
        
        public void NuevoActivo()
        {

        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Cancelling returns the user to the first tab and resets the mode to CONSULTA.
            this.TabGeneral.SelectedIndex = 0;
            this.ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender,  ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Acts only on a data record. The user must confirm a message that lists the
                // signer, the document series and number, the person and the document description.
                // The outcome message from the service is queued as information or as an error and
                // then shown. Any exception is shown as an error message.
                if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
                {
                    var v1 = (((this.xamDataGrid1.ActiveRecord as DataRecord).DataItem) as V_FirmasDigitalesDocs);

                    var result = System.Windows.MessageBox.Show(
                        string.Format("¿Está seguro de eliminar el documento firmado de  {0} sobre el documento {1} - {2}/{3}? (Persona: {4} Desc.documento: {5}",
                        v1.Usuario, v1.SerieTipoDoc, v1.Serie, v1.Numero, v1.Nombre_Persona, v1.Desc_doc_firmar) 
                            , "Confirmación", System.Windows.MessageBoxButton.YesNo);

                    if (result == System.Windows.MessageBoxResult.Yes)
                    {
                        // Only Id is filled in; no other field of the record is sent with the
                        // delete request.
                        Firmas_digitales_docs objetoEliminar = new Firmas_digitales_docs() { Id = v1.Id };

                        ObjGlobal Mensaje;
                        Mensaje = OAS.Servicio.ProxiDeleteObjetoGlobal(Globales.TipoObjeto.Firmas_digitales_docs, new ObjGlobal(objetoEliminar));

                        if (Mensaje.Estado)
                        {
                            Aplicacion.Extensions.LiteralManager.LiteralList.Add(Mensaje.Mensaje, BelteFen.TypeLiteralEnum.Information);
                        }
                        else
                        {
                            Aplicacion.Extensions.LiteralManager.LiteralList.Add(Mensaje.Mensaje, BelteFen.TypeLiteralEnum.Error);
                        }
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }
            catch (Exception ex)
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.Add(ex.Message, BelteFen.TypeLiteralEnum.Error);
                MyAppCommands.ShowAllMessages();
            }
        }
        
		
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            ImprimirDocs();
        }
        /// <summary>
        /// The DataContext is dropped and the completion handler removed before the model is closed
        /// and released, so no late page result reaches this control.
        /// </summary>
        public void OnClose()
        {
            //Libera el model
            this.DataContext = null;

            this.Model.GetWPagCompletedFiltrado -= GetWPagCompleted;
            this.Model.OnClose();

            this.Model = null;
        }
        #endregion

        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }

        #region Funciones
        /// <summary>
        /// Edit permission simply follows whether the active grid record passes OAS.EsDataRecord.
        /// </summary>
        private void RefrescaCabecera()
        {
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                this.ESTADO.PuedeEditar(true);
            }
            else
            {
                this.ESTADO.PuedeEditar(false);
            }
        }
        private void RefrescaContextos()
        {
            // Rebinds both views to whatever entity and collection the model currently holds.
            this.TabGeneral.DataContext = _DatoActivo;
            this.xamDataGrid1.DataContext = _colDatos;
        }

        private void PreparaAlta_DatoActivo()
        {

        }
        #endregion Funciones

        #region Otros Eventos
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        private void lngID_GotFocus(object sender, RoutedEventArgs e)
        {

        }
        private void txtDescripcion_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        public void Enfoca()
        {
        }
        public void ImprimirDocs()
        {
            // Does nothing unless a data record is active. It builds a shortcut filter from the
            // row's series type, series and number (converted with ToLong) and asks the main view
            // to run the ImprimirDocumento action.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                var v1 = (((this.xamDataGrid1.ActiveRecord as DataRecord).DataItem) as V_FirmasDigitalesDocs);

                Globales.FiltroAccesoDirecto Filtro = new Globales.FiltroAccesoDirecto();
                Filtro.SerieTipoDoc = v1.SerieTipoDoc;
                Filtro.Serie = v1.Serie;
                Filtro.Numero = v1.Numero.ToLong();

                OASView.principal.SetAction(OpcionAccesoDirectoEnum.ImprimirDocumento, Filtro);
            }
        }
        public void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
        }

        private void lngCodigo_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Every key pressed in this field stops change tracking on the active entity.
            this._DatoActivo.StopTracking();
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            ImprimirDocs();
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
            Aplicacion.Extensions.XamDataGridExtensores.ImprimirGrid(this.xamDataGrid1, "");
        }

        void IFormControl.ControlActivado()
        {
            this.ESTADO.EstadoCambiado();
        }

        #endregion

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Liberar(LoteDTO loteDto)
        {
            // Sends the lot to the service's LIBERAR_LOTE_RESERVADO operation. On success it shows
            // the service's message, or a default confirmation text when that message is empty,
            // and then reloads. On failure the message is queued as an error and shown.
            var objetoServicio = OAS.Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.LIBERAR_LOTE_RESERVADO, new ObjGlobal(loteDto));

            if (objetoServicio.Estado)
            {
                if (objetoServicio.Mensaje.HasValue())
                {
                    System.Windows.MessageBox.Show(objetoServicio.Mensaje + "\n");
                }
                else
                {
                    System.Windows.MessageBox.Show("Lote liberado correctamente");
                }
                Busqueda();
            }
            else
            {
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(objetoServicio.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
        }

        public void AccionAccesoDirecto(GlobalesClientes.OpcionAccesoDirectoEnum tipo, Globales.FiltroAccesoDirecto filtro)
        {
            // Only the VerReservasPorLoteDocumento action is handled, and any other type is
            // ignored. Existing column filters are cleared, and equality filters on Articulo and
            // Lote are added and combined with And, but only for the values the filter actually
            // has. The search then reloads.
            if (tipo == OpcionAccesoDirectoEnum.VerReservasPorLoteDocumento)
            {
                GlobalesClientes.ExtensoresUtiles.ResetFiltros(this.xamDataGrid1);

                if (filtro.Articulo.HasValue())
                {
                    GlobalesClientes.ExtensoresUtiles.AddFiltroColumna(this.xamDataGrid1, "Articulo", Infragistics.Windows.Controls.ComparisonOperator.Equals, filtro.Articulo, false, Infragistics.Windows.Controls.LogicalOperator.And);
                }
                if (filtro.Lote.HasValue())
                {
                    GlobalesClientes.ExtensoresUtiles.AddFiltroColumna(this.xamDataGrid1, "Lote", Infragistics.Windows.Controls.ComparisonOperator.Equals, filtro.Lote, false, Infragistics.Windows.Controls.LogicalOperator.And);
                }


                Busqueda();
            }
        }

        /// <summary>
        /// Función para imprimir la firma digital seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImprimirFirma_Click(object sender, RoutedEventArgs e)
        {
            // Checks the active data item's type directly instead of using OAS.EsDataRecord, and
            // passes the row's series type, series, number, identification, document key and
            // person key.
            if (this.xamDataGrid1.ActiveDataItem is V_FirmasDigitalesDocs)
            {
                var v1 = this.xamDataGrid1.ActiveDataItem as V_FirmasDigitalesDocs;

                OAS.LanzaDocFirmadoDigitalmente(v1.SerieTipoDoc, v1.Serie, v1.Numero, v1.Identificacion,
                    v1.Fk_doc_firmar, v1.Fk_persona);
            }
        }

        private void btnPath_Click(object sender, RoutedEventArgs e)
        {
            var v1 = new Forms::FolderBrowserDialog();
            // The dialog opens at the view model's current folder, and the path changes only when
            // the user confirms with OK, so cancelling keeps the previous folder.
            v1.SelectedPath = this.VMExport.Path;
            v1.Description = "Seleccione una carpeta para ubicar los archivos PDF a exportar.";
            v1.ShowNewFolderButton = true;

            Forms.DialogResult v2 = v1.ShowDialog();
            if (Forms.DialogResult.OK == v2)
            {
                this.VMExport.Path = v1.SelectedPath;
            }
        }

        private void btnExportar_Click(object sender, RoutedEventArgs e)
        {
            // Takes only the rows the grid currently shows, which respects its filters, and keeps
            // only those holding a V_FirmasDigitalesDocs item.
            var v1 = this.xamDataGrid1.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem).OfType<V_FirmasDigitalesDocs>().Select(x => x).ToList();
            if (v1.Count == 0)
            {
                System.Windows.MessageBox.Show("No hay firmas digitales docs para exportar","Error", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // The prompt states the row count, for example "los 12 PDF's", and the export runs
            // only if the user presses OK.
            var v2 = System.Windows.MessageBox.Show(string.Format("¿Está seguro de exportar los {0} PDF's de firmas digitales seleccionados?", v1.Count),
                "Confirmación", MessageBoxButton.OKCancel);

            if(v2 == MessageBoxResult.OK)
            {
                this.VMExport.ExportarFirmasDigitalesDocs(v1);
            }
        }
        #endregion
    }

}
