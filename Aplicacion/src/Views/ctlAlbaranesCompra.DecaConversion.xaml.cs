/*
 * Reacts to editing on a purchase delivery note screen and serves the DECA, conversion and
 * shortcut actions that work on the selected note. For DECA-stamped articles, it derives the label
 * range and the quantity from each other. It also recalculates quantity, packages, tariffs and
 * lots, and fills the lot editor from the lots grid or from an automatic proposal per warehouse.
 * All of this edits the shared _LineaActiva and _DatoActivo. EntraEnLinea stops the label-range
 * handlers from re-entering while they assign values, and _almacenLotePropuesto remembers which
 * warehouse the current lot proposal was made for. Document-level actions read the selected grid
 * record when TabControl1 shows the query tab (index 0) and the active document when it shows the
 * card tab (index 1).
 */
using Solrelor.DAB;
using Aplicacion.Components;
using Aplicacion.Helpers;
using Aplicacion.Helpers.ReportPdfEmail;
using BelteFen;
using Datos.Tools;
using Globales;
using GlobalesClientes;
using GloblalesClientes;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Ribbon.Events;
using Aplicacion.Interfaces;
using Microsoft.Win32;
using OAS;
using CalreNix;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using Aplicacion.Utilidades;
using Vintasoft.Twain;
using NordeLin.Util;
using Aplicacion.Views;
using Utilidades;
using ExcelUG;
using MessageBox = System.Windows.MessageBox;
using Application = System.Windows.Forms.Application;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using Mouse = System.Windows.Input.Mouse;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.DataPresenter.Input;
using Infragistics.Windows.DataPresenter.LineDrawing;
using Infragistics.Runtime.CalcEngine;
using DataForms.ViewModel;
using Aplicacion.Controls.Documentos;
using NordeLin.Util.Adapters;
using Aplicacion.Utilidades.ControlLoading;

