/*
 * Validation and auto-fill helpers for the production document held in _DatoActivo, working on its
 * lines and on the line editor's controls. Most checks read the selected article, warehouse, lot
 * and the origin/destination radio buttons, then query stock as of the document date through
 * EstocAFecha or OAS.Uow.Estoc.AFecha. Lot and yield fields are filled from existing lots or from
 * the output lines. Warnings and errors are queued in LiteralManager and shown in one batch. For
 * series of process type 1, entry lines for the main and auxiliary oil articles are generated from
 * the totals of the output lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Views;
using BelteFen;
using MilaRo.DataModel.Repository;
using CrystalDecisions.CrystalReports.Engine;
using Globales;
using Infragistics.Controls.Editors.Primitives;
using Infragistics.Windows.Editors;
using Microsoft.Web.WebView2.Wpf;
using Mapster;
using RestSharp;
using System.Data;
using static System.Net.WebRequestMethods;
using System.Windows.Automation;
using Aplicacion.Interfaces;

namespace Aplicacion.Views
{
public partial class ctlCopages : UserControl, IMantenimientosPagFiltrado, IFormDatos, IFormControlBarraPrincipal, IFormControl, IReportePdfPorEmail, GlobalesClientes.IMenuAccesosDirectos, IGuardarContinuar, IFirmar, IExportarPdftoPath, IActMasiva
    {
        #region Metodos Privados
        /// <summary>
        /// Works only when the active document's series has Tipo_proceso 1, and appends up to two
        /// entry ("E") lines, one per configured article that exists and has an entry warehouse.
        /// </summary>
        private void CompruebaArticuloAuxiliarProduccionAceite()
        {
            // Divisor that turns the configured Pc_art_auto_prod_aceite value into a fraction.
            int _pcAcPrimerProceso = 100;
            var serieactiva = OAS.colSeriesCopages?.FirstOrDefault(s => s.Serie == _DatoActivo?.Fk_serie);
            if (serieactiva != null && serieactiva.Tipo_proceso == 1)
            {
                // Both totals cover only output ("S") lines and are taken before any line is
                // added. Null quantities are skipped by Sum, and an empty set gives 0.
                decimal? totalsalida = _DatoActivo.Lineas.Where(x => x.E_S == "S").Sum( x => x.Cantidad);
                decimal? totalneto = _DatoActivo.Lineas.Where(x => x.E_S == "S").Sum(x => x.Aux_cantidad_neta);

                if (!OAS.ParametrosGenerales.Fk_art_auto_prod_aceite.IsNullOrEmptyOrWhiteSpace() && OAS.ParametrosGenerales.Pc_art_auto_prod_aceite  != null)
                {
                    var article = OAS.Uow.Articulos.Get(OAS.ParametrosGenerales.Fk_art_auto_prod_aceite);
                    if (article != null && article.Fk_almacen_entradas.HasValue())
                    {
                        var newLinea = new Copages_lineasDto();
                        newLinea.Id = Guid.NewGuid();
                        newLinea.Fecha_alta_lote =  DateTime.Now;
                        newLinea.Fecha_lote_lote = DateTime.Now;
                        newLinea.Fk_almacen = article.Fk_almacen_entradas;
                        newLinea.Fk_articulo = article.Codigo;
                        // Example: outputs totalling 500 with a parameter of 4 give 500 * 4 / 100
                        // = 20.00, rounded to two decimals.
                        newLinea.Cantidad = ((totalsalida * OAS.ParametrosGenerales.Pc_art_auto_prod_aceite) / _pcAcPrimerProceso).Round(2);
                        newLinea.Observaciones = "";
                        newLinea.Observaciones_mov = "";
                        newLinea.E_S = "E";
                        // The count is read after any earlier Add, so the two generated lines get
                        // consecutive numbers.
                        newLinea.Numero_linea = (_DatoActivo.Lineas.Count+1).ToShort();                       
                        // The lot is the series and document number, so series A number 15 gives
                        // "A/15".
                        newLinea.Lote = _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero.ToString();
                        newLinea.Lote_etiqueta = _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero.ToString();
                        _DatoActivo.Lineas.Add(newLinea);
                    }
                }
                if (!OAS.ParametrosGenerales.Fk_art_principal_prod_aceite.IsNullOrEmptyOrWhiteSpace())
                {
                    var article = OAS.Uow.Articulos.Get(OAS.ParametrosGenerales.Fk_art_principal_prod_aceite);
                    if (article != null && article.Fk_almacen_entradas.HasValue())
                    {
                        var newLinea = new Copages_lineasDto();
                        newLinea.Id = Guid.NewGuid();
                        newLinea.Fecha_alta_lote = DateTime.Now;
                        newLinea.Fecha_lote_lote = DateTime.Now;
                        newLinea.Fk_almacen = article.Fk_almacen_entradas;
                        newLinea.Fk_articulo = article.Codigo;
                        // The main article receives the summed net quantity of the output lines,
                        // not a percentage.
                        newLinea.Cantidad = totalneto;
                        newLinea.Observaciones = "";
                        newLinea.Observaciones_mov = "";
                        newLinea.E_S = "E";
                        newLinea.Numero_linea = (_DatoActivo.Lineas.Count+1).ToShort();
                        newLinea.Lote = _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero.ToString();
                        newLinea.Lote_etiqueta = _DatoActivo.Fk_serie + "/" + _DatoActivo.Numero.ToString();
                        _DatoActivo.Lineas.Add(newLinea);
                    }
                }
            }
        }
        /// <summary>
        /// The article is looked up three times. If it is not found, the unit label becomes empty
        /// and the other two values become null through the null-conditional access.
        /// </summary>
        private   void UCArtDescripcionOnArticuloChangued(object sender, EventArgs e)
        {
            var actual = OAS.colArticulos.FirstOrDefault(x => x.Codigo == UCArtDescripcion.ArticuloCodigo);
            if (actual != null)
                lblUnidades.Text = actual.Desc_unidad;
            else
                lblUnidades.Text = "";
            lblDescDO.Content = OAS.colArticulos.FirstOrDefault(x => x.Codigo == UCArtDescripcion.ArticuloCodigo)?.Desc_do;
            dblGradoOficial.Value = OAS.colArticulos.FirstOrDefault(x => x.Codigo == UCArtDescripcion.ArticuloCodigo)?.Grado_alcoholico;
        }
        /// <summary>
        /// Rebinds the combo on every focus, so the list reflects the collection as it is at that
        /// moment.
        /// </summary>
        private void cboMotivoDevolucion_GotFocus(object sender, RoutedEventArgs e)
        {
            OAS.colMotivosDevolucion.Refresh();
            cboMotivoDevolucion.ItemsSource = OAS.colMotivosDevolucion;
        }
#pragma warning restore CS0108
        public List<VEstocLote> EstocAFecha(int centro, String codigoAlmacen, String codigoArticulo, String lote)
        {
            // Stock is evaluated at the document date, or at the current time when the document
            // has none.
            return OAS.Uow.Estoc.AFecha(centro, codigoAlmacen, codigoArticulo, lote, _DatoActivo.Fecha ?? DateTime.Now, false, null);
        }
        private void TxtLoteOnLostFocus(object sender, RoutedEventArgs e)
        {
            // Checks that focus has left txtLote and its contents, so moving inside the box does
            // not trigger the checks.
            if (!txtLote.IsKeyboardFocusWithin)
            {
                // Only destination lines look up whether the typed lot already exists.
                if (rbDestino.IsChecked.ToBool())
                {
                    ComprobarLoteExistente(); 
                }
            }
           if (!txtLote.IsKeyboardFocusWithin)
            { 
               ComprobarRendimientosLineaActiva();
            }
        }
        
        private void ComprobarRendimientosLineaActiva()
        {
            // An origin line takes its yield from the stored lot of the same article, and is left
            // unchanged when the lot is not found.
            if (rbOrigen.IsChecked.ToBool())
            {
                var lote = OAS.Uow.Lotes.GetByArticuloLote(UCArtDescripcion.ArticuloCodigo, txtLote.Text); 
                if (lote != null)
                {
                    dblRendimiento.Value = lote.Rendimiento;
                }
            } 
            if (rbDestino.IsChecked.ToBool())
            {
                // A destination line's yield is the quantity-weighted average of the output lines.
                // Example: 100 at 12 and 300 at 10 give (1200 + 3000) / 400 = 10.5. Lines with
                // null yield drop out of both sums.
                decimal? totalbe = _DatoActivo.Lineas.Where(x => x.E_S == "S").Sum(x => x.Cantidad * x.Rendimiento);
                decimal? totalsalida = _DatoActivo.Lineas.Where(x => x.E_S == "S" && x.Rendimiento != null).Sum(x => x.Cantidad);
                // With no rated output lines the divisor is 0, so the yield is cleared to null
                // instead of dividing.
                dblRendimiento.Value = (totalsalida == 0 ? new decimal?() : totalbe / totalsalida);
            }
        }

        /// <summary>
        /// Returns false when LiteralManager holds any error, including errors added before this
        /// call. Otherwise it returns true, showing any information messages first.
        /// </summary>
        public bool ComprobacionMultiproductoYLotesExistentes()
        {
            var almacenactual = OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == this.UCAlmacen.AlmacenCodigo);
            if (almacenactual != null)
            {
                // Only single-product warehouses are checked. Stock is fetched with empty article
                // and lot filters at the document date.
                if (almacenactual.Multiproducto == false)
                {
                    var listeststock = OAS.Uow.Estoc.AFecha(_DatoActivo.Fk_centro, almacenactual.Codigo, "", "", _DatoActivo.Fecha ?? DateTime.Now, false, null);
                    if (listeststock.Any(x => x.Articulo != this.UCArtDescripcion.ArticuloCodigo))
                    {
                        LiteralManager.LiteralList.AddError("Este almacen no es multiproducto y ya tiene estoc de otros productos.");
                    }
                    else
                    {
                        // If the warehouse already holds this article under another lot, the
                        // earliest such row wins and overwrites the lot box, so the line joins the
                        // existing lot.
                        var first = listeststock.OrderBy(x => x.Fecha_hora).FirstOrDefault(x => x.Articulo == this.UCArtDescripcion.ArticuloCodigo && x.Lote != this.txtLote.Text);
                        if (first != null)
                        {
                            LiteralManager.LiteralList.Add("El almacen " + almacenactual.Codigo + "-" + almacenactual.Descripcion + " ya tiene estoc del lote " + first.Lote + ".Se asumirá dicho lote", TypeLiteralEnum.Information);
                            this.txtLote.Text = first.Lote;
                        }
                    }
                }
            }
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }
            else if (LiteralManager.HasInformation())
            {
                MyAppCommands.ShowAllMessages(true); 
                return true; 
            }
            else
                return true;
        }


        /// <summary>
        /// The "new lot" label is hidden first, so it shows only after a lookup that finds no
        /// stock.
        /// </summary>
        private void ComprobarLoteExistente()
        {
            lblNuevoLote.Visibility = Visibility.Hidden;
            var artCodigo = UCArtDescripcion.ArticuloCodigo;
            var almienDesc = string.Empty; 
            // The warehouse box text, not AlmacenCodigo, is passed as the warehouse argument.
            almienDesc = UCAlmacen.txtAlmacen.Text;
            var lote = txtLote.Text;
            if (cboCentro.SelectedItem != null && !string.IsNullOrEmpty(almienDesc) && !string.IsNullOrEmpty(artCodigo))
            {
                // Requires a centre, warehouse text, article, document date and lot. Otherwise the
                // fields keep their values and focus does not move.
                if (_DatoActivo.Fecha.HasValue && !string.IsNullOrEmpty(lote))
                {
                    var result = EstocAFecha(((CentrosDto)cboCentro.SelectedItem).Codigo, almienDesc, artCodigo, lote);
                    // No stock for this lot means it is new, so the vintage and label text are
                    // cleared for fresh input.
                    if (!result.Any())
                    {
                        lblNuevoLote.Visibility = Visibility.Visible;
                        lngAñada.Text = string.Empty;
                        txtLoteEtiqueta.Text = string.Empty;
                    }
                    else
                    {
                        // Label text and vintage come from the latest movement of the lot by
                        // Fecha_hora.
                        txtLoteEtiqueta.Text = result.OrderByDescending(x=>x.Fecha_hora).FirstOrDefault()?.Lote_etiqueta;
                        lngAñada.Value = result.OrderByDescending(x => x.Fecha_hora).FirstOrDefault()?.Añada;
                        lblNuevoLote.Visibility = Visibility.Hidden;
                    }
                    txtLoteEtiqueta.Focus();
                }
            }
        }

        private void ComprobaciónPrecios()
        {
        }

        /// <summary>
        /// The same series collection is bound on focus to both series combos.
        /// </summary>
        private void cboSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerie.ItemsSource = OAS.colSeriesCopages;
        }

        private void cboTipoSerie_GotFocus(object sender, RoutedEventArgs e)
        {
            cboTipoSerie.ItemsSource = OAS.colSeriesCopages;
        }

        /// <summary>
        /// Shows a warning when the line would leave the selected warehouse with no stock at the
        /// document date.
        /// </summary>
        private void ComprobacionControlAlmacenesVacios()
        {
            decimal decQuitadoOrigen = 0;
            // Only origin lines remove quantity. For destination lines nothing is subtracted.
            if (rbOrigen.IsChecked.GetValueOrDefault())
            {
                decQuitadoOrigen = dblCantidadLote.Value.ToDecimal();
            }
            var listeststock = OAS.Uow.Estoc.AFecha(_DatoActivo.Fk_centro, this.UCAlmacen.AlmacenCodigo, "", "", _DatoActivo.Fecha ?? DateTime.Now, false, null);
            if (listeststock != null)
            {
                // A warehouse whose stock already sums to 0 raises no warning.
                if (listeststock.Sum(x => x.Cantidad) != 0)
                {
                    // Example: stock 250 with 250 taken on an origin line leaves 0, so the message
                    // appears.
                    if (listeststock.Sum(x => x.Cantidad) - decQuitadoOrigen <= 0)
                        System.Windows.MessageBox.Show("El almacén quedará vacío.\nRecuerde procesos y comprobaciones necesarias");
                }
            }
        }
        #endregion
    }
}
