/*
 * Part of the sales delivery note control that collects grid selections and handles its smaller
 * buttons and field events. GetSerieNumeroGridSelectedSegunTab turns the current selection into
 * FiltroAccesoDirecto entries of serie, number, client and sometimes centre and company. It reads
 * one of six consultation grids, chosen by the TabCons tab, or the loaded document _DatoActivo
 * when the form is on another TabControl1 tab. The other handlers read or change _DatoActivo and
 * its active line. They open quality, book register and cube panels, print the samples record
 * after checking and saving, and keep the distribution templates in step with the line being
 * edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Web;
using System.IO.Compression;
using CalreNix;
using GlobalesClientes;
using Globales;
using GlobalesQR;
using Aplicacion.Extensions;
using Aplicacion.Interfaces;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Collections;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Controls.Events;
using System.Windows.Controls.Primitives;
using System.Windows.Automation;
using Infragistics.Windows.Editors;
using System.Net.Mime;
using Aplicacion.Views.Impresion;
using System.ServiceModel;
using SolrelorNetCoreDataDTOs;

using ClosedXML.Excel;
using Aplicacion.Controls;
using BelteFen;
using Infragistics.Documents.Excel;
using Infragistics.Documents.Report.Text;
using Infragistics.Windows.Reporting;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlAlbaranesVenta.xaml
    /// </summary>
    public partial class ctlAlbaranesVenta : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IAñadirDocumento,IF11Lotes,IDocumentoConvertible,GlobalesClientes.IMenuAccesosDirectos,IReportePdfPorEmail,IAbono,IBotonAnularRestante,IBotonPowerBI,IBotonDesAnularRestante,IBotonExportarCombinarWord,IBotonExportarCubo,IFirmarDigitalmente,IGuardarContinuar,IFirmar, IActMasiva, IDeca
    {
        /// <summary>
        /// Returns null on every path that finds nothing usable, and also when any exception is
        /// thrown, so callers must treat null as "no selection". ForzarAGridsConsulta set to true
        /// reads the grids even when TabControl1 is not on its first tab.
        /// </summary>
        private List<FiltroAccesoDirecto> GetSerieNumeroGridSelectedSegunTab(bool ForzarAGridsConsulta = false)
        {

            // The catch below swallows every error. For example, a selected row whose DataItem is
            // not the expected DTO makes the `as` cast yield null, the projection then throws, and
            // the method returns null.
            try
            {
                // Index 0 of TabControl1 selects the grid branch. Any other index uses the
                // document loaded in the form.
                if (TabControl1.SelectedIndex == 0 || ForzarAGridsConsulta)
                 {

                    // Each TabCons tab maps to its own grid and DTO type. A tab not listed here
                    // falls through to the final return null.
                    if (TabCons.SelectedItem == tabCabeceras)
                    {
                        // With more than one row selected, the result is built from SelectedItems.
                        // With one or none, it falls back to the active record.
                        if (DataGridPrincipal.SelectedItems.Count() > 1)
                        {
                            // Rows are ordered by record Index, so the list follows grid order
                            // rather than click order. Multi-row entries carry only Serie, Numero
                            // and Persona, with no Centro or Empresa.
                            return (from dynamic x in DataGridPrincipal.SelectedItems.Cast<Record>().OrderBy(x=>x.Index) select ((DataRecord)x).DataItem as BelteFen.AlbaranesVentaDto).Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero, Persona = x.Codigo_cliente }).ToList();
                        }
                        else if (DataGridPrincipal.ActiveRecord is DataRecord)
                        {
                            BelteFen.AlbaranesVentaDto Alb = (DataGridPrincipal.ActiveRecord as DataRecord).DataItem as BelteFen.AlbaranesVentaDto;
                            // A single row counts only with a non-empty serie and a positive
                            // number. Otherwise nothing is returned from this branch and the
                            // method ends with null.
                            if (Alb.Serie != "" && Alb.Numero > 0)
                            {
                                // The single-row entry for headers also fills Centro and Empresa.
                                return new List<FiltroAccesoDirecto> { new FiltroAccesoDirecto { Serie = Alb.Serie, Numero = Alb.Numero, Persona = Alb.Codigo_cliente, Centro = Alb.Fk_centro, Empresa = Alb.Fk_empresa } };
                            }
                        }
                    }
                    else if (TabCons.SelectedItem == tabLineas)
                    {
                        // Same pattern as the headers tab, over the lines grid and
                        // AlbaranesVentaLineasDto.
                        if (DataGridPrincipalLineas.SelectedItems.Count() > 1)
                        {
                            return (from dynamic x in DataGridPrincipalLineas.SelectedItems.Cast<Record>().OrderBy(x => x.Index) select ((DataRecord)x).DataItem as BelteFen.AlbaranesVentaLineasDto).Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero, Persona = x.Codigo_cliente }).ToList();
                        }
                        else if (DataGridPrincipalLineas.ActiveRecord is DataRecord)
                        {
                            BelteFen.AlbaranesVentaLineasDto Alb = (DataGridPrincipalLineas.ActiveRecord as DataRecord).DataItem as BelteFen.AlbaranesVentaLineasDto;
                            if (Alb.Serie != "" && Alb.Numero > 0)
                            {
                                // The lines tab fills Centro but not Empresa in its single-row
                                // entry.
                                return new List<FiltroAccesoDirecto> { new FiltroAccesoDirecto { Serie = Alb.Serie, Numero = Alb.Numero, Persona = Alb.Codigo_cliente, Centro = Alb.Fk_centro } };
                            }
                        }
                    }
                    else if (TabCons.SelectedItem == tabLotes)
                    {
                        // Same pattern over the lots view grid.
                        if (DataGridPrincipalLotes.SelectedItems.Count()>1)
                        {
                            return (from dynamic x in DataGridPrincipalLotes.SelectedItems.Cast<Record>().OrderBy(x => x.Index) select ((DataRecord)x).DataItem as BelteFen.V_AlbVentaLineasLotesDto).Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero, Persona = x.Codigo_cliente }).ToList();
                        }
                        else if (DataGridPrincipalLotes.ActiveRecord is DataRecord)
                        {
                            BelteFen.V_AlbVentaLineasLotesDto Alb = (DataGridPrincipalLotes.ActiveRecord as DataRecord).DataItem as BelteFen.V_AlbVentaLineasLotesDto;
                            // Unlike the headers and lines tabs, this tab checks for a null
                            // DataItem before reading its fields.
                            if (Alb!=null && Alb.Serie != "" && Alb.Numero > 0)
                            {
                                return new List<FiltroAccesoDirecto> { new FiltroAccesoDirecto { Serie = Alb.Serie, Numero = Alb.Numero, Persona = Alb.Codigo_cliente, Centro = Alb.Fk_centro } };
                            }
                        }
                    }
                    else if (TabCons.SelectedItem == tabAlbVentaReducido)
                    {
                        // Reduced header view. Its Numero is converted with the ToLong extension
                        // to fill FiltroAccesoDirecto.Numero.
                        if (DataGridReducido.SelectedItems.Count() > 1)
                        {
                            return (from dynamic x in DataGridReducido.SelectedItems.Cast<Record>().OrderBy(x => x.Index) select ((DataRecord)x).DataItem as BelteFen.V_AlbaranesVentaDto).Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero.ToLong(), Persona = x.Codigo_cliente }).ToList();
                        }
                        else if (DataGridReducido.ActiveRecord is DataRecord)
                        {
                            BelteFen.V_AlbaranesVentaDto Alb = (DataGridReducido.ActiveRecord as DataRecord).DataItem as BelteFen.V_AlbaranesVentaDto;
                            if (Alb != null && Alb.Serie != "" && Alb.Numero > 0)
                            {
                                // Besides centre and company, strAux carries Numero_EMCS. Only
                                // this tab and the loaded-document branch fill it.
                                return new List<FiltroAccesoDirecto> { new FiltroAccesoDirecto { Serie = Alb.Serie, Numero = Alb.Numero.ToLong(), Persona = Alb.Codigo_cliente, Centro = Alb.Fk_centro, Empresa = Alb.Fk_empresa, strAux= Alb.Numero_EMCS } };
                            }
                        }
                    }
                    else if (TabCons.SelectedItem == tabAlbVentaLineasReducido)
                    {
                        if (DataGridLineasReducido.SelectedItems.Count() > 1)
                        {
                            // Reduced lines view. It uses the same ToLong conversion and the same
                            // three fields for multi-row selections.
                            return (from dynamic x in DataGridLineasReducido.SelectedItems.Cast<Record>().OrderBy(x => x.Index) select ((DataRecord)x).DataItem as BelteFen.V_AlbaranesVentaLineasDto).Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero.ToLong(), Persona = x.Codigo_cliente }).ToList();
                        }
                        else if (DataGridLineasReducido.ActiveRecord is DataRecord)
                        {
                            BelteFen.V_AlbaranesVentaLineasDto Alb = (DataGridLineasReducido.ActiveRecord as DataRecord).DataItem as BelteFen.V_AlbaranesVentaLineasDto;
                            if (Alb!= null  && Alb.Serie != "" && Alb.Numero > 0)
                            {
                                return new List<FiltroAccesoDirecto> { new FiltroAccesoDirecto { Serie = Alb.Serie, Numero = Alb.Numero.ToLong(), Persona = Alb.Codigo_cliente, Centro=Alb.Fk_centro, Empresa=Alb.Fk_empresa } };
                            }
                        }
                    }
                    else if (TabCons.SelectedItem == tabAlbVentaLineasReducidoPrecios)
                    {
                        if (DataGridLineasReducidoPrecio.SelectedItems.Count() > 1)
                        {
                            // The price lines view uses the Globales DTO type rather than a
                            // BelteFen one.
                            return (from dynamic x in DataGridLineasReducidoPrecio.SelectedItems.Cast<Record>().OrderBy(x => x.Index) select ((DataRecord)x).DataItem as Globales.DTO_V_AlbaranesVentaLineasPrecio).Select(x => new FiltroAccesoDirecto { Serie = x.Serie, Numero = x.Numero.ToLong(), Persona = x.Codigo_cliente }).ToList();
                        }
                        else if (DataGridLineasReducidoPrecio.ActiveRecord is DataRecord)
                        {
                            Globales.DTO_V_AlbaranesVentaLineasPrecio Alb = (DataGridLineasReducidoPrecio.ActiveRecord as DataRecord).DataItem as Globales.DTO_V_AlbaranesVentaLineasPrecio;
                            if (Alb != null && Alb.Serie != "" && Alb.Numero >0)
                            {
                                return new List<FiltroAccesoDirecto> { new FiltroAccesoDirecto { Serie = Alb.Serie, Numero = Alb.Numero.ToLong(), Persona = Alb.Codigo_cliente, Centro = Alb.Fk_centro, Empresa=Alb.Fk_empresa } };
                            }
                        }
                    }

                 }
                else
                {
                    // Outside the consultation tab, the result is at most one entry, taken from
                    // _DatoActivo under the same serie and number check as the grid branches.
                    if (_DatoActivo != null && _DatoActivo.Serie != "" && _DatoActivo.Numero > 0)
                    {
                        return new List<FiltroAccesoDirecto> { new FiltroAccesoDirecto { Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero, Persona = _DatoActivo.Codigo_cliente, Centro = _DatoActivo.Fk_centro, Empresa = _DatoActivo.Fk_empresa, strAux = _DatoActivo.Numero_EMCS } };
                    }
                }

            }catch (Exception )
            {
                return null;
            }
            return null;
        }

        private void txtDescripcion_Copy1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Tab triggers the jump to the discounts pane. Shift+Tab is left to normal
            // focus handling.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift )
            {
                SaltosEntrePaneles(paneDescuentos.Name, false);
            }
        }




        private void DataGridPrincipalLotes_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Runs ComprobarRegistroGrid each time a row of the lots grid becomes active, the same
            // hook the other grids use for record checks.
            ComprobarRegistroGrid();
        }

        private void DataGridPrincipalLotes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Marks the double click handled before opening the record, so the event does not
            // travel further up the visual tree. Editar is called with null event args.
            e.Handled = true;
            Editar(sender, null);
        }

        private void BotonAnalisis_Click(object sender, RoutedEventArgs e)
        {
            // Does nothing unless the active item of the lines editor grid is an Alb_venta_lineas.
            if (xamDataGridLineas.ActiveDataItem is CalreNix.Alb_venta_lineas)
            {

                CalreNix.Alb_venta_lineas Linea = xamDataGridLineas.ActiveDataItem as CalreNix.Alb_venta_lineas;

                // A line still in the Added state has no stored record yet, so the user gets a
                // message instead of the quality panel.
                if (Linea.ChangeTracker.State == CalreNix.ObjectState.Added)
                {
                    MessageBox.Show("Solo se pueden entrar análisi de líneas de albaranes ya guardados.", "Mensaje", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
                else
                {
                    // sn identifies the line by document type "AV", serie, number and line number,
                    // with the article description in Aux_str. It is passed as the last argument
                    // of the quality control.
                    SerieNumeroLinea sn = new SerieNumeroLinea { SerieTipoDoc = "AV", Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero, Linea = Linea.Linea,Aux_str=Linea.Articulo_descripcion };
                    // The warehouse and lot come from the line's first lot record, or are empty
                    // strings when the line has no lots.
                    FENREVELView.principal.AddPanel("Calidad", new ctlPlantillasCalidadEntrada("AV", _DatoActivo.Serie, _DatoActivo.Numero, Linea.Linea, Linea.Id, _DatoActivo.Fk_centro, Linea.Alb_venta_lineas_lotes.FirstOrDefault() ==null ? "" : Linea.Alb_venta_lineas_lotes.FirstOrDefault().Almacen, Linea.Alb_venta_lineas_lotes.FirstOrDefault() ==null ? "" : Linea.Alb_venta_lineas_lotes.FirstOrDefault().Lote, Linea.Cantidad, "", _DatoActivo.Codigo_cliente, Linea.Fk_articulo,  (string)null, sn), "Calidad / Analíticas", true, true);
                }
                
            }

            
        }

        private void btnImprimirActaMuestras_Click(object sender, RoutedEventArgs e)
        {
            // Every check adds its error to the shared LiteralManager list instead of returning.
            // All missing fields are therefore reported together in one message display.
            if (!_DatoActivo.Acta_m_fecha.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("La fecha del acta de muestras es incorrecta");
            }
            if (!_DatoActivo.Acta_m_rep_comprador.HasValue())
            {
                LiteralManager.LiteralList.AddError("Representante del comprador del acta de muestras es necesario");
            }
            if (!_DatoActivo.Acta_m_rep_vendedor.HasValue())
            {
                LiteralManager.LiteralList.AddError("Representante del vendedor del acta de muestras es necesario");
            }
            if (!_DatoActivo.Conductor_nombre.HasValue())
            {
                LiteralManager.LiteralList.AddError("El nombre del conductor del acta de muestras es necesario");
            }
            // If any check failed, the messages are shown and nothing is saved or printed.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }
            // The print call receives only the serie and number, so the document is saved first
            // and the printout reads the stored data.
            GuardarDato(false, false, true, false, false);
            new Impresion.ImpresionActaMuestras().ImprimirActaMuestras(ListadosEnum.ActaMuestras, _DatoActivo.Serie, _DatoActivo.Numero);
        }

        private void txtConductor_nombre_LostFocus(object sender, RoutedEventArgs e)
        {
            // LostFocus bubbles from inner elements. This check copies the value only once
            // keyboard focus has really left the driver name field.
            if (!txtConductor_nombre.IsKeyboardFocusWithin)
            {
                // The driver name becomes the buyer's representative only when that field is
                // empty. An existing value is never overwritten.
                if (!_DatoActivo.Acta_m_rep_comprador.HasValue())
                {
                    _DatoActivo.Acta_m_rep_comprador = _DatoActivo.Conductor_nombre;
                }
            }

        }

        private void BotonAsociarALibro_Click(object sender, RoutedEventArgs e)
        {

            // The button sits inside a grid row, so its DataContext is that row's DataRecord. The
            // direct cast to AlbaranesVentaLineasDto throws if the row holds another type.
            DataRecord Reg = ((FrameworkElement)sender).DataContext as DataRecord;
            AlbaranesVentaLineasDto Alb = (AlbaranesVentaLineasDto)Reg.DataItem;
            ctlLibrosRegistros ctl = new ctlLibrosRegistros();
            // A line already linked to a book opens the register for its associated document
            // number. The empty control created above is then discarded.
            if (Alb.Libro_Id.HasValue)
            {
                ctl = new ctlLibrosRegistros(Alb.Numero_doc_asociado);
                FENREVELView.principal.Presenter.AgregaControlATabYEnfoca( FENREVELView.principal.Presenter.MenuName((IFormControl)ctl), ctl, "Libros registro", true);
            }
            else
            {
                // With no link yet, the whole delivery note with its lines is fetched from the
                // service, and the editable line is found by matching Id.
                CalreNix.Alb_venta Albaran = FENREVEL.Servicio.Proxi.Alb_venta_GetByIdIncludeLineas(Alb.Serie, Alb.Numero);
                // The control is placed in its tab before NuevoAsociadoA starts a new register
                // entry for that line.
                FENREVELView.principal.Presenter.AgregaControlATabYEnfoca( FENREVELView.principal.Presenter.MenuName((IFormControl)ctl), ctl, "Libros registro", true);
                CalreNix.Alb_venta_lineas Linea = Albaran.Alb_venta_lineas.FirstOrDefault(x => x.Id == Alb.Id);
                ctl.NuevoAsociadoA(Linea);
            }
        }



        public void PowerBI(object sender, ExecutedRoutedEventArgs e)
        {
            
            Condicion Condicion = new Condicion();
            Condicion.FechaInicio = BB.Filtro.FechaInicio;
            Condicion.FechaFin = BB.Filtro.FechaFin;
        }





        private void cboCuentaContableCliente_SelectionChanged_1(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // While EntraEnLinea is set, changing the customer account does not refresh the
            // distribution templates.
            if (!EntraEnLinea)
            {
                ActualizaPlantillasReparto();
            }
        }

        private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
        {
            // After any distribution change, the label is refreshed first and then the
            // distributions are copied onto the active line.
            RefrescaLabelRepartos();

            AñadeRepartosALinea(_LineaActiva);
        }

        public void ExportarCubo(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the headers, lines and lots tabs produce a cube, all with
            // TipoCuboEnum.Cosechas. The reduced and price tabs do nothing.
            if (TabCons.SelectedItem == tabCabeceras)
            {
                new WindowCubo(TipoCuboEnum.Cosechas, DataGridPrincipal.ListaEnumerableConOSinFiltro());
            }
            else if (TabCons.SelectedItem == tabLineas)
            {
                new WindowCubo(TipoCuboEnum.Cosechas, this.DataGridPrincipalLineas.ListaEnumerableConOSinFiltro());
            }
            else if (TabCons.SelectedItem == tabLotes)
            {
                new WindowCubo(TipoCuboEnum.Cosechas, this.DataGridPrincipalLotes.ListaEnumerableConOSinFiltro());
            }
        }
    }
}
