/*
 * Shows document lines for a chosen document type and date range, with the loading done by
 * LineasDocumentosPresenter. BtnBuscar_OnClick starts the wait indicator and asks the presenter
 * for the lines. Finish binds the grid to the presenter's ListLineasDocumentos and makes the
 * matching StartStopWait call. GetAction serves direct-access shortcuts by building a filter from
 * the active grid line and forwarding it to OASView.principal. The toolbar edit commands have
 * empty bodies; only the export and print commands act on the grid.
 */
using Aplicacion.Extensions;
using BelteFen;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.Views
{
    public partial class ctlLineasDocumentos : UserControl, GlobalesClientes.IMenuAccesosDirectos, Aplicacion.Interfaces.ILineasDocumentos
    {
        private string _menuName;

        public string MenuName
        {
            get => _menuName;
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

        /// <summary>
        /// Built with the default constructor; its only uses here are the security and state-change
        /// calls.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        Presenters.LineasDocumentosPresenter Presenter;

        public ctlLineasDocumentos()
        {
            // Created before InitializeComponent and given this view, so the presenter holds it
            // from the start.
            Presenter = new Presenters.LineasDocumentosPresenter(this);
            InitializeComponent();
        }

        /// <summary>
        /// Tells the direct-access menu which screen this is.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos => ControlAccesoDirectoEnum.LineasDocumentos;

        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            bool hasOperation = false;
            FiltroAccesoDirecto filtro = null;

            // Only the two document-viewing options act; for any other value hasOperation stays
            // false and nothing is forwarded.
            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.VerDocumentoActivo:
                case OpcionAccesoDirectoEnum.VerOtroDocumentoActivo:
                    filtro = GetVerDocumentoParametros();
                    // Forwarded only when the active line gave a SerieTipoDoc; with no usable
                    // active line the filter stays empty and the action is dropped.
                    hasOperation = !string.IsNullOrEmpty(filtro.SerieTipoDoc);
                    break;
            }

            if (hasOperation)
            {
                OASView.principal.SetAction(tipoAccion, filtro);
            }
        }

        private FiltroAccesoDirecto GetVerDocumentoParametros()
        {
            FiltroAccesoDirecto filtro = new FiltroAccesoDirecto();

            // Each guard returns the empty filter: no active record, a record that is not a
            // DataRecord, or an item that is not a LineaDocumentoDTO.
            if (xamDataGridLineas.ActiveRecord is null) { return filtro; }
            if (!(xamDataGridLineas.ActiveRecord is DataRecord activeRecord)) { return filtro; }
            if (!(activeRecord.DataItem is LineaDocumentoDTO lineaDocumento)) { return filtro; }

            filtro.SerieTipoDoc = lineaDocumento.SerieTipoDoc;
            filtro.Serie = lineaDocumento.Serie;
            filtro.Numero = lineaDocumento.Numero;
           
            return filtro;
        }

        #region IFormControl BarraPrincipal
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {            
            
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {            
            
        }

        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {            
            
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        void Aplicacion.Views.IFormControl.ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGridLineas.ExportaExcel(Aplicacion.OAS.OpcionesExcel);
        }

        void Aplicacion.Views.IFormControl.ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGridLineas.ExportaXPS();
        }

        void Aplicacion.Views.IFormControl.ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
            xamDataGridLineas.ImprimirGrid();
        }
        #endregion

        #region IFormDatos
        public void IniciaDatos()
        {
            // The list is limited to codes AV and FV, and index 0 selects whichever of those comes
            // first in colTipoDocumento.
            cboTipoDocumento.ItemsSource = Globales.EnumColecciones.colTipoDocumento.Where(x => x.strCodigo == "AV" || x.strCodigo == "FV");
            cboTipoDocumento.SelectedIndex = 0;

            PutFocusOnControl(cboTipoDocumento);
        }

        private void PutFocusOnControl(System.Windows.Controls.Control element)
        {

            if (element is null) { return; }

            // Focus is queued at Input priority, so it runs after any pending work of higher
            // dispatcher priority, such as layout and render.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Input, new ThreadStart(() =>
            {
                element.Focus();

            }));
        }
        #endregion

        #region INewControl
        public void ControlActivado()
        {
            // Passes false for all six main bar button flags.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }
        #endregion

        #region Varios
        public void OnClose()
        {
            Presenter.OnClose();
            // After this, any call that reaches the presenter, such as a search or Finish, would
            // throw.
            Presenter = null;
        }
        #endregion

        #region Eventos

        private void BtnBuscar_OnClick(object sender, System.Windows.RoutedEventArgs e)
        {
            // Returns before the wait indicator starts, so nothing is left waiting when no type is
            // selected.
            if (!(cboTipoDocumento.SelectedItem is ColCombo combo)) { return; }

            string strTipoDocumento = combo.strCodigo;

            // Finish makes the same call; the two bracket the search.
            OASView.principal.StartStopWait(null);

            DateTime dateFechaDesde = getFechaDesde();
            DateTime dateFechaHasta = getFechaHasta();
            // No result is returned here; the grid is refreshed when Finish is called.
            this.Presenter.GetLineasPrecioCeroPromocion(dateFechaDesde, dateFechaHasta, strTipoDocumento);
        }

        public void Finish()
        {
            // Clearing the context first forces the grid to rebind even if the presenter supplies
            // the same list instance again.
            xamDataGridLineas.DataContext = null;
            xamDataGridLineas.DataContext = this.Presenter.ListLineasDocumentos;

            OASView.principal.StartStopWait(null);                        
        }

        private DateTime getFechaDesde()
        {
            // An empty, DBNull or non-DateTime value gives DateTime.MinValue, leaving the range
            // open at its start.
            if (this.dateFechaDesde.Value is null || this.dateFechaDesde.Value == DBNull.Value || !(this.dateFechaDesde.Value is DateTime)) { return DateTime.MinValue; }

            return (DateTime)this.dateFechaDesde.Value;
        }

        private DateTime getFechaHasta()
        {
            // Likewise an unset end date gives DateTime.MaxValue, leaving the range open at its
            // end.
            if (this.dateFechaHasta.Value is null || this.dateFechaHasta.Value == DBNull.Value || !(this.dateFechaHasta.Value is DateTime)) { return DateTime.MaxValue; }

            return (DateTime)this.dateFechaHasta.Value;
        }

        #endregion       
    }
}
