/*
 * WPF code-behind for editing a document of type TipoDoc.AC and its lines, and for printing,
 * emailing and exporting it from either the listing tab or the edit tab. Selecting a row in the
 * lines grid moves it into the shared editing object _LineaActiva. The pending line is saved
 * first, then the row's data is copied in and dependent fields are refreshed in a fixed order.
 * Focus-loss handlers on the price, discount and commission editors call cambioValorOImporte to
 * recompute amounts. Document actions identify their targets as SerieNumero lists, taken from the
 * current document on the edit tab or from the grid selection on the active sub-tab of the
 * listing.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Procesos;
using Aplicacion.Properties;
using Aplicacion.Services;
using Aplicacion.UserControls;
using Aplicacion.Views.Articulos;
using Aplicacion.Views.Impresion;
using Aplicacion.Views.Ventas.AlbaranesVenta;
using BelteFen;
using BelteFen.Clases;
using BelteFen.DTO;
using BelteFen.Gmail;
using BelteFen.UOW;
using BelteFen.Utils;
using CalreNix;
using CalreNix.SIIMind;
using MilaRo;
using Globales;
using Globales.Infragistics;
using Globales.Procesos;
using GlobalesClientes;
using GlobalesClientes.HTTP;
using GlobalesClientes.Services;
using GlobalesControles;
using Infragistics;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Events;
using Infragistics.Windows.Menus;
using Infragistics.Windows.Selection;
using Infragistics.Windows.Tiles;
using Mapster;
using Microsoft.Win32;
using Microsoft.Web.WebView2.Core;
using MimeKit;
using MimeKit.Tnef;
using RestSharp;
using RestSharp.Serialization.Json;
using Seagull.BarTender.Print;
using Sii;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Text.Json.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using System.Windows.Input;
using System.Windows.Threading;
using System.Xml.Serialization;
using MelvoTro;


namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlAlbaranesCompra.xaml
    /// </summary>
    public partial class ctlAlbaranesCompra :UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, Aplicacion.Interfaces.IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IAbono, IBotonAnularRestante, IReportePdfPorEmail, IFirmarDigitalmente, IGuardarContinuar, IBotonDesAnularRestante, IExportarPdftoPath, IDeca
    {
        /// <summary>
        /// Loads the lines grid's active record into _LineaActiva for editing. EntraEnLinea is true
        /// for the whole load and is cleared before the decimal masks are checked. A valid pending
        /// line is saved with AñadirLinea before NuevaLinea replaces it, so switching rows does not
        /// lose edits. If the active record is not a DataRecord, only the reparto label is
        /// refreshed.
        /// </summary>
        private void EditarLineaActivaGrid()
        {
         

            if (xamDataGridLineas.ActiveRecord is DataRecord)
            {
                // Text lines are handled by EditaLineaTextoSiLoEs. Returning here also skips
                // RefrescaLabelRepartos at the end.
                if (EditaLineaTextoSiLoEs(((DataRecord)xamDataGridLineas.ActiveRecord).DataItem as ILineaDocTexto))
                {
                    return;
                }
                EntraEnLinea = true;
                if (_LineaActiva != null)
                {
                    if (_LineaActiva.ValidarParaAñadir())
                    {
                        // SingleOrDefault throws if two stored lines share the same Id. No match
                        // leaves the editing copy's Anular_restante unchanged.
                        var linRef = _DatoActivo.Alb_compra_lineas.SingleOrDefault(x => x.Id == _LineaActiva.Id);

                        // The flag from the stored line wins over the editing copy's value, so
                        // saving the line does not overwrite it.
                        if (linRef != null) { _LineaActiva.Anular_restante = linRef.Anular_restante; }
                        AñadirLinea();
                    }
                }
                NuevaLinea(true);
                Alb_compra_lineas reg = (Alb_compra_lineas)((DataRecord)xamDataGridLineas.ActiveRecord).DataItem;

                _LineaActiva.StopTracking();
                // The record is copied from the matching stored line, looked up by Id, not from
                // the grid item itself. Copying happens after StopTracking, and the refreshes
                // below run before StartTracking is called again.
                DocumentosGenerator.CopyAlbaranCompraLineaALineaActiva_NUEVA(_DatoActivo.Alb_compra_lineas.Where(obj=>obj.Id==reg.Id).FirstOrDefault(),_LineaActiva);
                    
                // The article entity must be refreshed before ReFrescaPVTarifaX, because that
                // method reads _LineaActiva.Articulo.
                Model.RefrescaEntidadArticulo(_LineaActiva);
                RefrescaLoteAutomatico();
                RefrescaContextos();


                // The article code field is disabled while an existing line is being edited.
                uCArticuloDescripcion1.ActivaDesactivaCampoCodigo(false);

                ReFrescaPVTarifaX();
                _LineaActiva.StartTracking();
                // Each reparto is given the line's base amount as the total. A null Importe_base
                // counts as 0 for the list items but is passed as-is as the second argument.
                RepartosControl.CargaListaRepartos(EntidadRepartosToListaRepartosMultiple(_LineaActiva.Alb_compra_repartos.ToList(), _LineaActiva.Importe_base.GetValueOrDefault(0)), _LineaActiva.Importe_base);
                ActivaDesactivaGridSelloDO();
                CantidadPendienteLote();


                EntraEnLinea = false;



                ComprobarMascarasDecimales();
            }
            // Runs whether or not a line was loaded.
            RefrescaLabelRepartos();
        }

        /// <summary>
        /// Worked example: Tarifa_guardar_alb_compra = 3 reads the article's "Tarifa3" property by
        /// reflection. An empty PVTarifa is filled from it. If the stored value differs, for
        /// example 12.50 against 11.00, the modified label is shown. This method only ever shows
        /// the label; hiding it happens in dblPVTarifa_ValueChanged.
        /// </summary>
        private void ReFrescaPVTarifaX()
        {
            //si el parametro de guardar tarifa y este permite modificar en el documento del albaran, y la tarifa no es 0 o null, pues lo antestablece, pero si a cambiado, lo pone de color rojo que es modificado
            //sin embargo si la tarifa que esta guardada en el albaran es nula o cero, o la que esta en el campo de ficha cambiada no permite tarifa con el parametro, pues el valor es nulo para evitar error?
            if (dblPVTarifa.IsEnabled && _LineaActiva.Articulo != null && OAS.ParametrosGenerales != null)
            {
                // Only parameter values from 1 to 20 are accepted. Anything else, including null
                // or 0, clears PVTarifa.
                if ((OAS.ParametrosGenerales.Tarifa_guardar_alb_compra) != null && (OAS.ParametrosGenerales.Tarifa_guardar_alb_compra > 0 && OAS.ParametrosGenerales.Tarifa_guardar_alb_compra <= 20))
                {
                    if (_LineaActiva.PVTarifa == null)
                    {
                        _LineaActiva.PVTarifa = ((object)(_LineaActiva.Articulo)).GetPropiedadReflex("Tarifa" + OAS.ParametrosGenerales.Tarifa_guardar_alb_compra).ToDecimal();
                    }
                }
                else
                {
                    // Returning skips the comparison, so the label keeps whatever visibility it
                    // had.
                    _LineaActiva.PVTarifa = null; return;
                }
                if (_LineaActiva.PVTarifa != null)
                {
                    if (_LineaActiva.PVTarifa != ((object)(_LineaActiva.Articulo)).GetPropiedadReflex("Tarifa" + OAS.ParametrosGenerales.Tarifa_guardar_alb_compra).ToDecimal())
                    {
                        lblPVTarifaModificada.Visibility = Visibility.Visible;
                    }
                }
            }
            else
            {
                // Reached when the editor is disabled, no article is loaded, or there are no
                // general parameters.
                _LineaActiva.PVTarifa = null;
            }
        }

        /// <summary>
        /// Uses the same conditions as ReFrescaPVTarifaX but also hides the label. Visible means
        /// the line's PVTarifa differs from the article's "Tarifa" + N value; Hidden means it is
        /// null or equal.
        /// </summary>
        private void dblPVTarifa_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (dblPVTarifa.IsEnabled && _LineaActiva.Articulo != null && OAS.ParametrosGenerales != null)
            {
                if ((OAS.ParametrosGenerales.Tarifa_guardar_alb_compra) != null && (OAS.ParametrosGenerales.Tarifa_guardar_alb_compra > 0 && OAS.ParametrosGenerales.Tarifa_guardar_alb_compra <= 20))
                {
                    if (_LineaActiva.PVTarifa != null)
                    {
                        // This compares _LineaActiva.PVTarifa, not the event's new value.
                        if (_LineaActiva.PVTarifa != ((object)(_LineaActiva.Articulo)).GetPropiedadReflex("Tarifa" + OAS.ParametrosGenerales.Tarifa_guardar_alb_compra).ToDecimal())
                        {
                            lblPVTarifaModificada.Visibility = Visibility.Visible; return;
                        }
                    }
                    lblPVTarifaModificada.Visibility = Visibility.Hidden; return;
                }
            }
            // A Collapsed label is left collapsed. Setting it to Hidden would make it reserve
            // layout space again.
            if (lblPVTarifaModificada.Visibility != Visibility.Collapsed) lblPVTarifaModificada.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Converts each stored reparto into a RepartosPorcentajeMultiple, passing the line total
        /// along with its id, amount, reparto code and percentage. A null input returns null, while
        /// an empty input gives an empty list.
        /// </summary>
        private List<RepartosPorcentajeMultiple> EntidadRepartosToListaRepartosMultiple(IEnumerable<Alb_compra_repartos> listaEntidadesRepartos, decimal importeTotalLinea)
        {
            if (listaEntidadesRepartos != null)
            {
                return listaEntidadesRepartos.Select(x => new RepartosPorcentajeMultiple(x.id, x.importe, importeTotalLinea, x.fk_codigo_reparto, x.Porcentaje.ToDecimal())).ToList();
            }
            return null;
        }

        /// <summary>
        /// Lot search is skipped when there is no active line or while EditandoLinea is set.
        /// </summary>
        private void BuscarLotes()
        {
            if (_LineaActiva != null && !EditandoLinea)
            {
                Model.BuscaLotes(_LineaActiva);
            }
        }


        /// <summary>
        /// The article change is applied before the masks are checked, since the masks may depend
        /// on the new article.
        /// </summary>
        public void uCArticuloDescripcion1_CodigoArticuloLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            RefrescaCambioArticulo();
            ComprobarMascarasDecimales();
        }
        //Este método es para poder desde otros formularios, lanzar los movimientos que se hacen al cambiar la cantidad de línea, ya que el objeto esInLostKeyboardFocus no vale porque no hay objeto seleccionado
        public void CambioCantidadExterno()
        {
            dblCantidad_ValueChanged(null, null);
            dblCantidad_LostKeyboardFocus(null, null);
        }
        private void cboIva_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            IvaChangued();
        }

        /// <summary>
        /// Printing uses obviarNoImprimir, while email ignores it and uses default parameters.
        /// persona only matters for email. The quality document is only sent in the email branch,
        /// and only when the per-PC parameter does not disable it and ImpresionCalidad says this
        /// document needs it.
        /// </summary>
        private void ImprimirDocumento(string serie, long numero, bool enviarPorEmail = false, string persona = "", bool obviarNoImprimir=false)
        {
            if (!enviarPorEmail)
            {
                Aplicacion.Model.ImpresionDocumento.Imprimir(TipoDoc.AC, serie, numero, new OpcionesImpresionDocumento() {  ObviarNoImprimir = obviarNoImprimir }, this.ToString());
            }
            else
            {
                {
                    Aplicacion.Model.ImpresionDocumento.EnviarMail(TipoDoc.AC, serie, numero, persona, new OpcionesImpresionDocumento() { ParametrosPorDefecto = true}, null, null, this.ToString());

                    //comporbar QUE HAY EL PARAMETRO PARA CALIDAD Y QUE SEA AUTOMATICO
                    if (OAS.ParametrosGeneralesPorPC.No_Imprimir_calidad_junto_albaranes.ToBool()==false)
                    {
                        if (Aplicacion.Views.ImpresionV2.ImpresionCalidad.DebeImprimirJuntoADocs("AC", serie, numero))
                        {
                            Aplicacion.Views.ImpresionV2.ImpresionCalidad.ImprimirPorTipoDoc("AC", serie, numero);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On the edit tab (index 1), a document with a serie and a non-zero number is handled by
        /// Guardar(true, true). On the listing tab, each selected document is emailed in turn to
        /// its own Codigo_persona. A null selection does nothing.
        /// </summary>
        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    Guardar(true, true);
                }
            }
            else
            {
                GetSerieNumeroGridSelectedSegunTab()?.ForEach(x => ImprimirDocumento(x.Serie, x.Numero, true, persona: x.CodigoPersona));
            }
        }

        /// <summary>
        /// On the edit tab, the document is saved before export so the PDF reflects pending
        /// changes. On the listing tab, the selection list is passed through even if it is null.
        /// </summary>
        public void ExportarPdftoPath(object sender, ExecutedRoutedEventArgs e)
        {
            if (TabControl1.SelectedIndex == 1)
            {
                if (_DatoActivo.Serie != null && _DatoActivo.Numero != 0)
                {
                    Guardar(exportarPdf: true);
                    OAS.ExportarDocumentosPdftoPath(nameof(TipoDoc.AC), _DatoActivo.Serie, _DatoActivo.Numero);
                }
            }
            else
            {
                List<SerieNumero> serieNumeroList = GetSerieNumeroGridSelectedSegunTab();
                OAS.ExportarDocumentosPdftoPath(nameof(TipoDoc.AC), serieNumeroList);
            }
        }

        /// <summary>
        /// Builds the target list for document actions. On the listing tab, the visible sub-tab
        /// decides which grid is read. A multi-selection is sorted by record Index, so rows
        /// selected at 5 and then 2 come out as 2, 5. A single active record is used only if its
        /// serie is not "" and its number is above 0; otherwise the result is null. Any tab other
        /// than 0 uses the current document.
        /// </summary>
        private List<SerieNumero> GetSerieNumeroGridSelectedSegunTab()
        {
            if (TabControl1.SelectedIndex == 0)//uCConsultaDocEntregaListado
            {
                if (TabCons.SelectedItem == tabCabeceras)
                {
                    if (DataGridPrincipal.SelectedItems.Count() > 1)
                    {
                        // Multiple selections are taken as they are, without the serie and number
                        // checks applied to a single record.
                        return DataGridPrincipal.SelectedItems.Select(x => x as Record).OrderBy(x => x.Index).Select(x => (x as DataRecord).DataItem as AlbaranesCompraDto).Select(x => new SerieNumero() { SerieTipoDoc = TipoDoc.AC.ToString(), Serie = x.Serie, Numero = x.Numero, CodigoPersona = x.Codigo_persona }).ToList();
                    }
                    else if (OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
                    {
                        AlbaranesCompraDto reg = ((DataGridPrincipal.ActiveRecord as DataRecord).DataItem as AlbaranesCompraDto);
                        if (reg.Serie != "" && reg.Numero > 0)
                        {
                            return new List<SerieNumero>() { new SerieNumero() { SerieTipoDoc = TipoDoc.AC.ToString(), Serie = reg.Serie, Numero = reg.Numero, CodigoPersona = reg.Codigo_persona } };
                        }
                    }
                }
                else if (TabCons.SelectedItem == tabLineas)
                {
                    if (DataGridPrincipalLineas.SelectedItems.Count() > 1)
                    {
                        return DataGridPrincipalLineas.SelectedItems.Select(x => x as Record).OrderBy(x => x.Index).Select(x => (x as DataRecord).DataItem as AlbaranesCompraLineasDto).Select(x => new SerieNumero() { SerieTipoDoc = TipoDoc.AC.ToString(), Serie = x.Serie, Numero = x.Numero, CodigoPersona = x.Codigo_persona }).ToList();
                    }
                    else if (OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
                    {
                        AlbaranesCompraLineasDto reg = ((DataGridPrincipalLineas.ActiveRecord as DataRecord).DataItem as AlbaranesCompraLineasDto);
                        if (reg.Serie != "" && reg.Numero > 0)
                        {
                            return new List<SerieNumero>() { new SerieNumero() { SerieTipoDoc = TipoDoc.AC.ToString(), Serie = reg.Serie, Numero = reg.Numero, CodigoPersona = reg.Codigo_persona } };
                        }
                    }
                }
                else if (TabCons.SelectedItem == tabLotes)
                {
                    if (DataGridPrincipalLotes.SelectedItems.Count() > 1)
                    {
                        return DataGridPrincipalLotes.SelectedItems.Select(x => x as Record).OrderBy(x => x.Index).Select(x => (x as DataRecord).DataItem as V_AlbCompraLineasLotesDto).Select(x => new SerieNumero() {SerieTipoDoc=TipoDoc.AC.ToString(), Serie = x.Serie, Numero = x.Numero, CodigoPersona = x.Codigo_persona }).ToList();
                    }
                    else if (OAS.EsDataRecord(DataGridPrincipalLotes.ActiveRecord))
                    {
                        V_AlbCompraLineasLotesDto reg = ((DataGridPrincipalLotes.ActiveRecord as DataRecord).DataItem as V_AlbCompraLineasLotesDto);
                        if (reg != null && reg.Serie != "" && reg.Numero > 0)
                        {
                            return new List<SerieNumero>() { new SerieNumero() { SerieTipoDoc = TipoDoc.AC.ToString(), Serie = reg.Serie, Numero = reg.Numero, CodigoPersona = reg.Codigo_persona } };
                        }
                    }
                }
                else if (TabCons.SelectedItem == tabAlbCompraReducido)
                {
                    if (DataGridReducido.SelectedItems.Count() > 1)
                    {
                        return DataGridReducido.SelectedItems.Select(x => x as Record).OrderBy(x => x.Index).Select(x => (x as DataRecord).DataItem as V_AlbaranesCompraDto).Select(x => new SerieNumero() {SerieTipoDoc = TipoDoc.AC.ToString(), Serie = x.Serie, Numero = x.Numero, CodigoPersona = x.Codigo_persona }).ToList();
                    }
                    else if (OAS.EsDataRecord(DataGridReducido.ActiveRecord))
                    {
                        V_AlbaranesCompraDto reg = ((DataGridReducido.ActiveRecord as DataRecord).DataItem as V_AlbaranesCompraDto);
                        if (reg != null && reg.Serie != "" && reg.Numero > 0)
                        {
                            return new List<SerieNumero>() { new SerieNumero() { SerieTipoDoc = TipoDoc.AC.ToString(), Serie = reg.Serie, Numero = reg.Numero, CodigoPersona = reg.Codigo_persona } };
                        }
                        return null;
                    }

                }
            }
            else
            {
                // The edit-tab case applies the same serie and number checks to _DatoActivo.
                if (_DatoActivo != null && (_DatoActivo.Serie != "" && _DatoActivo.Numero > 0))
                {
                    return new List<SerieNumero>() { new SerieNumero() { SerieTipoDoc = TipoDoc.AC.ToString(), Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero, CodigoPersona = _DatoActivo.Codigo_persona } };
                }
            }
            return null;
        }
        private void ExportarFactura(string serie, long numero)
        {

        }

        


        private void txtObservaciones_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
        }

        /// <summary>
        /// Double-clicking the label moves keyboard focus to the first discount value editor.
        /// </summary>
        private void Label_MouseDoubleClick_1(object sender, MouseButtonEventArgs e)
        {
            Keyboard.Focus(dblValorDtoImporte1);
        }

        /// <summary>
        /// Marking the event handled stops this bubbling focus event from reaching handlers further
        /// up the tree.
        /// </summary>
        private void tabLineaDescuentos_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            e.Handled = true;
        }

        private void txtObservaciones_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// LostKeyboardFocus bubbles up from the editor's inner parts. The IsKeyboardFocusWithin
        /// check makes the amounts recompute only when focus has left the whole editor, not when it
        /// moves between the editor's own pieces.
        /// </summary>
        private void dblValorDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblValorDtoImporte2.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Recomputes only if the gross price differs from the last value recorded. For example,
        /// leaving at 10 after 10 does nothing, while changing to 12 recomputes and stores 12 for
        /// the next comparison.
        /// </summary>
        private void dblPrecioBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblPrecioBruto.IsKeyboardFocusWithin)
            {
                if (_LineaActiva.Aux_precio_anterior != dblPrecioBruto.Value.ToDecimal())
                {
                    cambioValorOImporte();
                    _LineaActiva.Aux_precio_anterior = dblPrecioBruto.Value.ToDecimal();
                }
            }
        }

        /// <summary>
        /// Recomputes once focus has left the whole combo.
        /// </summary>
        private void cboTipoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!cboTipoDtoImporte2.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Recomputes once focus has left the whole editor.
        /// </summary>
        private void dblValorComision1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblValorComision1.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Recomputes once focus has left the whole combo.
        /// </summary>
        private void cboTipoComision_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!cboTipoComision.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one has no IsKeyboardFocusWithin check. It recomputes on
        /// every focus loss that reaches it, including moves between the editor's inner parts.
        /// </summary>
        private void dblValorComision2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            cambioValorOImporte();
        }

        /// <summary>
        /// Recomputes once focus has left the whole editor.
        /// </summary>
        private void dblValorDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblValorDtoImporte1.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Recomputes once focus has left the whole editor.
        /// </summary>
        private void dblImporteNeto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblImporteNeto.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Recomputes once focus has left the whole editor.
        /// </summary>
        private void dblImporteBruto_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!dblImporteBruto.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Recomputes once focus has left the whole combo.
        /// </summary>
        private void cboModoDtoImporte2_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!cboModoDtoImporte2.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        /// <summary>
        /// Recomputes once focus has left the whole combo.
        /// </summary>
        private void cboTipoDtoImporte1_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!cboTipoDtoImporte1.IsKeyboardFocusWithin)
            {
                cambioValorOImporte();
            }
        }

        private void uCArticuloDescripcion1_PreviewGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {

        }
    }
}