#pragma warning disable CS0108 // 'ctlAlbaranesCompra.DataGridReducido' hides inherited member 'IFormDatos.DataGridReducido'. Use the new keyword if hiding was intended.

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlAlbaranesCompra.xaml
    /// </summary>
    public partial class ctlAlbaranesCompra : UserControl, IFacturas, IFormControlBarraPrincipal, IAñadirDocumento, IDocumentoConvertible, IMenuAccesosDirectos, IBotonAnularRestante, IReportePdfPorEmail, IFirmarDigitalmente, IGuardarContinuar, IBotonDesAnularRestante, IExportarPdftoPath, IDeca
    {
        #region EVENT HANDLERS

        /// <summary>
        /// For DECA-stamped articles, fills the missing side of the label range or the missing
        /// quantity when the "to" label field loses focus. For example, to = 150 and quantity = 50
        /// give from = 150 - 50 + 1 = 101, and from = 101 with to = 150 and no quantity give
        /// quantity = 50.
        /// </summary>
        private void lngEtiqHasta_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            //DECA. Entrada por número de etiqueta. Rellena automáticamente los valores
            if (!EntraEnLinea)
            {
                // Only articles flagged Art_sello_do use label ranges; any other line leaves the
                // fields as typed.
                if (_LineaActiva.Articulo != null && _LineaActiva.Articulo.Art_sello_do)
                {
                    // Raised while the derived values are written, so the EntraEnLinea checks here
                    // and in dblCantidad_LostKeyboardFocus skip instead of deriving again from
                    // half-updated values.
                    EntraEnLinea = true;
                    // Si hay cantidad y número de etiqueta "hasta"
                    if (dblCantidad.Value != null && lngEtiqHasta.Value != null)
                    {
                        // Si no se ha informado del número de etiqueta "desde", se setea
                        if (_LineaActiva.Num_eti_desde == null)
                        {
                            // The range is inclusive, hence the + 1. The check above uses the
                            // control values, while this calculation uses the line's properties.
                            _LineaActiva.Num_eti_desde = _LineaActiva.Num_eti_hasta - Extensores.ToInt(_LineaActiva.Cantidad) + 1;
                        }
                    }
                    // Si hay num. ejtiqueta "hasta" y "desde" y cantidad está en blanco, la cantidad es la diferencia entre "hasta" y "desde"
                    if (lngEtiqDesde.Value != null && lngEtiqHasta.Value != null && dblCantidad.Value == null)
                    {
                        // Inclusive count, so from 101 to 150 gives 50 rather than 49.
                        _LineaActiva.Cantidad = (decimal?)(_LineaActiva.Num_eti_hasta - _LineaActiva.Num_eti_desde + 1);
                    }
                    // Cleared on every path that set it, so later focus changes are processed
                    // again.
                    EntraEnLinea = false;
                }
            }
        }

        /// <summary>
        /// When the quantity field loses focus, this runs the same steps in order: tariff, amounts,
        /// lot distribution, lot lookup and finally the DECA label range.
        /// </summary>
        private void dblCantidad_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Focus can move to a child element inside the editor, and this event still fires;
            // nothing is done until focus has really left the field.
            if (!dblCantidad.IsKeyboardFocusWithin)
            {
                // Tariffs depend on quantity only when this general parameter is on.
                if(Extensores.ToBool(OAS.ParametrosGenerales.Tarifas_cantidad_compras))
                {
                    // If no tariff is refreshed (false), the article/person discounts are applied
                    // instead.
                    if (!Model.RefrescaTarifa(_LineaActiva))
                    {
                        Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                    }
                }

                // Amounts are recomputed after the price may have changed, so they use the new
                // tariff.
                cambioValorOImporte();

                // Triggers when the lots hold more than the line in absolute terms, for both
                // signs. For example, quantity 10 with lots summing 12, or quantity -10 with lots
                // summing -12, redistributes the lots.
                if ((_LineaActiva.Cantidad > 0 && _LineaActiva.Cantidad < _LineaActiva.Alb_compra_lineas_lotes.Sum(x => x.Cantidad)) ||
                    (_LineaActiva.Cantidad < 0 && _LineaActiva.Cantidad > _LineaActiva.Alb_compra_lineas_lotes.Sum(x => x.Cantidad)))
                {
                    _LineaActiva.RecalculaCantidadesLotesSegunCantidadPrincipal();
                }

                // Runs after any redistribution, so the lookup sees the final quantities.
                BuscarLotes();

                if (!EntraEnLinea)
                {
                    if (_LineaActiva.Articulo != null && _LineaActiva.Articulo.Art_sello_do) //DECA
                    {
                        EntraEnLinea = true;
                        // Si hay cantidad y número de etiqueta "hasta"
                        if (dblCantidad.Value != null && lngEtiqHasta.Value != null)
                        {
                            // Si no se ha informado del número de etiqueta "desde", se setea
                            if (_LineaActiva.Num_eti_desde == null)
                            {
                                // Same rule as in lngEtiqHasta_LostKeyboardFocus: to = 150 and
                                // quantity = 50 give from = 101.
                                _LineaActiva.Num_eti_desde = _LineaActiva.Num_eti_hasta - Extensores.ToInt(_LineaActiva.Cantidad) + 1;
                            }
                        }
                        // The reverse case: a known "from" and quantity complete a missing "to".
                        if (_LineaActiva.Cantidad != null)
                        {
                            if (_LineaActiva.Num_eti_desde != null)
                            {
                                if (_LineaActiva.Num_eti_hasta == null)
                                {
                                    // Inclusive range: from = 101 and quantity = 50 give to = 101
                                    // + 50 - 1 = 150.
                                    _LineaActiva.Num_eti_hasta = _LineaActiva.Num_eti_desde + Extensores.ToInt(_LineaActiva.Cantidad) - 1;
                                }
                            }
                        }
                        EntraEnLinea = false;
                    }
                }
            }
        }

        /// <summary>
        /// Double-clicking a lot row copies that lot's fields into the lot editor controls so it
        /// can be reviewed or changed. Clicks on non-data records, such as headers, do nothing.
        /// </summary>
        private void xamDataGridLotes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (xamDataGridLotes.ActiveRecord is DataRecord)
            {
                // Only DataRecords reach this line, and their items are taken to be
                // Alb_compra_lineas_lotes.
                Alb_compra_lineas_lotes objAuxLoteActivo = (Alb_compra_lineas_lotes)((DataRecord)xamDataGridLotes.ActiveRecord).DataItem;
                UCAlmacen.txtAlmacen.Text = objAuxLoteActivo.Almacen;
                txtLote.Text = objAuxLoteActivo.Lote;
                txtLoteEtiqueta.Text = objAuxLoteActivo.Lote_etiqueta;
                // The vintage is written as text, so its ToString form is what the field shows.
                lngAñada.Text = objAuxLoteActivo.Añada.ToString();
                dblCantidadLote.Value = objAuxLoteActivo.Cantidad;
                dblGrado.Value = objAuxLoteActivo.Grado;
                // Km0 goes through ToBool because the checkbox needs a bool value.
                chkKm0.IsChecked = objAuxLoteActivo.Km0.ToBool();
                dblGradoOficial.Value = objAuxLoteActivo.Grado_oficial;
                DteFechaLote.DateValue = objAuxLoteActivo.Fecha_lote;
                DteFechaCaducidad.DateValue = objAuxLoteActivo.Fecha_caducidad;
                DteFechaConsumoPreferente.DateValue = objAuxLoteActivo.Fecha_consumo_preferente;
                txtObservacionesLote.Text = objAuxLoteActivo.Obs_lote;
            }
        }

        /// <summary>
        /// Proposes a new automatic lot when the warehouse control loses focus and the warehouse
        /// has changed since the last proposal.
        /// </summary>
        private void UCAlmacen_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Ignores moves between the control's own inner elements.
            if (((UIElement)sender).IsKeyboardFocusWithin)
                return;

            if (_DatoActivo == null || _LineaActiva == null)
                return;

            // Only lot formats that include the warehouse need a new proposal when the warehouse
            // changes.
            if (!LoteAlmacen.EsFormatoPorAlmacen(OAS.ParametrosGenerales.Formato_lote_entradas))
                return;

            // Leaves the lot as it is if this warehouse already produced the current proposal, so
            // an unchanged warehouse does not overwrite a lot the user edited.
            if (UCAlmacen.AlmacenCodigo == _almacenLotePropuesto)
                return;

            RefrescaLoteAutomatico();
        }

        /// <summary>
        /// Builds the automatic lot for the current document, article and warehouse, and sets the
        /// lot, expiry and best-before dates from the note's date.
        /// </summary>
        public void RefrescaLoteAutomatico()
        {
            // Recorded before the lot is generated; UCAlmacen_LostKeyboardFocus compares against
            // it to skip repeated proposals.
            _almacenLotePropuesto = UCAlmacen.AlmacenCodigo;

            // The lot code comes from the note's series, number, date and time, the line's article
            // and the chosen warehouse.
            if (_DatoActivo != null)
                txtLote.Text = OAS.LotePorDocumentoFecha(
                    _DatoActivo.Serie,
                    _DatoActivo.Numero.ToString(),
                    _DatoActivo.Fecha_hora.ToDateTime(),
                    _LineaActiva.Fk_articulo,
                    UCAlmacen.AlmacenCodigo);

            if (_LineaActiva != null)
            {
                // The lot date is the note's date, or today if the note has none.
                DteFechaLote.Value = _DatoActivo.Fecha_hora ?? System.DateTime.Today;

                // Expiry is set only when the article has a non-zero number of shelf-life days.
                // For example, 30 days gives the lot date plus 30 days; with 0 days the current
                // expiry value is kept.
                if (_LineaActiva.Articulo != null && _LineaActiva.Articulo.Dias_caducidad.ToInt() != 0)
                    DteFechaCaducidad.Value = DteFechaLote.Value.ToDateTime().AddDays(_LineaActiva.Articulo.Dias_caducidad.GetValueOrDefault());

                if (_LineaActiva.Articulo != null && _LineaActiva.Articulo.Dias_consumo_preferente.ToInt() != 0)
                    DteFechaConsumoPreferente.Value = DteFechaLote.Value.ToDateTime().AddDays(_LineaActiva.Articulo.Dias_consumo_preferente.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Returns the series and number of the active record in the query sub-tab shown (headers,
        /// lines or reduced view). It returns null when the card tab is shown, when no record is
        /// active, when the active item is of another type, or when its number is not above zero.
        /// </summary>
        private (string Serie, long Numero)? DecaSeleccionEnConsulta()
        {
            if (TabControl1.SelectedIndex != 0)
                return null;

            object? registro = null;
            // Each sub-tab has its own grid and DTO type. Any other sub-tab leaves registro null.
            if (TabCons.SelectedItem == tabCabeceras)
                registro = (DataGridPrincipal.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem;
            else if (TabCons.SelectedItem == tabLineas)
                registro = (DataGridPrincipalLineas.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem;
            else if (TabCons.SelectedItem == tabAlbCompraReducido)
                registro = (DataGridReducido.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord)?.DataItem;

            // The type patterns pick the matching DTO, and the Numero > 0 guard rejects rows with
            // an unset number.
            switch (registro)
            {
                case AlbaranesCompraDto cab when cab.Numero > 0:
                    return (cab.Serie, cab.Numero);
                case AlbaranesCompraLineasDto lin when lin.Numero > 0:
                    return (lin.Serie, lin.Numero);
                case V_AlbaranesCompraDto vista when vista.Numero > 0:
                    return (vista.Serie, vista.Numero);
            }
            return null;
        }

        /// <summary>
        /// True only on the card tab for a document with a series, a positive number and a state
        /// other than Added, which limits DECA to notes already saved.
        /// </summary>
        private bool DecaFichaGuardada
            => TabControl1.SelectedIndex == 1
            && _DatoActivo != null
            && !string.IsNullOrEmpty(_DatoActivo.Serie)
            && _DatoActivo.Numero > 0
            && _DatoActivo.ChangeTracker.State != ObjectState.Added;

        /// <summary>
        /// DECA is offered when either the query grid has a valid selection or the card shows a
        /// saved note.
        /// </summary>
        public bool DecaDisponible => DecaSeleccionEnConsulta() != null || DecaFichaGuardada;

        /// <summary>
        /// Always uses type code "AC". A grid selection takes priority over the card's document.
        /// With neither, the series may be null and the number 0.
        /// </summary>
        public (string TipoDoc, string Serie, long Numero) DecaDocumento
        {
            get
            {
                var sel = DecaSeleccionEnConsulta();
                return sel is null
                    ? ("AC", _DatoActivo?.Serie, _DatoActivo?.Numero ?? 0)
                    : ("AC", sel.Value.Serie, sel.Value.Numero);
            }
        }
        /// <summary>
        /// Builds a document of the target type from this delivery note. On the query tab it
        /// reloads the first selected note and converts it. On the card tab it asks first, saves,
        /// reloads the saved note, converts it and then starts a new blank note. Returns null when
        /// there is no valid selection, the user answers No, or saving fails.
        /// </summary>
        public object? Convertir(TipoDocumentoEnum tipoDestino)
        {
            if (TabControl1.SelectedIndex == 0)
            {
                List<SerieNumero> lstItemsSeleccionados = GetSerieNumeroGridSelectedSegunTab();
                if (lstItemsSeleccionados != null)
                {
                    var primero = lstItemsSeleccionados?.FirstOrDefault();
                    if (!string.IsNullOrEmpty(primero.Serie) && primero.Numero != 0)
                    {
                        // Reloading by series and number makes the selected note the active
                        // document that GenerateDocumentoFromDatoActivo reads.
                        Model.RefreshEntitatById(primero.Serie, primero.Numero);
                        return Model.GenerateDocumentoFromDatoActivo(tipoDestino);
                    }
                }
            }
            else if (MessageBox.Show("¿Desea guardar el albarán y generar el documento?", "Generar documento", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Guardar(false) must succeed first, because the note is reloaded by its series
                // and number.
                if (Guardar(false))
                {
                    Model.RefreshEntitatById(_DatoActivo.Serie, _DatoActivo.Numero);
                    var res = Model.GenerateDocumentoFromDatoActivo(tipoDestino);
                    // The form is reset only after the result has been taken from the active
                    // document.
                    NuevoDato();
                    return res;
                }
            }
            return null;
        }


        /// <summary>
        /// Outside query mode, sets quantity = units per package × packages when the article has a
        /// positive units-per-package value and packages are given. For example, 12 × 3 = 36.
        /// </summary>
        private void RecalculoCantidadPorCambioBultos()
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.CONSULTAR && _LineaActiva.Articulo != null)
                if (_LineaActiva.Articulo.Cantidad_por_bulto != null && _LineaActiva.Articulo.Cantidad_por_bulto > 0)
                    if (_LineaActiva.Bultos != null)
                        _LineaActiva.Cantidad = _LineaActiva.Articulo.Cantidad_por_bulto * _LineaActiva.Bultos;
        }

        /// <summary>
        /// After an article change, quantity is recalculated from packages before the tariff
        /// lookup, so a quantity-based tariff sees the new quantity. Amounts are recomputed last.
        /// </summary>
        private void RecalculoCantidadPorCambioArticulo()
        {
            RecalculoCantidadPorCambioBultos();

            if (Extensores.ToBool(OAS.ParametrosGenerales.Tarifas_cantidad_compras))
            {
                if (!Model.RefrescaTarifa(_LineaActiva))
                {
                    Model.AplicaDescuentosArticuloPersona(_LineaActiva);
                }
            }

            cambioValorOImporte();
        }

        /// <summary>
        /// Outside query mode, derives packages from quantity and shows the packages field in bold
        /// red when the result is not a whole number. For example, 36 / 12 = 3 shows in normal
        /// black, while 30 / 12 = 2.5 shows in bold red.
        /// </summary>
        private void RecalculoBultosPorCambioCantidad()
        {
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.CONSULTAR && _LineaActiva.Articulo != null && _LineaActiva.Articulo.Cantidad_por_bulto.ToDecimal() > 0)
            {
                _LineaActiva.Bultos = (_LineaActiva.Cantidad / _LineaActiva.Articulo.Cantidad_por_bulto).ToDecimal();
                // Compares the value truncated to zero decimals with the unrounded quotient, so
                // any fractional part counts as a partial package.
                if (_LineaActiva.Bultos.TruncateDecimal(0) != _LineaActiva.Cantidad / _LineaActiva.Articulo.Cantidad_por_bulto)
                {
                    dblBultos.Foreground = Brushes.Red;
                    dblBultos.FontWeight = FontWeights.Bold;
                }
                else
                {
                    dblBultos.Foreground = Brushes.Black;
                    dblBultos.FontWeight = FontWeights.Normal;
                }
            }
        }

        /// <summary>
        /// Identifies this screen to the shortcut menu so it can offer the delivery-note options.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos { get { return ControlAccesoDirectoEnum.AlbaranesCompra; } }

        /// <summary>
        /// Runs a shortcut menu option on the first selected note. Some options act right here,
        /// such as books, shelf labels or copying people. Others fill a FiltroAccesoDirecto and,
        /// when volverLlamar is true, pass it to the main window, which opens the matching screen.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            var lstItemsSeleccionados = GetSerieNumeroGridSelectedSegunTab();
            // Without a selection serieNumero is null, and every note-based option then does
            // nothing.
            SerieNumero serieNumero = lstItemsSeleccionados != null ? lstItemsSeleccionados?.FirstOrDefault() : null;

            bool volverLlamar = false;
            FiltroAccesoDirecto filtroAccesoDirecto = new FiltroAccesoDirecto();

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.TrazabilidadDocumento:
                    if (serieNumero != null)
                    {
                        filtroAccesoDirecto.SerieTipoDoc = "AC";
                        filtroAccesoDirecto.Serie = serieNumero.Serie;
                        filtroAccesoDirecto.Numero = serieNumero.Numero;
                        // The trace is forwarded only for a note with a series and a positive
                        // number.
                        volverLlamar = !string.IsNullOrEmpty(filtroAccesoDirecto.Serie) && filtroAccesoDirecto.Numero > 0;
                    }
                    break;
                case OpcionAccesoDirectoEnum.Vencimientos:
                    if (serieNumero != null)
                    {
                        filtroAccesoDirecto.FechaFin = DateTime.Now;
                        // Due dates cover the 24 months before now for the note's person.
                        filtroAccesoDirecto.FechaInicio = filtroAccesoDirecto.FechaFin.Value.ToDateTime().AddMonths(-24);
                        filtroAccesoDirecto.Persona = serieNumero.CodigoPersona;
                        volverLlamar = true;
                    }
                    break;
                case OpcionAccesoDirectoEnum.ImprimirActaMuestras:
                    if (serieNumero != null)
                    {
                        filtroAccesoDirecto.listado = ListadosEnum.Acta_muestras;
                        filtroAccesoDirecto.Serie = serieNumero.Serie;
                        filtroAccesoDirecto.Numero = serieNumero.Numero;
                        volverLlamar = true;
                    }
                    break;
                case OpcionAccesoDirectoEnum.VerCalidad:
                    if (serieNumero != null)
                    {
                        filtroAccesoDirecto.SerieTipoDoc = "AC";
                        filtroAccesoDirecto.Serie = serieNumero.Serie;
                        filtroAccesoDirecto.Numero = serieNumero.Numero;
                        volverLlamar = true;
                    }
                    break;
                case OpcionAccesoDirectoEnum.LibrosCrearOEditar:
                    if (serieNumero != null)
                    {
                        OAS.PasarDocumentoALibros("AC", serieNumero.Serie, serieNumero.Numero);
                        volverLlamar = false;
                    }
                    break;
                case OpcionAccesoDirectoEnum.Imprimir_etiquetas_art_estanteria:
                    if (serieNumero != null)
                    {
                        ImprimirEtiquetasEstanteria(serieNumero);
                        volverLlamar = false;
                    }
                    break;
                case OpcionAccesoDirectoEnum.Imprimir_documento_firmado:
                    if (serieNumero != null)
                    {
                        // If the signed copy cannot be opened, the user is told the document is
                        // not signed and nothing is forwarded.
                        if (!OAS.LanzaDocFirmadoDigitalmente("AC", serieNumero.Serie, serieNumero.Numero))
                        {
                            MessageBox.Show("El documento no está firmado");
                            volverLlamar = false;
                        }
                        else
                        {
                            volverLlamar = true;
                        }
                    }
                    break;
                // Copies the distinct people shown in the visible rows of the current query grid
                // into shared memory, keyed by person code.
                case OpcionAccesoDirectoEnum.Copiar_personas_filtradas:
                    string mensaje = "Personas copias correctamente en memoria.\n\nAhora puede pegarlas en cualquier pantalla que disponga de un filtro de personas.";
                    List<V_PersonasNombreDto> lstPersonasCopiadas = new List<V_PersonasNombreDto>();
                    // TabCons indices map to grids as follows: 0 is the reduced view, 1 the
                    // headers, 2 the lines and 3 the lots. Any other index copies an empty list.
                    switch (TabCons.SelectedIndex)
                    {
                        case 0:
                            // ViewableRecords follows the grid's current filter, so only the
                            // people in rows the user can see are copied.
                            lstPersonasCopiadas = ((DataGridReducido.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem)).OfType<V_AlbaranesCompraDto>().Select(x => new V_PersonasNombreDto { Codigo = x.Codigo_persona, NombreCompleto = x.NombreCompleto }).DistinctBy(x => x.Codigo)).ToList();
                            MessageBox.Show(mensaje);
                            break;
                        case 1:
                            lstPersonasCopiadas = ((DataGridPrincipal.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem)).OfType<AlbaranesCompraDto>().Select(x => new V_PersonasNombreDto { Codigo = x.Codigo_persona, NombreCompleto = x.Nombre_cliente }).DistinctBy(x => x.Codigo)).ToList();
                            MessageBox.Show(mensaje);
                            break;
                        case 2:
                            lstPersonasCopiadas = ((DataGridPrincipalLineas.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem)).OfType<AlbaranesCompraLineasDto>().Select(x => new V_PersonasNombreDto { Codigo = x.Codigo_persona, NombreCompleto = x.NombreCompleto }).DistinctBy(x => x.Codigo)).ToList();
                            MessageBox.Show(mensaje);
                            break;
                        case 3:
                            lstPersonasCopiadas = ((DataGridPrincipalLotes.ViewableRecords.OfType<DataRecord>().Select(dataRecord => dataRecord.DataItem)).OfType<V_AlbCompraLineasLotesDto>().Select(x => new V_PersonasNombreDto { Codigo = x.Codigo_persona, NombreCompleto = x.NombreCompleto }).DistinctBy(x => x.Codigo)).ToList();
                            MessageBox.Show(mensaje);
                            break;
                        default:
                            break;
                    }
                    // This runs for every index, including the default, so an unmatched index
                    // still replaces the memory contents with an empty list.
                    OAS.CopiaListPersonasMemoria(lstPersonasCopiadas);
                    volverLlamar = false;
                    break;
                default:
                    break;
            }

            if (volverLlamar)
            {
                // Hands the action and its filter to the main window, which performs it.
                OASView.principal.SetAction(tipoAccion, filtroAccesoDirecto);
            }
        }
        #endregion
    }
}
