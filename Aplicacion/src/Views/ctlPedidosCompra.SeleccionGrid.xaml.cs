/*
 * Event handlers and helpers for the purchase order view react to edits and selections in the form
 * and its grids. Combo changes for series, delivery address and currency update the active order
 * (_DatoActivo), its lines or the editor masks, and each change is skipped or limited when ESTADO
 * is read-only. Helpers find the orders selected in whichever grid is active, point the record
 * navigation bar at that grid, and refresh the record count in the status bar. The remaining
 * handlers keep quantity and package editors in step, handle the destination person, print the
 * samples record, open quality analysis and assign lots to the active line.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Aplicacion.Controls;
using Aplicacion.Controls.FormatoCeldas;
using Aplicacion.Data;
using Aplicacion.Functions;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Reports;
using Aplicacion.Reports.Compras;
using Aplicacion.Reports.Informes;
using Aplicacion.Reports.Ventas;
using Aplicacion.Views.Impresion;
using BelteFen;
using CalreNix;
using MilaRo.API;
using ClosedXML.Excel;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Aplicacion.Extensions;
using Aplicacion.Controls.Genericos;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlPedidosCompra.xaml
    /// </summary>
    public partial class ctlPedidosCompra : UserControl, IFacturas
    {
        #region Eventos en Tiempo Real

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // The selected item is read from the sender, and d is null when nothing is selected or
            // the item is not a series DTO.
            Series_pedidos_compraDto d = (sender as Infragistics.Controls.Editors.XamMultiColumnComboEditor).SelectedItem as Series_pedidos_compraDto;
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.SoloLectura)
            {
                if (d != null)
                {
                    // Only an order that has not been saved yet gets a number from the newly
                    // chosen series, so a stored order keeps its number.
                    if (_DatoActivo.ChangeTracker.State == ObjectState.Added)                   
                    {
                        Model.GetNumeroLibreSeries(d.Serie, TipoSerie.PedidosCompra);

                        // Each line copies the Serie and Numero that the header holds after the
                        // call above, so the lines keep the same key as their order.
                        for (int i = 0; i < _DatoActivo.Ped_compra_lineas.Count; i++)
                        {
                            _DatoActivo.Ped_compra_lineas[i].Serie= _DatoActivo.Serie;
                            _DatoActivo.Ped_compra_lineas[i].Numero= _DatoActivo.Numero;
                        }                        
                    }
                }
            }

            //SI LA SERIE TIENE UNA EMPRESA HABITUAL, LA PONEMOS

            if (d != null)
            {
                // This check runs whatever the read-only state, and it only overwrites Fk_empresa
                // when the series defines a usual company. A series without one leaves the current
                // company in place.
                if (d.Fk_empresa_habitual.HasValue)
                {
                    _DatoActivo.Fk_empresa = d.Fk_empresa_habitual;
                }
            }
        }

        private void cboDireccionEnvio_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.SoloLectura)
            {               
                // Recalculation is left to the model and only runs when the form can be edited.
                Model.RefrescaCambioDirecciones();                            
            }
        }

        private void cboDivisa_SelectionChangued(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // With no selected item neither mask changes, so the editors keep the precision of the
            // last currency.
            if (cboDivisa.SelectedItem != null)
            {
                DivisasDto datoDivisa = cboDivisa.SelectedItem as DivisasDto;
                if (datoDivisa != null)
                {
                    // The mask takes the form {double:-15.N}, where N is the currency's decimal
                    // count. A price precision of 4 gives "{double:-15.4}", and the early return
                    // keeps the fallback below from overwriting it.
                    dblPrecioBruto.Mask = "{double:-15." + datoDivisa.Decimales_precio.ToInt().ToString() + "}";
                    dblPVP.Mask = "{double:-15." + datoDivisa.Decimales_pvp.ToInt().ToString() + "}";
                    return;
                }
                // The fallback of 6 decimals for price and 2 for PVP applies only when the
                // selected item is not a DivisasDto.
                dblPrecioBruto.Mask = "{double:-15.6}";
                dblPVP.Mask = "{double:-15.2}";
            }
        }

        private void DataGridPrincipalDiario_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridPrincipalLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            ComprobarRegistroGrid();
        }

        private void DataGridPrincipalLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double-click opens the editor only on a data record. Headers and group rows fall
            // through, and the event is left unhandled.
            if (DataGridPrincipalLineas.ActiveRecord.EsDataRecord())
            {
                e.Handled = true;
                Editar(sender, null);
            }
        }


        private void tabCons_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged also bubbles up from nested selectors such as combos inside the
            // tabs. The source check limits the refresh to a real tab change.
            if (e.Source is TabControl)
            {                
                SetGrid();
                SetBBValue(false);
            }
        }

        /// <summary>
        /// Returns the series/number/person keys for the rows the user picked, checking the grids
        /// in a fixed order: the header grid, the line grid, then the daily and date-control tabs.
        /// It returns null when nothing applies.
        /// </summary>
        private List<SerieNumero> GetSerieNumeroGridSelectedSegunTab()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabecera)
            {
                // With several rows selected they are sorted by record Index, so the list follows
                // grid order rather than click order. No empty-series or zero-number filter is
                // applied here.
                if (DataGridPrincipal.SelectedItems.Count() > 1)
                {
                    return DataGridPrincipal.SelectedItems
                            .Select(x => x as Infragistics.Windows.DataPresenter.Record)
                            .OrderBy(x => x.Index)
                            .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as PedidosCompraDto)
                            .Select(x => new SerieNumero
                            {
                                Serie = x.Serie,
                                Numero = x.Numero,
                                CodigoPersona = x.Codigo_persona
                            })
                            .ToList();
                }
                else
                {
                    if (DataGridPrincipal.ActiveRecord.EsDataRecord())
                    {
                        PedidosCompraDto rowView = (DataGridPrincipal.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as PedidosCompraDto;
                        // A single active row only counts when it has a series and a positive
                        // number. For example, Serie "A" with Numero 0 yields null, not a one-item
                        // list.
                        if (rowView.Serie != "" && rowView.Numero > 0)
                        {
                            return new List<SerieNumero>
                                     {
                                         new SerieNumero()
                                         {
                                             Serie =rowView.Serie,
                                             Numero =rowView.Numero,
                                             CodigoPersona =rowView.Codigo_persona
                                         }
                                     };
                        }

                        // If the active record is not a data record, control leaves this branch
                        // and reaches the final return null.
                        return null;
                    }
                }
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                if (DataGridPrincipalLineas.SelectedItems.Count() > 1)
                {
                    return DataGridPrincipalLineas.SelectedItems
                            .Select(x => x as Infragistics.Windows.DataPresenter.Record)
                            .OrderBy(x => x.Index)
                            .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as PedidosCompraLineasDto)
                            .Select(x => new SerieNumero
                            {
                                Serie = x.Serie,
                                Numero = x.Numero,
                                CodigoPersona = x.Codigo_persona
                            })
                            .ToList();
                }
                else
                {
                    if (DataGridPrincipalLineas.ActiveRecord.EsDataRecord())
                    {

                        PedidosCompraLineasDto rowView = (DataGridPrincipalLineas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as PedidosCompraLineasDto;
                        if (rowView.Serie != "" && rowView.Numero > 0)
                        {
                            return new List<SerieNumero>
                                                {
                                                    new SerieNumero()
                                                    {
                                                        Serie =rowView.Serie,
                                                        Numero =rowView.Numero,
                                                        CodigoPersona =rowView.Codigo_persona
                                                    }
                                                };
                        }
                        return null;
                    }
                }
            }
            else if (TabCons.SelectedItem == tabGridDiario)
            {
                if (xamDataGridPrincipalDiario.SelectedItems.Count() > 1)
                {
                    return xamDataGridPrincipalDiario.SelectedItems
                            .Select(x => x as Infragistics.Windows.DataPresenter.Record)
                            .OrderBy(x => x.Index)
                            .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as PedidosCompraDiarioDto)
                            .Select(x => new SerieNumero
                            {
                                Serie = x.Serie,
                                Numero = x.Numero,
                                CodigoPersona = x.Codigo_persona
                            })
                            .ToList();
                }
                else
                {
                    if (xamDataGridPrincipalDiario.ActiveRecord.EsDataRecord())
                    {

                        PedidosCompraDiarioDto rowView = (xamDataGridPrincipalDiario.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as PedidosCompraDiarioDto;
                        if (rowView.Serie != "" && rowView.Numero > 0)
                        {
                            return new List<SerieNumero>
                                                {
                                                    new SerieNumero()
                                                    {
                                                        Serie =rowView.Serie,
                                                        Numero =rowView.Numero,
                                                        CodigoPersona =rowView.Codigo_persona
                                                    }
                                                };
                        }
                        return null;
                    }
                }
            }
            else if (TabCons.SelectedItem == tabGridControlFechas)
            {
                if (DataGridControlFechas.SelectedItems.Count() > 1)
                {
                    // This view names its key fields Serie_pedido and Numero_pedido, and the
                    // number is converted with ToLong to fit SerieNumero.Numero.
                    return DataGridControlFechas.SelectedItems
                            .Select(x => x as Infragistics.Windows.DataPresenter.Record)
                            .OrderBy(x => x.Index)
                            .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as V_ControlFechasRecepcionDto)
                            .Select(x => new SerieNumero
                            {
                                Serie = x.Serie_pedido,
                                Numero = x.Numero_pedido.ToLong(),
                                CodigoPersona = x.Codigo_persona
                            })
                            .ToList();
                }
                else
                {
                    if (DataGridControlFechas.ActiveRecord.EsDataRecord())
                    {

                        V_ControlFechasRecepcionDto rowView = (DataGridControlFechas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as V_ControlFechasRecepcionDto;
                        // The same non-empty series and positive number rule applies, here to the
                        // order fields of the view.
                        if (rowView.Serie_pedido != "" && rowView.Numero_pedido > 0)
                        {
                            return new List<SerieNumero>
                                                {
                                                    new SerieNumero()
                                                    {
                                                        Serie =rowView.Serie_pedido,
                                                        Numero =rowView.Numero_pedido.ToLong(),
                                                        CodigoPersona =rowView.Codigo_persona
                                                    }
                                                };
                        }
                        return null;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Points the previous/next navigation bar at the grid for the current main grid type. Any
        /// other type leaves the bar bound to whatever grid it had before.
        /// </summary>
        private void SetGrid()
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabecera)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridPrincipal;
                BarraAnteriorSiguiente.control = this;
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                BarraAnteriorSiguiente.GridDatos = DataGridPrincipalLineas;
                BarraAnteriorSiguiente.control = this;
            }
        }

        /// <summary>
        /// During a search (EstaBuscando true) only the progress value and status text follow the
        /// current record count. When the search ends the bar is reset with the final text, the
        /// sort is reapplied and the main wait indicator is stopped.
        /// </summary>
        public void SetBBValue(bool EstaBuscando)
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.Cabecera)
            {
                int total = DataGridPrincipal.Records.Count().ToInt();

                // For example, 25 records give the text "25 registros".
                string item = total.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = total;
                    BB.SetStringEstado(total);
                }
                else
                {
                    BB.SetValueZero(item);
                    DataGridPrincipal.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);                    
                }

            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.Lineas)
            {
                int total = DataGridPrincipalLineas.Records.Count().ToInt();

                string item = total.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = total;
                    BB.SetStringEstado(total);
                }
                else
                {
                    BB.SetValueZero(item);
                    DataGridPrincipalLineas.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }

            }
            else
            {
                int total = xamDataGridPrincipalDiario.Records.Count().ToInt();

                string item = total.ToString() + " registros";
                if (EstaBuscando)
                {
                    BB.PB.Value = total;
                    BB.SetStringEstado(total);
                }
                else
                {
                    BB.SetValueZero(item);
                    xamDataGridPrincipalDiario.Records.RefreshSort();
                    OASView.principal.StartStopWait(false);
                }
            }
        }


        private void DblCantidad_OnValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // EntraEnLinea suppresses recalculation while a line is being loaded into the editors.
            if (!EntraEnLinea)
            {
                // Only a change the user makes while the quantity editor holds keyboard focus
                // recalculates packages. A value written into this editor while focus is elsewhere
                // does not start the opposite recalculation, so the two editors don't keep
                // updating each other.
                if (dblCantidad.IsKeyboardFocusWithin)
                {
                    RecalculoBultosPorCambioCantidad();
                }
            }
        }

        private void dblBultos_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!EntraEnLinea)
            {
                // This mirrors the quantity handler: only a package change made while this editor
                // has focus recalculates the quantity.
                if (dblBultos.IsKeyboardFocusWithin)
                {
                    RecalculoCantidadPorCambioBultos();
                }
            }
        }

        private void UCCliente_PersonaDestinoCodigoChangued(object sender, EventArgs e)
        {
            // The destination addresses are loaded only when a person code is entered and exists
            // locally. Otherwise the list is emptied and the order's destination address is
            // cleared, so no address from a previous person is left behind.
            if (UCPersonaDesti.lngPersona.Value != null && OAS.ExistePersonaLocal(UCPersonaDesti.lngPersona.Value.ToString()))
            {
                RefrescaListaDireccionesPersonaDestino();
                if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.SoloLectura)
                {
                    // Default addresses are applied only in edit mode. In read-only mode the list
                    // is refreshed but the stored address is left as it is.
                    Model.GetPersonasDireccionesDestinoPorDefecto();
                }
            }
            else
            {
                ListDireccionesDestino.Clear();
                _DatoActivo.Codigo_direccion_destino = null;
            }
        }

        #region Descuentos

        private void dblImporteDtoImporte2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                // Tab without Shift moves focus on from the discounts pane through
                // SaltosEntrePaneles. Shift+Tab keeps the normal backward navigation, while other
                // modifiers such as Ctrl+Tab still take this jump.
                if (e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
                {
                    SaltosEntrePaneles(paneDescuentos.Name, false);
                }
            }
        }

        #endregion Descuentos

        #endregion Eventos en Tiempo Real

        private void btnImprimirActaMuestras_Click(object sender, RoutedEventArgs e)
        {

            // Every check adds its message before any is shown, so the user sees all missing
            // sample-record fields at once instead of one per attempt.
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

            // If any check failed, the collected messages are shown and nothing is saved or
            // printed.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return;
            }

            // The order is saved before printing because the report is requested only by Serie and
            // Numero and does not receive the edited object.
            GuardarDato(false, false, true);

            ImpresionActaMuestras i = new ImpresionActaMuestras();
            i.ImprimirActaMuestras(ListadosEnum.MuestrasPedidosCompras, _DatoActivo.Serie, _DatoActivo.Numero);
        }

        private void txtConductor_nombre_LostFocus(object sender, RoutedEventArgs e)
        {
            // When the seller's representative is still empty, it is filled with the driver's name
            // once the driver field loses focus. A value already entered is never replaced.
            if (!_DatoActivo.Acta_m_rep_vendedor.HasValue())
            {
                _DatoActivo.Acta_m_rep_vendedor = _DatoActivo.Conductor_nombre;
            }
        }

        private void BotonAnalisis_Click(object sender, RoutedEventArgs e)
        {
            // The pattern match also checks the type, so a missing or non-line active item does
            // nothing.
            if (xamDataGridLineas.ActiveDataItem is Ped_compra_lineas rowView)
            {
                // A line not yet saved is refused, because the quality panel receives the line's
                // Id and other stored values of the order.
                if (rowView.ChangeTracker.State == CalreNix.ObjectState.Added)
                {
                    MessageBox.Show("Solo se pueden entrar análisi de líneas de pedidos ya guardados.", "Mensaje", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }

                // The quality panel opens for this order and line with its centre, person, article
                // and quantity, and the remaining arguments are passed empty or null.
                OASView.principal.AddPanel("Calidad", new ctlPlantillasCalidadEntrada("PC", _DatoActivo.Serie, _DatoActivo.Numero, rowView.Linea, rowView.Id, _DatoActivo.Fk_centro, "", "", rowView.Cantidad, "", _DatoActivo.Codigo_persona, rowView.Fk_articulo, null, null), "Calidad / Analíticas", false, true);
            }
        }

        private void btnConsultaLotes_Click(object sender, RoutedEventArgs e)
        {
            // The pending quantity is set first, so the lot added from the query below defaults to
            // what is still unassigned.
            AsignarPendienteLoteLineaActiva();

            frmConsulta frm = new frmConsulta();
            string[] res = frm.ConsultaLoteTemporal(TipoSerie.Articulos, OAS.Usuari.Id_usuario, UCAlmacen.txtAlmacen.Text, _LineaActiva.Fk_articulo, _DatoActivo.Fk_centro, true);

            // A result is used only when it is non-null, not empty and has a non-empty second
            // element. Elements 3, 5 and 6 then fill the warehouse, lot and lot label editors.
            if (res != null && res.Any() && res[1] != null && res[1].ToString() != "")
            {
                UCAlmacen.txtAlmacen.Text = res[3].ToString();
                txtLote.Text = res[5].ToString();
                txtLoteEtiqueta.Text = res[6].ToString();
                // The chosen lot is added at once through the add-lot handler, and focus then
                // moves to the next control.
                btnAñadirLote_Click(sender, e);

                Funciones.Tabula();
            }
        }

        /// <summary>
        /// Sets the lot quantity editor to the part of the line quantity not yet covered by its
        /// lots. For example, a quantity of 100 with lots of 30 and 20 gives 50, and a line with no
        /// lots gets the full 100.
        /// </summary>
        public void AsignarPendienteLoteLineaActiva()
        {
            // The result is not clamped, so lots that add up to more than the line quantity give a
            // negative value.
            dblCantidadLote.Value = dblCantidad.Value.ToDecimal() - _LineaActiva.Ped_compra_lineas_lotes.Sum(x => x.Cantidad);
        }


    }
}
