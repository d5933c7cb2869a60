/*
 * A WPF user control that lists document signature records in a grid, loads them page by page
 * through a filtered search, and lets the user delete, print and export them.
 * FirmasDocumentosModel holds both the collection the grid shows and the active entity, and the
 * control reads both through properties. A search copies the filter from BB, clears the
 * collection, sizes BB with the filtered count, and starts an asynchronous load. The model reports
 * progress through GetWPagCompletedFiltrado, which updates the status bar. ESTADO tracks the
 * maintenance mode and whether editing is allowed, and OnClose releases the model, so no other
 * member may run after it.
 */
using System.Dynamic;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using ClosedXML.Excel;
using Globales;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System;
using CalreNix;
using System.Linq;

namespace Aplicacion
{
    /// <summary>
    /// Interaction logic for ctlFirmasDocumentos.xaml
    /// </summary>
    public partial class ctlFirmasDocumentos : UserControl, IFormDatos, IMantenimientosPagFiltrado
    {
        #region Declaraciones
        private string _menuName;
        public string MenuName
        {
            get
            {
                return _menuName;
            }
            set
            {
                _menuName = value;
                // Raises the state-changed notification on every assignment, even when the value
                // is unchanged.
                ESTADO.EstadoCambiado();
            }
        }
        public void AplicaSeguridad(string menuName)
        {
            // The setter already raises EstadoCambiado, so state listeners are notified before
            // security is applied for the same menu name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Created in the constructor and set to null in OnClose, so any member that reads it after
        /// closing throws NullReferenceException.
        /// </summary>
        FirmasDocumentosModel Model = null;
        /// <summary>
        /// Read through Model on every access, so bindings always get the collection the model
        /// holds at that moment.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<CalreNix.Firmas_documentos> _colDatos
        {
            get { return Model.ColDatos; }
        }
        private CalreNix.Firmas_documentos _DatoActivo
        {
            get { return Model.Entitat; }
        }
        /// <summary>
        /// Starts with all seven flags false, and the constructor then switches it to CONSULTA.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);
        private string _busqueda = "";
        #endregion
        #region Inicializaciones
        public ctlFirmasDocumentos()
        {
            // InitializeComponent must run first so that the named controls such as xamDataGrid1
            // and BB exist before anything uses them.
            InitializeComponent();
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.CONSULTA);
            Model = new FirmasDocumentosModel();
            // Progress from the paged load reaches this control only through this subscription,
            // and OnClose removes it again.
            Model.GetWPagCompletedFiltrado += GetWPagCompleted;
        }

