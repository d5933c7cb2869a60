/*
 * A WPF user control that shows wine and must records in a data grid and acts on the grid's active
 * record. Toolbar commands arrive through explicit interface members such as Borrar, which hand
 * off to shared routines such as BorrarDato and GuardarDato. Most "new" buttons only call
 * setDataContext so bindings pick up the current data. Shortcut actions read the selected row and
 * send it to the main view through OASView.principal.SetAction.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Aplicacion.Views;
using Aplicacion.Interfaces;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Documents.Excel;
using Aplicacion.Controls;
using Globales;
using Infragistics.Controls.Editors;
using System.Windows.Controls.Primitives;
using BelteFen;
using Aplicacion.SolrelorService;
using Aplicacion.Model;
using CalreNix;
using GlobalesClientes;
using static System.Net.Mime.MediaTypeNames;
using Mapster;

namespace Aplicacion.Views
{
    public partial class ctlObneroVinoMosto : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, IMenuAccesosDirectos
    {

        private void RefrescaDatosForzarActualizacion()
        {
            // Only a DataRecord carries a DataItem, so any other active record makes the method
            // return before the cast.
            if (!OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                return;
            var IdSeleccionado = (((xamDataGrid1.ActiveRecord as DataRecord).DataItem as Obnero_vino_mosto).Id);
        }

        private void RefrescaPuedeEditar()
        {
            // Editing is allowed only while the active record is a DataRecord, so moving to a
            // non-data row or clearing the selection disables it.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                ESTADO.PuedeEditar(true);
            else
                ESTADO.PuedeEditar(false);
        }

        /// <summary>
        /// This explicit implementation is reached only through the IFormControl interface, which
        /// the toolbar's delete command uses; it just delegates to BorrarDato.
        /// </summary>
        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        private void BB_CancelarBusquedaClick(object sender, EventArgs e)
        {
            Model.CancelarBusqueda();
        }

        public List<VEstocLote> EstocAFecha(int centro, string codigoAlmacen, string codigoArticulo, string lote)
        {

            // The stock date is the active record's Fecha, or the current time when Fecha is null.
            // For example, with no date set, stock is queried as of now; the remaining arguments
            // are fixed to false and null.
            return OAS.Servicio.Proxi.EstocAFecha(centro, codigoAlmacen, codigoArticulo, lote, _DatoActivo.Fecha.GetValueOrDefault(DateTime.Now), false, null, null);

        }

        /// <summary>
        /// Returns null unless the active DataRecord holds an Emcs with a serie different from ""
        /// and a Numero above zero. For example, serie "A" with Numero 5 gives Serie "A", Numero
        /// 5L.
        /// </summary>
        private SerieNumero GetSerieNumeroGridSelectedSegunTab()
        {
            if (!OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
                return null;

            // The as cast yields null when the row holds another type, such as an
            // Obnero_vino_mosto, so the caller gets null.
            var EmcsSelected = (xamDataGrid1.ActiveRecord as DataRecord).DataItem as CalreNix.Emcs;
            if (EmcsSelected == null)
                return null;
            if (EmcsSelected.Fk_serie != "")
                if (EmcsSelected.Numero > 0)
                    return new SerieNumero() { Serie = EmcsSelected.Fk_serie, Numero = EmcsSelected.Numero.ToLong() };

            return null;
        }

        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {

            SerieNumero SerieNumeroEMCSSelected = GetSerieNumeroGridSelectedSegunTab();
            FiltroAccesoDirecto F = null;

            // SetAction on the main view runs only when a shortcut filter is present.
            if (F != null)
                OASView.principal.SetAction(tipoAccion, F);

        }

        private void BtnGenerarEMCS_Click(object sender, RoutedEventArgs e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }
        /// <summary>
        /// The save button and the toolbar's save path both go through GuardarDato.
        /// </summary>
        private void btnGuardar_Click(object sender, RoutedEventArgs e)
        {
            GuardarDato( );
        }
        private void btnBorrarVariedad_Click(object sender, RoutedEventArgs e)
        {
        }
        private void btnBorrarDetalleTransporte_Click(object sender, RoutedEventArgs e)
        {
            Funciones.DoEvents();
            // After Funciones.DoEvents, setDataContext rebinds the control so it shows the current
            // data.
            setDataContext();
        }
        private void btnNuevoDetalleTransporte_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void DataGridDetallesTransporte_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
        }
        private void btnNuevoCertificado_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void DataGridCertificados_CellActivated(object sender, CellActivatedEventArgs e)
        {

            // Entering edit mode is queued at Background priority so it runs after the activation
            // event has been handled, not during it.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                CellValuePresenter.FromCell(e.Cell).Editor.StartEditMode();
            }), System.Windows.Threading.DispatcherPriority.Background);
        }
        private void btnNuevEmpaquetadoExterno_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void btnNuevEmpaquetadoInterno_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void btnNuevOperaciones_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void btnNuevaPartida_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void btnBorrarOperacionVino_Click(object sender, RoutedEventArgs e)
        {
        }
        private void btnNuevoEmpaquetadoExterno_Exp_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void btnNuevoDetalleTransporte_Exp_Click(object sender, RoutedEventArgs e)
        {
            setDataContext();
        }
        private void DataGridCertificados_Exp_CellActivated(object sender, CellActivatedEventArgs e)
        {
        }
        private void btnNuevoCertificado_Exp_Click(object sender, RoutedEventArgs e)
        {            
            setDataContext();
        }

        private void btnRefrescaDatosAlbaran_Click(object sender, RoutedEventArgs e)
        {
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {            
        }

        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {            
        }
    }
}
