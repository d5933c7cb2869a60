/*
 * Lets the user build a list of label configurations from form fields, show them in a grid, and
 * print them as pallet labels. Each click of the add-line control reads every input into a new
 * EtiquetasLineaConf and appends it to listaEtiquetasConf, which the grid is bound to. The row
 * delete button removes the matching item from that same collection. Printing first expands the
 * collection into ListaEtiquetaPaletReport, one entry per requested label, and then hands that
 * list to ImpresorDocumentos in the EtiquetaPalet4xA6EnA4 layout.
 */
using BelteFen;
using CalreNix;
using SolrelorUOWCore.Entities;
using Aplicacion.ColeccionSII;
using Aplicacion.CustomWindows;
using Aplicacion.Extensions;
using Aplicacion.IBLL;
using Aplicacion.Model;
using GalaSoft.MvvmLight.Ioc;
using Globales;
using Globales.Configuracion;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Point = System.Windows.Point;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Lógica de interacción para ctlEtiquetasProduccion.xaml
    /// </summary>
    public partial class ctlEtiquetasProduccion : UserControl
    {
        /// <summary>
        /// Backing field for LineaActiva; nothing in this control assigns it, so it stays null
        /// unless a caller sets the property.
        /// </summary>
        EtiquetasLineaConf _lineaActiva;
        public EtiquetasLineaConf LineaActiva
        {
            get
            {
                // While the field is null, each read returns a new empty instance that is not
                // stored, so two reads give two different objects.
                if (_lineaActiva == null)
                {
                    return new();
                }
                return _lineaActiva;
            }
            set { _lineaActiva = value; }
        }
        public string Fk_articulo { get; set; }
        public string Fk_persona { get; set; }
        /// <summary>
        /// ObservableCollection notifies the grid of adds and removes, so the grid updates without
        /// rebinding.
        /// </summary>
        public ObservableCollection<EtiquetasLineaConf> listaEtiquetasConf = new ObservableCollection<EtiquetasLineaConf>();
        /// <summary>
        /// Flattened print list that is rebuilt from listaEtiquetasConf on every print.
        /// </summary>
        public List<EtiquetaPaletReport> ListaEtiquetaPaletReport = new(); 
        public ctlEtiquetasProduccion()
        {
            InitializeComponent();
            setDataContext();
        }
        private void setDataContext()
        {
            // While LineaActiva is unset, the control binds to a throwaway empty configuration.
            this.DataContext = LineaActiva;
            DataGridEtiquetas.DataContext = listaEtiquetasConf;
        }
        private void btnBorrarItem(object sender, RoutedEventArgs e)
        {
            // The sender is a button inside a grid row, so its DataContext is that row's
            // DataRecord and DataItem is the bound EtiquetasLineaConf.
            var record = (sender as FrameworkElement).DataContext as Infragistics.Windows.DataPresenter.DataRecord;
            var data = (EtiquetasLineaConf)record.DataItem;
            listaEtiquetasConf.Remove(data);
        }
        private void DataGridEtiquetasToListaReport()
        {
            // Cleared first so that repeated prints do not pile up entries from earlier runs.
            ListaEtiquetaPaletReport.Clear();

            foreach (var etiqueta in listaEtiquetasConf)
            {
                // A configuration asking for zero or fewer labels adds nothing; for example,
                // configs with 3 and 0 labels give 3 report entries.
                if (etiqueta.NumeroEtiquetas > 0)
                {
                    for (int i = 1; i <= etiqueta.NumeroEtiquetas; i++)
                    {
                        EtiquetaPaletReport etiquetaReport = new EtiquetaPaletReport();
                        // Each copy gets its own Guid, even though all copies of one configuration
                        // share the same five text lines.
                        etiquetaReport.Id = Guid.NewGuid();
                        etiquetaReport.Linea1 = etiqueta.Linea1;
                        etiquetaReport.Linea2 = etiqueta.Linea2;
                        etiquetaReport.Linea3 = etiqueta.Linea3;
                        etiquetaReport.Linea4 = etiqueta.Linea4;
                        etiquetaReport.Linea5 = etiqueta.Linea5;
                        ListaEtiquetaPaletReport.Add(etiquetaReport);
                    }
                }
            }
        }
        private void btnImprimir_Click(object sender, RoutedEventArgs e)
        {
            // The report list has to be rebuilt before it is read, or the last print's contents
            // would be used.
            DataGridEtiquetasToListaReport();
            var listReport = ListaEtiquetaPaletReport;

            Views.Impresion.ImpresorDocumentos impresor =
                     new(Views.Impresion.TipoImpresionBehaviorEnum.
                     EtiquetaPalet4xA6EnA4,
                     Views.Impresion.ImpresionEtiquetasBehavior.GetDictionary(TipoFormatoEtiquetaPaletEnum.VariasEtiquetasIgualFormatoA, listReport));

            impresor.Imprimir(false, false, string.Empty, false);
        }

        private void UCAñadirLinea_AñadeLineaClicado(object sender, EventArgs e)
        {
            // Turns the current form values into a new grid row with a fresh Id; the ToDateTime,
            // ToDecimal and ToInt extension methods convert the editor values.
            EtiquetasLineaConf etiquetasLineaConf = new EtiquetasLineaConf();
            etiquetasLineaConf.Id = Guid.NewGuid();
            etiquetasLineaConf.CodigoArticulo = uCArticuloDescripcion1.lngArticulo.Text;
            etiquetasLineaConf.CodigoPersona = UCCliente.lngPersona.Text;
            etiquetasLineaConf.NombrePersona = UCCliente.txtNombrePersona.Text;
            etiquetasLineaConf.Fecha = dteFechaCaducidad.Value.ToDateTime();
            etiquetasLineaConf.CantidadTotal = dblCantidad_total.Value.ToDecimal();
            etiquetasLineaConf.EtiquetasPorPalet = lngEtiquetasPorPalet.Value.ToInt();
            etiquetasLineaConf.CantidadPorPalet = lngCantidadPorPalet.Value.ToInt();
            etiquetasLineaConf.PisosPorPalet = lngPisosPorPalet.Value.ToInt();
            etiquetasLineaConf.CajasPorPalet = lngCajasPorPalet.Value.ToInt();
            etiquetasLineaConf.CantidadPorEnvase = dblCantidadPorEnvase.Value.ToDecimal();
            etiquetasLineaConf.NumeroDePales = lngNumeroPalets.Value.ToInt();
            etiquetasLineaConf.NumeroEtiquetas = lngNumeroEtiquetas.Value.ToInt();
            etiquetasLineaConf.Linea1 = txtLinea1.Text;
            etiquetasLineaConf.Linea2 = txtLinea2.Text;
            etiquetasLineaConf.Linea3 = txtLinea3.Text;
            etiquetasLineaConf.Linea4 = txtLinea4.Text;
            etiquetasLineaConf.Linea5 = txtLinea5.Text; 

            listaEtiquetasConf.Add(etiquetasLineaConf);
            // Rebinds both DataContexts after the add; the grid already sees the new item through
            // the ObservableCollection.
            setDataContext();
        }
    }
}