        private void GetWPagCompleted(object sender, BooleanEventArgs e)
        {
            // True means the load is still running and false means it has finished.
            SetBBValue(e.VariableBooleana);
        }
        void IFormControl.IniciaDatos()
        {

            TabGeneral.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
            try
            {
                // Any exception from configuring the toolbar propagates unchanged to the caller.
                MyAppCommands.ConfiguraBarraHerramientas(this);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region IFormDatos
        public void SetVisibilityBB(int nPags, ushort nPag)
        {
            BB.SetVisibilityBB(nPags, nPag);
        }
        public void SetBBValue(bool EstaBuscando)
        {
            // Counts the records currently in the grid, so while loading this is the running
            // total, not the filtered count. For example, 37 rows gives "37 registros".
            int nRegTotales = (xamDataGrid1.Records.Count()).ToInt();
            string stRegistros = nRegTotales.ToString() + " registros";
            // While loading, the progress bar and status text follow the row count. When loading
            // ends, the bar is reset with the total text, the sort is reapplied to the new rows,
            // and the main window's wait indicator is stopped.
            if (EstaBuscando)
            {
                BB.PB.Value = nRegTotales;
                BB.SetStringEstado(nRegTotales);
            }
            else
            {
                BB.SetValueZero(stRegistros);
                xamDataGrid1.Records.RefreshSort();
                OASView.principal.StartStopWait(false);
            }
        }
        public void SetStringEstado(ushort nPag)
        {
            BB.SetStringEstado(nPag);
        }
        public void Busqueda()
        {
            Model.Filtro = BB.Filtro;
            // The collection is cleared before counting and loading, so rows from the previous
            // search don't mix with the new page results.
            Model.ColDatos.Clear();
            // BB is sized with the number of records matching the new filter, starting at page 0,
            // before the asynchronous load begins.
            BB.SetVisibilityBB(Model.GetNumRegistrosFiltrado(), 0);
            Model.GetWPagAsyncFiltrado();
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            // Rebinds the grid to the model's collection after the search is started.
            this.xamDataGrid1.DataContext = Model.ColDatos;
        }
        #endregion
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
            // Returns to the first tab and to consultation mode.
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            NuevoActivo();
        }
        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            MessageBox.Show("No implementado");
        }
        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // Acts only when the active grid row is a data record.
                if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
                {
                    CalreNix.Firmas_documentos ent = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as CalreNix.Firmas_documentos;

                    // The confirmation names the user together with the document key: series type,
                    // series and number.
                    if (MessageBox.Show(string.Format(@"¿Está seguro de eliminar la Firma de  {0} sobre el documento {1} - {2}/{3}?", ent.Usuario, ent.SerieTipoDoc, ent.Serie, ent.Numero), "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        var objRetornado = OAS.Servicio.ProxiDeleteObjetoGlobal(TipoObjeto.Firmas_documentos, new ObjGlobal(ent));
                        // The service's message is queued as information on success or as an error
                        // on failure, and every queued message is then shown together.
                        if (objRetornado.Estado)
                        {
                            LiteralManager.LiteralList.Add(objRetornado.Mensaje);
                        }
                        else
                        {
                            LiteralManager.LiteralList.Add(objRetornado.Mensaje, TypeLiteralEnum.Error);
                        }
                        MyAppCommands.ShowAllMessages();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown by the service call, is shown as an error
                // message instead of propagating.
                LiteralManager.LiteralList.Add(ex.Message, TypeLiteralEnum.Error);
                MyAppCommands.ShowAllMessages();
            }
        }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            ImprimirDocs();
        }
        public void OnClose()
        {
            // Clears bindings and unsubscribes before the model's own OnClose, so no completion
            // event reaches this control once the model is released.
            this.DataContext = null;
            Model.GetWPagCompletedFiltrado -= GetWPagCompleted;
            Model.OnClose();
            Model = null;
        }
        #region Eventos Generales
        private void xamDataGrid1_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            RefrescaCabecera();
        }
        private void RefrescaCabecera()
        {
            // Editing is enabled only when the active record is a data record, not any other kind
            // of grid record.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                ESTADO.PuedeEditar(true);
            }
            else
            {
                ESTADO.PuedeEditar(false);
            }
        }
        private void RefrescaContextos()
        {
            // Applies the same bindings as IniciaDatos.
            TabGeneral.DataContext = _DatoActivo;
            xamDataGrid1.DataContext = _colDatos;
        }
        private void PreparaAlta_DatoActivo()
        {
        }
        #endregion
        #region Control Botones Filtro
        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }
        #endregion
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
            // Builds a direct-access filter from the active row's document key and asks the main
            // window to run its print-document action with it. Numero is converted with ToLong.
            if (OAS.EsDataRecord(this.xamDataGrid1.ActiveRecord))
            {
                DataRecord drActual = xamDataGrid1.ActiveRecord as DataRecord;
                CalreNix.Firmas_documentos pIE = drActual.DataItem as CalreNix.Firmas_documentos;
                FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();
                filtro.SerieTipoDoc = pIE.SerieTipoDoc;
                filtro.Serie = pIE.Serie;
                filtro.Numero = pIE.Numero.ToLong();
                OASView.principal.SetAction(GlobalesClientes.OpcionAccesoDirectoEnum.ImprimirDocumento, filtro);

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
            // Any key pressed in this field stops change tracking on the active entity.
            CalreNix.ObjectWithChangeTrackerExtensions.StopTracking(_DatoActivo);
        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // Interface calls to Nuevo run the same NuevoActivo as the public method.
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
            // Exports the grid's current contents using the shared Excel options in
            // OAS.OpcionesExcel.
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(this.xamDataGrid1, OAS.OpcionesExcel);
        }

        void IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalesClientes.ExtensoresUtiles.ExportaXPS(this.xamDataGrid1);
        }

        void IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGrid1.ImprimirGrid("");
        }

        void IFormControl.ControlActivado()
        {
            // Re-raises ESTADO's change notification whenever the control becomes active.
            ESTADO.EstadoCambiado();
        }

        private void btnBorrarImagen_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Asks the service to release a reserved lot. On success it shows the service's message,
        /// or a default text when the message has no value, and then re-runs the search. On failure
        /// it queues and shows the error.
        /// </summary>
        private void Liberar(LoteDTO loteDto)
        {
            var objRetornado = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.LIBERAR_LOTE_RESERVADO, new ObjGlobal(loteDto));
            if (objRetornado.Estado)
            {
                if (objRetornado.Mensaje.HasValue() == true)
                {
                    MessageBox.Show(objRetornado.Mensaje + "\n");
                }
                else
                {
                    MessageBox.Show("Lote liberado correctamente");
                }
                Busqueda();
            }
            else
            {
                LiteralManager.LiteralList.AddError(objRetornado.Mensaje);
                MyAppCommands.ShowAllMessages();
            }
        }

        public void AccionAccesoDirecto(GlobalesClientes.OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            // Only the VerReservasPorLoteDocumento action is handled, and any other action is
            // ignored.
            if (tipo == GlobalesClientes.OpcionAccesoDirectoEnum.VerReservasPorLoteDocumento)
            {
                // Clears the existing column filters first, so filters from an earlier call don't
                // remain. Each filter below is then added only when its value is present and is
                // joined with And. For example, with Articulo set and Lote empty, only Articulo is
                // filtered.
                GlobalesClientes.ExtensoresUtiles.ResetFiltros(xamDataGrid1);
                if (filtro.Articulo.HasValue())
                    GlobalesClientes.ExtensoresUtiles.AddFiltroColumna(xamDataGrid1, "Articulo", Infragistics.Windows.Controls.ComparisonOperator.Equals, filtro.Articulo, false, Infragistics.Windows.Controls.LogicalOperator.And);
                if (filtro.Lote.HasValue())
                    GlobalesClientes.ExtensoresUtiles.AddFiltroColumna(xamDataGrid1, "Lote", Infragistics.Windows.Controls.ComparisonOperator.Equals, filtro.Lote, false, Infragistics.Windows.Controls.LogicalOperator.And);

                Busqueda();

            }
        }

    }
}
