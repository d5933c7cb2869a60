/*
 * Handles the tariff and VAT-included settings, currency price masks, price edits in the lines
 * grid and several buttons and tabs of the sales delivery note form. Changing the tariff first
 * sets the VAT-included checkbox from the tariff row. After the user confirms,
 * RefrescaCambioTarifa reprices the entry line and the stored lines and then rebuilds the document
 * totals. The handlers share the current document in _DatoActivo, the entry line in _LineaActiva
 * and the EntraEnLinea flag, which separates values set while a line is loaded from edits made by
 * the user. GetSerieNumeroGridSelectedSegunTab picks the document from whichever grid or tab is
 * active.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Aplicacion.Classes;
using Aplicacion.Extensions;
using Aplicacion.Helpers;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Presenter;
using Aplicacion.Services;
using Aplicacion.Views.Impresion;
using SolrelorConnection;
using BelteFen;
using CalreNix;
using Globales;
using GlobalesClientes;
using Infragistics;
using Infragistics.Controls.Primitives;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Helpers;
using Newtonsoft.Json;

namespace Aplicacion.Views;

/// <summary>
/// Lógica de interacción para ctlAlbaranesVentaOriginal.xaml
/// </summary>
public partial class ctlAlbaranesVentaOriginal : UserControl, IFacturas, IFormDatos, IFormControlBarraPrincipal, IFormControl, IF11Lotes,
    IDocumentoConvertible, IMenuAccesosDirectos, IReportePdfPorEmail, IAbono, IBotonAnularRestante, 
    IBotonPowerBI
{
    #region Eventos Controles

    /// <summary>
    /// Keeps the tariff and the checkbox consistent. A combo row's boolAux is read as that tariff's
    /// VAT-included flag, and when it disagrees with the checkbox the tariff is cleared instead of
    /// the box being changed. Example: a tariff whose boolAux is true, with the box unchecked,
    /// leaves no tariff selected.
    /// </summary>
    private void chkTarifaIvaIncluido_Changed(object sender, RoutedEventArgs e)
    {
        ColCombo colComboTarifa = cboTarifa.SelectedItem as ColCombo;
        if (colComboTarifa is not null && (
            Extensores.ToBool(colComboTarifa.boolAux) && !Extensores.ToBool(chkTarifaIvaIncluido.IsChecked) ||
            !Extensores.ToBool(colComboTarifa.boolAux) && Extensores.ToBool(chkTarifaIvaIncluido.IsChecked)))
        {
            // cboTarifa_SelectionChanged ignores a null selection, so clearing the tariff here
            // never brings up the recalculation prompt.
            cboTarifa.SelectedItem = null;
        }

        ActivaDesactivaPreciosYTarifas();
    }

    /// <summary>
    /// Only one price editor can be edited at a time: the gross price when prices exclude VAT, and
    /// the PVP when they include it.
    /// </summary>
    private void ActivaDesactivaPreciosYTarifas()
    {
        dblPrecioBruto.IsEnabled = !Extensores.ToBool(chkTarifaIvaIncluido.IsChecked);
        dblPVP.IsEnabled = Extensores.ToBool(chkTarifaIvaIncluido.IsChecked);

        if (_DatoActivo is not null)
        {
            // The VAT mode can be switched only while the document has no lines. Until a document
            // is loaded, the checkbox keeps its current enabled state.
            chkTarifaIvaIncluido.IsEnabled = _DatoActivo.Alb_venta_lineas.Count == 0;
        }
    }

    /// <summary>
    /// Reprices the entry line and every stored line under the current tariff, then rebuilds the
    /// totals. Promotion lines are skipped, so their prices stay as they were.
    /// </summary>
    private void RefrescaCambioTarifa()
    {
        // Si es linea con promocion, desactivamos el evento CollectionChanged referente al calculo de precios
        if (!_LineaActiva.Promocion)
        {
            // RefrescaCambioArticulo runs before ActualizaImportes, so the amounts are computed
            // from whatever the refresh has just set, using the header's Dto_pp, Dto_esp and
            // Divisa1.
            RefrescaCambioArticulo(_LineaActiva, EntraEnLinea, true);
            _LineaActiva.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
        }

        // The entry line was handled above. This loop covers the lines already stored in the
        // document.
        foreach (Alb_venta_lineas item in _DatoActivo.Alb_venta_lineas)
        {
            if (!item.Promocion)
            {
                RefrescaCambioArticulo(item, EntraEnLinea, true);
                item.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
            }
        }

        // Totals are rebuilt only after every line has been repriced: first the line amounts, then
        // VAT, other taxes and weights, and last the bound contexts.
        _DatoActivo.ActualizaImportesLineas();
        // Actualizo todos los campos de totales
        _DatoActivo.ActualizaTotalesIvasImpuestos();
        _DatoActivo.ActualizaTotalesOtrosImpuestos();
        OAS.RefrescaPesosTotales(_DatoActivo);
        RefrescaContextos();
    }

    /// <summary>
    /// Does nothing in consulta mode or when the selection is null. The checkbox follows the new
    /// tariff's flag straight away. Lines are recalculated only when lines exist, or when the entry
    /// line has a description.
    /// </summary>
    private void cboTarifa_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
    {
        if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.consulta && cboTarifa.SelectedItem != null)
        {
            ColCombo colCombo = cboTarifa.SelectedItem as ColCombo;
            chkTarifaIvaIncluido.IsChecked = Extensores.ToBool(colCombo.boolAux);
            // Si ha seleccionado la tarifa y hay lineas, recalculamos
            if (!cancelling_cboTarifaSelectionChange && (_DatoActivo.Alb_venta_lineas.Count > 0
                                                         || !Extensores.IsNullOrEmptyOrWhiteSpace(
                                                             _LineaActiva.Articulo_descripcion)))
            {
                // Both lists must be non-empty. A first selection, or one made right after the
                // tariff was cleared, never prompts and never recalculates.
                if (e.RemovedItems.Count > 0 && e.AddedItems.Count > 0 && e.RemovedItems[0] != e.AddedItems[0])
                {
                    // The default button is Cancel, so pressing Enter keeps the old tariff.
                    if (MessageBox.Show(
                            "Si cambia la tarifa se recalcularan todas las lineas con la nueva tarifa (excepto promociones). ¿Esta completamente seguro de cambiar la tarifa?",
                            "Cambio de tarifa", MessageBoxButton.OKCancel, MessageBoxImage.Question,
                            MessageBoxResult.Cancel) == MessageBoxResult.Cancel)
                    {
                        // Putting back the old item raises this handler again. With the flag set,
                        // that nested call skips the prompt and the recalculation and only resets
                        // the checkbox to the old tariff's flag. The checkbox had already been set
                        // from the rejected tariff above.
                        cancelling_cboTarifaSelectionChange = true;
                        ((Infragistics.Controls.Editors.XamMultiColumnComboEditor)sender).SelectedItem = e.RemovedItems[0];
                        cancelling_cboTarifaSelectionChange = false;
                        return;
                    }

                    RefrescaCambioTarifa();
                }
            }
        }
    }

    /// <summary>
    /// Fits the decimal masks of both price editors and of the grid's Precio_neto column to the
    /// selected currency. Divisa1 is looked up from the code in _DatoActivo.Divisa, not from the
    /// combo item. Example: Decimales_precio 4 gives the mask "{double:-15.4}".
    /// </summary>
    private void cboDivisa_SelectionChangued(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
    {
        // Cambiamos la máscara de los precios
        if (cboDivisa.SelectedItem != null)
        {
            _DatoActivo.Divisa1 = OAS.colDivisas.FirstOrDefault(x => x.Codigo == _DatoActivo.Divisa);
            Divisa divisa = cboDivisa.SelectedItem as Divisa;
            if (divisa is not null)
            {
                dblPrecioBruto.Mask = "{double:-15." + divisa.Decimales_precio.ToInt().ToString() + "}";
                dblPVP.Mask = "{double:-15." + divisa.Decimales_pvp.ToInt().ToString() + "}";

                // Cambiamos la máscara del campo precio de la cuadrícula
                Resources.Remove("MascaraPrecio");
                Style style = new Style(typeof(XamNumericEditor));
                style.Setters.Add(new Setter(XamNumericEditor.MaskProperty,
                    "{double:-15." + divisa.Decimales_precio.ToInt().ToString() + "}"));
                Resources.Add("MascaraPrecio", style);
                xamDataGridLineas.Campo("Precio_neto").Settings.EditorType = typeof(XamNumericEditor);
                xamDataGridLineas.Campo("Precio_neto").Settings.EditAsType = typeof(double);

                // The style is also assigned directly to the field settings, so the column uses it
                // without looking up the resource.
                xamDataGridLineas.Campo("Precio_neto").Settings.EditorStyle = style;
            }
            else // No hay divisa
            {
                dblPrecioBruto.Mask = "{double:-15.6}";
                dblPVP.Mask = "{double:-15.2}";
                // Cambiamos la máscara del campo precio de la cuadrícula
                Resources.Remove("MascaraPrecio");
                Style style = new Style(typeof(XamNumericEditor));
                style.Setters.Add(new Setter(XamNumericEditor.MaskProperty, "{double:-15.6}"));
                Resources.Add("MascaraPrecio", style);
                xamDataGridLineas.Campo("Precio_neto").Settings.EditorType = typeof(XamNumericEditor);
                xamDataGridLineas.Campo("Precio_neto").Settings.EditAsType = typeof(double);

                xamDataGridLineas.Campo("Precio_neto").Settings.EditorStyle = style;
            }
        }
    }

    private void xamDataGridLineas_PreviewKeyDown(object sender, KeyEventArgs e)
    {
        _ = OAS.IntroEnDataGrid(xamDataGridLineas, e);
    }

    /// <summary>
    /// While the entry line holds an article, every cell edit in the lines grid is cancelled, on
    /// any field and not only on prices. The user is told to clear the active line first.
    /// </summary>
    private void xamDataGridLineas_CellUpdating(object sender, CellUpdatingEventArgs e)
    {
        if (!_LineaActiva.Fk_articulo.HasValue()) return;
        e.Cancel = true;
        MessageBox.Show("Quite la linea activa para poder editar los precios.", "Edición de lineas",
            MessageBoxButton.OK, MessageBoxImage.Asterisk);
    }

    /// <summary>
    /// Only edits to Precio_neto count. The typed net price becomes the gross price, the amounts
    /// are recomputed with the header discounts and Aux_precio_anterior stores that gross price.
    /// After that, subtotals, totals and due dates are refreshed.
    /// </summary>
    private void xamDataGridLineas_CellUpdated(object sender, CellUpdatedEventArgs e)
    {
        if (e.Field.Name != "Precio_neto") return;
        Alb_venta_lineas linea = e.Record.DataItem as Alb_venta_lineas;
        if (linea is null) return;
        // The line's article entity is refreshed before the price is copied and the amounts are
        // recomputed.
        Model.RefrescaEntidadArticulo(linea);
        linea.Precio_bruto = linea.Precio_neto;
        linea.ActualizaImportes(_DatoActivo.Dto_pp, _DatoActivo.Dto_esp, _DatoActivo.Divisa1);
        linea.Aux_precio_anterior = linea.Precio_bruto;
        ActualizarSubTotalesTotalesYVencimientos();
    }

    private void DataGridPrincipalLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
    {
        ComprobarRegistroGrid();
    }

    private void DataGridPrincipalLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        e.Handled = true;
        Editar(sender);
    }

    /// <summary>
    /// SelectionChanged bubbles up from nested selectors such as combos. Checking for a TabControl
    /// source stops those from resetting the navigation grid.
    /// </summary>
    private void tabCons_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        if (e.Source is TabControl)
        {
            SetGrid();
            SetBBValue();
        }
    }

    /// <summary>
    /// Points the previous/next bar at the grid that matches TipoGridPrincipal. For any other
    /// value, such as lotes, the bar keeps its current grid.
    /// </summary>
    private void SetGrid()
    {
        if (TipoGridPrincipal == TipoGridPrincipalEnum.cabecera)
        {
            BarraAnteriorSiguiente.GridDatos = DataGridPrincipal;
            BarraAnteriorSiguiente.control = this;
        }
        else if (TipoGridPrincipal == TipoGridPrincipalEnum.lineas)
        {
            BarraAnteriorSiguiente.GridDatos = DataGridPrincipalLineas;
            BarraAnteriorSiguiente.control = this;
        }
    }

    /// <summary>
    /// On the first tab, the document comes from the active record of the grid that matches
    /// TipoGridPrincipal. On other tabs it comes from _DatoActivo. The result is null when there is
    /// no data record, the series is empty or the number is not positive. Example: series "A" with
    /// number 0 returns null.
    /// </summary>
    private SerieNumero GetSerieNumeroGridSelectedSegunTab()
    {
        if (TabControl1.SelectedIndex == 0)
        {
            if (TipoGridPrincipal == TipoGridPrincipalEnum.cabecera && OAS.EsDataRecord(DataGridPrincipal.ActiveRecord))
            {
                AlbaranesVenta albvcab = (((DataGridPrincipal.ActiveRecord) as DataRecord).DataItem as AlbaranesVenta);
                return albvcab is null ? null :
                    albvcab.Serie != "" && albvcab.Numero > 0
                        ? new SerieNumero
                        {
                            Serie = albvcab.Serie, Numero = albvcab.Numero, CodigoPersona = albvcab.Codigo_cliente
                        }
                        : (SerieNumero)null;
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.lineas &&
                     OAS.EsDataRecord(DataGridPrincipalLineas.ActiveRecord))
            {
                AlbaranesVentaLinea albvlin =
                    ((DataGridPrincipalLineas.ActiveRecord as DataRecord).DataItem as
                        AlbaranesVentaLinea);
                return albvlin is null ? null :
                    albvlin.Serie != "" && albvlin.Numero > 0
                        ? new SerieNumero
                        {
                            Serie = albvlin.Serie, Numero = albvlin.Numero.ToLong(),
                            CodigoPersona = albvlin.Codigo_cliente
                        }
                        : (SerieNumero)null;
            }
            else if (TipoGridPrincipal == TipoGridPrincipalEnum.lotes &&
                     OAS.EsDataRecord(DataGridPrincipalLotes.ActiveRecord))
            {
                V_AlbVentaLineasLotes albvlinlote =
                    ((DataGridPrincipalLotes.ActiveRecord as DataRecord).DataItem as
                        V_AlbVentaLineasLotes);
                // Unlike the two branches above, a null item here is folded into the same
                // condition.
                return albvlinlote is not null && albvlinlote.Serie != "" && albvlinlote.Numero > 0
                    ? new SerieNumero
                    {
                        Serie = albvlinlote.Serie, Numero = albvlinlote.Numero.ToLong(),
                        CodigoPersona = albvlinlote.Codigo_cliente
                    }
                    : (SerieNumero)null;
            }
        }
        else if (_DatoActivo is not null && _DatoActivo.Serie != "" && _DatoActivo.Numero > 0)
        {
            return new SerieNumero
            {
                Serie = _DatoActivo.Serie, Numero = _DatoActivo.Numero.ToLong(),
                CodigoPersona = _DatoActivo.Codigo_cliente
            };
        }
        // Also reached on the first tab when the active record is not a DataRecord, for example a
        // group row, or when the type matches no grid.
        return null;
    }

    /// <summary>
    /// Quantity is recalculated only for user edits. Values set while a line loads (EntraEnLinea),
    /// or while the field has no keyboard focus, are left alone.
    /// </summary>
    private void dblBultos_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
    {
        // Recalculamos si no estaba estableciendo el articulo y dandole valor a los bultos o se ha puesto el foco para modificarlo
        if (!EntraEnLinea && dblBultos.IsKeyboardFocusWithin)
        {
            RecalculoCantidadPorCambioBultos();
        }
    }

    private void txtDescripcion_Copy1_KeyDown(object sender, KeyEventArgs e)
    {
        // Tab jumps to the discounts pane. Shift+Tab keeps normal backward navigation. The event
        // is not marked handled.
        if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift)
        {
            SaltosEntrePaneles(paneDescuentos.Name, false);
        }
    }

    private void DataGridPrincipalLotes_RecordActivated(object sender, RecordActivatedEventArgs e)
    {
        ComprobarRegistroGrid();
    }

    private void DataGridPrincipalLotes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        e.Handled = true;
        Editar(sender);
    }

    #endregion

    #region Otros

    /// <summary>
    /// Opens the quality panel for the selected grid line. Warehouse and lot come from the line's
    /// first lot, or are empty strings when it has none.
    /// </summary>
    private void BotonAnalisis_Click(object sender, RoutedEventArgs e)
    {
        if (xamDataGridLineas.ActiveDataItem is Alb_venta_lineas)
        {
            Alb_venta_lineas linea = xamDataGridLineas.ActiveDataItem as Alb_venta_lineas;
            // Si no se ha guardado nunca el albarán, no se puede ver analíticas
            if (linea.ChangeTracker.State == ObjectState.Added)
            {
                MessageBox.Show("Solo se pueden entrar análisi de líneas de albaranes ya guardados.", "Mensaje",
                    MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            OASView.principal.AddPanel("Calidad", new ctlPlantillasCalidadEntrada("AV", _DatoActivo.Serie,
                _DatoActivo.Numero, linea.Linea,
                linea.Id,
                _DatoActivo.Fk_centro,
                linea.Alb_venta_lineas_lotes.FirstOrDefault() is not null
                    ? linea.Alb_venta_lineas_lotes.FirstOrDefault().Almacen
                    : "",
                linea.Alb_venta_lineas_lotes.FirstOrDefault() is not null
                    ? linea.Alb_venta_lineas_lotes.FirstOrDefault().Lote
                    : "",
                linea.Cantidad,
                "", _DatoActivo.Codigo_cliente,
                linea.Fk_articulo), "Calidad / Analíticas");
        }
    }

    private void btnImprimirActaMuestras_Click(object sender, RoutedEventArgs e)
    {
        // All checks add their errors before any are shown, so the user sees every missing field
        // at once instead of one per click.
        if (!_DatoActivo.Acta_m_fecha.EsFechaValida())
            LiteralManager.LiteralList.AddError("La fecha del acta de muestras es incorrecta");
        if (!_DatoActivo.Acta_m_rep_comprador.HasValue())
            LiteralManager.LiteralList.AddError("Representante del comprador del acta de muestras es necesario");
        if (!_DatoActivo.Acta_m_rep_vendedor.HasValue())
            LiteralManager.LiteralList.AddError("Representante del vendedor del acta de muestras es necesario");
        if (!_DatoActivo.Conductor_nombre.HasValue())
            LiteralManager.LiteralList.AddError("El nombre del conductor del acta de muestras es necesario");
        if (LiteralManager.HasErrors())
        {
            MyAppCommands.ShowAllMessages();
            return;
        }

        // The document is saved before printing, so the report is built from the stored series and
        // number.
        GuardarDato(false, false, true);
        new ImpresionActaMuestras().ImprimirActaMuestras(ListadosEnum.ALBVACTM, _DatoActivo.Serie,
            _DatoActivo.Numero);
    }

    /// <summary>
    /// LostFocus bubbles from inner elements. The focus check copies the name only once focus has
    /// left the whole box, and only when no buyer representative was typed.
    /// </summary>
    private void txtConductor_nombre_LostFocus(object sender, RoutedEventArgs e)
    {
        if (!txtConductor_nombre.IsKeyboardFocusWithin && !_DatoActivo.Acta_m_rep_comprador.HasValue())
        {
            _DatoActivo.Acta_m_rep_comprador = _DatoActivo.Conductor_nombre;
        }
    }

    /// <summary>
    /// Works on the grid row behind the clicked button. A line already linked (Libro_Id) opens its
    /// existing registration by Numero_doc_asociado. Otherwise the full note is fetched and a new
    /// registration is linked to the line whose Id matches.
    /// </summary>
    private void BotonAsociarALibro_Click(object sender, RoutedEventArgs e)
    {
        DataRecord rec = ((FrameworkElement)sender).DataContext as DataRecord;
        AlbaranesVentaLinea albv = (AlbaranesVentaLinea)rec.DataItem;
        ctlLibrosRegistros ctlLiRe = new();

        if (albv.Libro_Id.HasValue)
        {
            ctlLiRe = new ctlLibrosRegistros(albv.Numero_doc_asociado);
            OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ctlLiRe), ctlLiRe,
                "Libros registro", true);
        }
        else
        {
            Alb_venta alb = OAS.Servicio.Proxi.Alb_venta_GetByIdIncludeLineas(albv.Serie,
                albv.Numero);
            // The control is added to a tab before NuevoAsociadoA runs, so it is already shown
            // when it is filled in.
            OASView.principal.Presenter.AgregaControlATabYEnfoca(OASView.principal.Presenter.MenuName(ctlLiRe), ctlLiRe,
                "Libros registro", true);
            ctlLiRe.NuevoAsociadoA(alb.Alb_venta_lineas.FirstOrDefault(x => x.Id == albv.Id));
        }
    }

    public void PowerBI(object sender, ExecutedRoutedEventArgs e)
    {
        Condicion cond = new();
        cond.FechaInicio = BB.Filtro.FechaInicio;
        cond.FechaFin = BB.Filtro.FechaFin;
    }

    #endregion

    #region M23

    /// <summary>
    /// Distribution templates are recomputed only for user changes, not while a line is being
    /// loaded.
    /// </summary>
    private void cboCuentaContableCliente_SelectionChanged_1(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
    {
        if (!EntraEnLinea)
        {
            ActualizaPlantillasReparto();
        }
    }

    /// <summary>
    /// Any change in the distribution control first updates the label and then copies the
    /// distributions to the entry line, so the line stays in step with the control.
    /// </summary>
    private void RepartosControl_AlgunCambioReparto(object sender, EventArgs e)
    {
        RefrescaLabelRepartos();
        // Si hay linea activa, pasamos los repartos a la línea activa
        AñadeRepartosALinea(_LineaActiva);
    }

    #endregion
}
