/*
 * Lets the user split the amount of one accounting line (LineaRepartoActiva) across distribution
 * codes of one type (TipoReparto). returnList is the shared in-memory mirror of the line's
 * Asientos_reparto rows. Refresh rebuilds it, and the add, delete and cell-edit handlers change
 * both Model and the list. RefreshImporte then recomputes the total and the amount still left to
 * assign. The grid is rebound by setting DataContext to null and back to the same list so it sees
 * changes to that instance. Callers set TipoReparto and LineaRepartoActiva before calling Refresh.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using System.Data;

using Microsoft.Win32;

using Infragistics.Controls.Grids;
using Infragistics.Controls.Editors;

using Aplicacion.Model;
using BelteFen;
using CalreNix;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using System.Text.Json;
using Aplicacion.Extensions;
using System.Linq;
using System.Windows.Threading;
using Infragistics.Controls.Menus;
using System.Xaml;
using AutoMapper;

namespace Aplicacion.Controls
{
    /// <summary>
    /// One grid row: a distribution's id, its code description, its amount and that amount as a
    /// percentage of the line amount.
    /// </summary>
    public class RepartosPorcentaje
    {
        Guid _id;
        decimal _porcentaje;
        string _fkCodigoReparto;
        decimal _importe;

        public Guid Id { get { return _id; } }
        /// <summary>
        /// Shown with at most two decimals, e.g. 33.333 becomes "33.33%".
        /// </summary>
        public string porcentaje { get { return string.Format("{0}%", _porcentaje.ToString("#0.##")); } }
        public string fk_codigo_reparto { get { return _fkCodigoReparto; } }
        /// <summary>
        /// The grid writes edited amounts through this setter; the percentage stays stale until
        /// RefreshPorcentaje is called.
        /// </summary>
        public decimal importe { get { return _importe; } set { _importe = value; } }
        public RepartosPorcentaje(Guid idReparto, decimal importe, decimal importeLinea, string descripcion)
        {
            _id = idReparto;
            _fkCodigoReparto = descripcion;
            _importe = importe;
            RefreshPorcentaje(importeLinea);
        }

        /// <summary>
        /// Example: importe 250 on a 1000 line gives 25. A zero line amount yields 0 instead of
        /// dividing by zero.
        /// </summary>
        public void RefreshPorcentaje(decimal importeLinea)
        {
            if (importeLinea != 0)
                _porcentaje = importe * 100 / importeLinea;
            else
                _porcentaje = 0;
        }
    }

    /// <summary>
    /// Interaction logic for ctlRepartos.xaml
    /// </summary>
    public partial class ctlRepartos : UserControl
    {
        public short TipoReparto { get; set; }
        public Asientos_linea LineaRepartoActiva { get; set; }

        public AsientosModel Model { get; set; }


        List<RepartosPorcentaje> returnList = new List<RepartosPorcentaje>();

        public ctlRepartos()
        {
            InitializeComponent();

            // At construction TipoReparto still holds its default 0, so the model is created with
            // that value.
            Model = new AsientosModel(TipoReparto, TipoReparto);
            this.DataContext = Model;
        }

        private void btnAgregar_Click(object sender, RoutedEventArgs e)
        {
            if (TxtImporte.Text != string.Empty)
            {
                Asientos_codigos_repartoDto? codigoReparto = CboCodigos.SelectedItem as Asientos_codigos_repartoDto;
                // The text box holds an amount, not a percentage, despite the variable name.
                if (!Decimal.TryParse(TxtImporte.Text, out decimal percentValue))
                {
                    LiteralManager.LiteralList.AddError("Introduzca un importe válido");
                    MyAppCommands.ShowMessages();
                    return;
                }
                if (ValidateNewReparto(codigoReparto, percentValue))
                {
                    // Errors raised by the model are read back through LiteralManager rather than
                    // returned.
                    Guid idReparto = Model.AddReparto(LineaRepartoActiva, codigoReparto.codigo, percentValue);
                    if (!LiteralManager.HasErrors())
                    {
                        returnList.Add(new RepartosPorcentaje(idReparto, percentValue, LineaRepartoActiva.importe, codigoReparto.descripcion));
                        // Resetting to null first forces the grid to rebind to the same list
                        // instance.
                        GrdRepartos.DataContext = null;
                        GrdRepartos.DataContext = returnList;
                        RefreshImporte();
                        CboCodigos.Focus();
                    }
                    else
                        MyAppCommands.ShowMessages();
                }
                else
                    MyAppCommands.ShowMessages();
            }
        }

        public void Refresh()
        {
            var tipoReparto = OAS.colTiposReparto.FirstOrDefault(x => x.codigo == TipoReparto);
            TxtReparto.Content = tipoReparto?.descripcion ?? string.Empty;
            // Only codes belonging to the current distribution type are offered.
            CboCodigos.ItemsSource = OAS.colCodigosReparto.Where(x => x.fk_tipo_reparto == TipoReparto);
            GrdRepartos.DataContext = null;
            GrdRepartos.DataContext = GetListRepartosPorcentaje();
            RefreshImporte();
        }

        public void RefreshImporte()
        {
            decimal importeRepartos = returnList.Sum(x => x.importe);
            LblSuma.Content = string.Format("{0} €", importeRepartos.ToString("#0.####"));
            if (LineaRepartoActiva == null)
            {
                TxtImporte.Text = "";
                LblSuma.Foreground = new SolidColorBrush(Colors.Black);
            }
            else
            {
                TxtImporte.Text = (LineaRepartoActiva.importe - importeRepartos).ToString();
                LblSuma.Foreground = importeRepartos == LineaRepartoActiva.importe ? new SolidColorBrush(Colors.Blue) : new SolidColorBrush(Colors.Red);
            }
        }

        private List<RepartosPorcentaje> GetListRepartosPorcentaje()
        {
            // The list is cleared and refilled in place, so the same instance stays shared with
            // the handlers.
            returnList.Clear();
            if (LineaRepartoActiva != null)
            {
                // The join keeps only rows whose code exists in colCodigosReparto and belongs to
                // TipoReparto.
                var result = (from x in LineaRepartoActiva.Asientos_reparto
                              join y in OAS.colCodigosReparto on x.fk_codigo_reparto equals y.codigo
                              where y.fk_tipo_reparto == TipoReparto
                              select new
                              {
                                  x,
                                  y
                              }).Select(a => new RepartosPorcentaje(a.x.id, a.x.importe, a.x.Asientos_linea.importe, a.y.descripcion));
                returnList.AddRange(result);
            }
            return returnList;
        }

        private void TxtImporte_TextChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (TxtImporte.Text != string.Empty)
            {
                // A parse failure leaves valor at 0, so the percentage is not updated. Example:
                // 250 on a 1000 line shows "25".
                Decimal.TryParse(TxtImporte.Text, out decimal valor);
                if (valor != 0 && valor != ((-1)) && LineaRepartoActiva != null && LineaRepartoActiva.importe != 0)
                    TxtPercent.Text = (valor * 100 / LineaRepartoActiva.importe).ToString("#0.##");
            }
        }

        private void GrdRepartos_CellUpdated(object sender, Infragistics.Windows.DataPresenter.Events.CellUpdatedEventArgs e)
        {
            RepartosPorcentaje rp = e.Record.DataItem as RepartosPorcentaje;
            // Recompute the row percentage, then copy the edited amount onto the model entity with
            // the same id.
            rp.RefreshPorcentaje(LineaRepartoActiva.importe);
            Asientos_reparto reparto = LineaRepartoActiva.Asientos_reparto.Where(x => x.id == rp.Id).FirstOrDefault();
            reparto.importe= rp.importe;
            RefreshImporte();
            GrdRepartos.DataContext = null;
            GrdRepartos.DataContext = returnList;
        }

        private void btnDelete_Click(object sender, RoutedEventArgs e)
        {
            // Each delete button sits inside a grid record, which is its DataContext.
            Infragistics.Windows.DataPresenter.DataRecord record = ((Button)sender).DataContext as Infragistics.Windows.DataPresenter.DataRecord;
            if (record != null)
            {
                var rp = record.DataItem as RepartosPorcentaje;
                Model.DeleteReparto(LineaRepartoActiva, rp.Id);
                returnList.Remove(rp);
                GrdRepartos.DataContext = null;
                GrdRepartos.DataContext = returnList;
                RefreshImporte();
            }
        }

        public bool Validate()
        {
            var sum = returnList.Sum(x => x.importe);
            // A line with no distributed amount counts as valid. Otherwise the total must equal
            // the line amount exactly, e.g. 600 + 400 on 1000.
            if (sum == 0) return true;
            return sum == LineaRepartoActiva.importe;
        }

        private bool ValidateNewReparto(BelteFen.Asientos_codigos_repartoDto r, decimal importe)
        {
            if (r == null)
            {
                LiteralManager.LiteralList.AddError("Seleccione un reparto válido");
            }
            // Both checks run, so both messages can be collected. Rounding to two decimals means
            // 600 + 400.004 on a 1000 line is accepted.
            if (Math.Round(returnList.Sum(x => x.importe) + importe, 2) > Math.Round(LineaRepartoActiva.importe, 2))
            {
                LiteralManager.LiteralList.AddError("La suma de los importes de los repartos no puede ser superior al importe de la línea");
            }
            // Any error already queued in LiteralManager also makes this false.
            return !LiteralManager.HasErrors();
        }


        private void Image_ImageFailed(object sender, ExceptionRoutedEventArgs e)
        {

        }
    }
}
