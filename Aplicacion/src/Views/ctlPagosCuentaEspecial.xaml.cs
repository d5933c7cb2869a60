/*
 * Implements a user control for paying special-account settlements. The user picks a payment date
 * and searches; the model loads grouped settlements, which are bound to the grid. Each row gets a
 * check cell, and the ticked rows drive the move from the main panel to the prices/percentages
 * panel. The control's lifetime follows the IFormControl calls: IniciaDatos sets the default date,
 * and OnClose releases the model and the bindings.
 */
using BelteFen;
using Aplicacion.Extensions;
using Aplicacion.Model;
using MilaRo;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Reporting;
using CalreNix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlPagosCuentaEspecial.xaml
    /// </summary>
    public partial class ctlPagosCuentaEspecial : UserControl, IFormControl
    {
        string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment, even of the same name, notifies the state flag.
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Stores the name first and then passes it to the state flag, so the flag has both the
        /// menu and the change notice.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            this.MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Holds the maintenance state that MenuName and AplicaSeguridad report to.
        /// </summary>
        FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        private PagosCuentaEspecialModel Model;
        public ctlPagosCuentaEspecial()
        {
            InitializeComponent();
            this.Model = new PagosCuentaEspecialModel();
        }

        void IFormControl.Guardar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Cancelar(object sender, ExecutedRoutedEventArgs e)
        {

        }

        void IFormControl.Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void IFormControl.Editar(object sender, ExecutedRoutedEventArgs e)
        {
            
        }

        void IFormControl.Borrar(object sender, ExecutedRoutedEventArgs e)
        {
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

        void IFormControl.IniciaDatos()
        {
            txtFechaPago.Value = DateTime.Today;
        }

        void IFormControl.ControlActivado()
        {
        }

        void IFormControl.OnClose()
        {
            // The model is closed before the reference is cleared, because afterwards it can no
            // longer be reached.
            Model.OnClose();

            // Detaching the view settings and data contexts releases the grid's and the form's
            // bindings to the model's collections.
            xamDataGridLiquidaciones.ViewSettings = null;
            xamDataGridLiquidaciones.DataContext = null;

            grdCampos.DataContext = null;

            this.DataContext = null;
            Model = null;
        }

        private void btnBuscar_Click_1(object sender, RoutedEventArgs e)
        {
            // Only the end date is set, from the payment date; the other search conditions keep
            // their defaults.
            var condicion = new CosechasCondicion();
            condicion.FechaFin = txtFechaPago.Value.ToDateTime();

            Model.BuscarLiquidaciones(condicion);

            if (!LiteralManager.HasErrors())
            {
                // Clearing the context first makes the grid rebind even if the model returns the
                // same collection instance.
                xamDataGridLiquidaciones.DataContext = null;
                xamDataGridLiquidaciones.DataContext = Model.LiquidacionesAgrupadas;
                // Next is only enabled when the search returned at least one grouped settlement.
                btnSiguiente.IsEnabled = Model.LiquidacionesAgrupadas.Any();
            }
            else
                MyAppCommands.ShowAllMessages();
        }

        /// <summary>
        /// Checks the radio buttons in a fixed order and treats an unset (null) IsChecked as
        /// unchecked. When neither per-article option is checked, it falls back to PorcentajeTotal.
        /// </summary>
        private TipoCalculoPago GetTipoCalculoPago()
        {
            if (rbPreciosProducto.IsChecked.HasValue && rbPreciosProducto.IsChecked.Value) return TipoCalculoPago.PrecioPorArticulo;
            if (rbPorcentajesDiferentes.IsChecked.HasValue && rbPorcentajesDiferentes.IsChecked.Value) return TipoCalculoPago.PorcentajePorArticulo;
            return TipoCalculoPago.PorcentajeTotal;
        }

        private void txtSerie_KeyDown_1(object sender, KeyEventArgs e)
        {
            // F12 in the series box opens the same lookup as the search button.
            if (e.Key == Key.F12) btnBuscarSerie_Click_1(sender, e);
        }

        private void btnBuscarSerie_Click_1(object sender, RoutedEventArgs e)
        {
            frmConsulta frm = new frmConsulta();

            var consulta = frm.consulta(new string[] { "Serie", "Descripcion" }, new string[] { "Serie", "Descripción" }, "Series_documentos_pago", "");

            // The lookup result is read by position: element 0 is the series and element 1 is the
            // description. An empty result clears both boxes.
            txtSerie.Text = consulta.Any() ? consulta[0] : string.Empty;
            txtSerieDesc.Text = consulta.Count() > 1 ? consulta[1] : string.Empty;
        }

        private void txtSerie_TextChanged_1(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (!string.IsNullOrEmpty(txtSerie.Text))
            {
                // Takes the description of the first matching series in the cached collection, or
                // an empty string when no series matches.
                var DescripcionSerie = OAS.colSeriesDocumentosPago.Count(x => x.Serie == txtSerie.Text) > 0 ?
                    (OAS.colSeriesDocumentosPago.Where(x => x.Serie == txtSerie.Text).Select(x => x.Descripcion)).FirstOrDefault() : string.Empty;

                txtSerieDesc.Text = DescripcionSerie;
            }
            else
                txtSerieDesc.Text = string.Empty;
        }

        private void rbPorcentajesTotal_Unchecked_1(object sender, RoutedEventArgs e)
        {
            // The null check covers the handler firing while the XAML is still loading, before
            // txtPorcentaje exists. Leaving this option clears and locks the percentage.
            if (txtPorcentaje != null) { txtPorcentaje.Text = string.Empty; txtPorcentaje.IsEnabled = false; };
        }

        private void rbPorcentajesTotal_Checked_1(object sender, RoutedEventArgs e)
        {
            if (txtPorcentaje != null) txtPorcentaje.IsEnabled = true;
        }

        private void xamDataGridLiquidaciones_InitializeRecord_1(object sender, InitializeRecordEventArgs e)
        {
            DataRecord dr = e.Record as DataRecord;

            // Passing null as the previous value means only rows whose check cell is still unset
            // are initialised to false, so existing ticks are kept.
            changeValueCheckBox(dr, null, false);
        }

        /// <summary>
        /// Sets the CheckCell value to next only when the record has that field and its current
        /// value equals previous. Because == on object compares references, a null previous matches
        /// only a null cell.
        /// </summary>
        private void changeValueCheckBox(DataRecord dataRecord, Object previous, Boolean next)
        {
            if (dataRecord != null)
            {
                if (dataRecord.Cells.Where(x => x.Field.Name.Equals("CheckCell")).FirstOrDefault() != null &&
                    dataRecord.Cells["CheckCell"].Value == previous) 
                    dataRecord.Cells["CheckCell"].Value = next;
            }
        }

        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            var liqNoComercializar = new List<LiquidacionAgrupadaDTO>();
            foreach (Record rec in xamDataGridLiquidaciones.Records)
            {
                DataRecord dr = rec as DataRecord;
                if (dr != null)
                {
                    // A row counts as selected when its check cell's text equals "True". The cell
                    // was given a value when the record was initialised.
                    if (dr.Cells.Where(x => x.Field.Name.Equals("CheckCell")).FirstOrDefault() != null &&
                        dr.Cells["CheckCell"].Value.ToString() == bool.TrueString) liqNoComercializar.Add((LiquidacionAgrupadaDTO)dr.DataItem);
                }
            }

            if(liqNoComercializar.Count > 0)
            {
                
                var tipoCalculoPago = GetTipoCalculoPago();
                // The view switches to the prices/percentages panel only for the two per-article
                // calculation types. It uses Hidden rather than Collapsed, so the main grid keeps
                // its layout space.
                if (tipoCalculoPago == TipoCalculoPago.PorcentajePorArticulo || tipoCalculoPago == TipoCalculoPago.PrecioPorArticulo)
                {                 
                    grdPorcentajesPrecios.Visibility = Visibility.Visible;
                    grdPrincipal.Visibility = Visibility.Hidden;
                    btnAtras.IsEnabled = true;
                }
            }
            else
            {
                // With no ticked rows, an error is queued and then shown through the shared
                // message display.
                LiteralManager.LiteralList.AddError("Seleccione al menos una liquidación");
                MyAppCommands.ShowAllMessages();
            }
        }

        private void btnAtras_Click(object sender, RoutedEventArgs e)
        {
            // Reverses the panel switch done by Next and disables Back again.
            grdPorcentajesPrecios.Visibility = Visibility.Hidden;
            grdPrincipal.Visibility = Visibility.Visible;
            btnAtras.IsEnabled = false;
        }
    }
}
