using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using BelteFen;
using GalaSoft.MvvmLight.Threading;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using Infragistics.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.ServiceModel.Security;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using System.Windows.Media;
using System.Windows.Input;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlDocumentoRest.xaml
    /// </summary>
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        private Doc_lineasDto _LineaActiva;
        private decimal? _cantidadAlEntrar;
        private Doc_lineasDto _lineaCantidadAlEntrar;
        private Doc_lineas_lotesDto _loteEnEdicion;

        /// <summary>Indicador del total del documento respecto de la suma de sus vencimientos.</summary>
        private void RefrescaEstadoVencimientos()
        {
            if (txtEstadoVencimientos == null) return;
            decimal totalDoc = TotalAVencer();
            decimal sumaVcto = SumaVencimientos();
            decimal dif = totalDoc - sumaVcto;

            // With no due dates the message takes priority over the difference, which would just
            // equal the document total.
            if (!doc.Docs_vencimientos.Any())
            {
                txtEstadoVencimientos.Text = "Sin vencimientos.";
                txtEstadoVencimientos.Foreground = Brushes.Gray;
            }
            else if (Math.Abs(dif) < 0.01m)
            {
                txtEstadoVencimientos.Text = $"Vencimientos: {sumaVcto:N2} € ✓";
                txtEstadoVencimientos.Foreground = Brushes.Green;
            }
            else
            {
                // A negative difference, where the due dates exceed the total, shows as a negative
                // amount missing.
                txtEstadoVencimientos.Text = $"Vencimientos: {sumaVcto:N2} € de {totalDoc:N2} € (faltan {dif:N2} €)";
                txtEstadoVencimientos.Foreground = Brushes.Firebrick;
            }
        }

        private void BtnIncidenciasLinea_Click(object sender, RoutedEventArgs e)
        {
            MuestraIncidenciasLinea(DataItemDesdeBoton(sender) as Doc_lineasDto);
        }

        private void BtnIncidenciasLineaNav_Click(object sender, RoutedEventArgs e)
        {
            // Antes de operar sobre la línea en curso, confírmase lo que se estuviera editando.
            CommitEditorConFoco();
            MuestraIncidenciasLinea((sender as FrameworkElement)?.DataContext as Doc_lineasDto);
        }

        /// <summary>Muestra por separado cada carencia de una línea incompleta ("Línea N").</summary>
        private static void MuestraIncidenciasLinea(Doc_lineasDto lin)
        {
            if (lin == null || !lin.Tiene_incidencias) return;
            var res = new Resultado();
            // Each line of the gaps text becomes its own error, all tagged with the same line
            // label.
            foreach (var inc in lin.Aux_incidencias.Split('\n')) res.Error(inc, "Línea " + lin.Linea.ToString());
            Dialogos.Mostrar(res, "Lo que le falta a la línea");
        }

        private void UCArticulo_EnterEnArticulo(object sender, EventArgs e)
        {
            var codigoEnControl = UCArticulo.ArticuloCodigo ?? "";
            // The handler only acts when the sender is a boolean saying whether the article data
            // loaded; any other sender is ignored.
            if (sender is bool)
            {
                bool datosOk = (bool)sender;
                // Código que empieza por "*" sin datos: se pasa al siguiente control del orden de tabulación.
                if (!datosOk && codigoEnControl.Length > 1 && codigoEnControl.StartsWith("*"))
                    (Keyboard.FocusedElement as UIElement)?.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        private void UCArticulo_CodigoArticuloLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (_cargandoDatos || string.IsNullOrEmpty(_LineaActiva?.Fk_articulo)) return;
            // "*": la línea se convierte en línea de texto.
            if (_LineaActiva.Fk_articulo == "*")
            {
                _LineaActiva.ConvierteEnTexto();
                AplicaVisibilidadTipoLinea();
                PideTextoLinea(_LineaActiva);
                return;
            }
            // Solo se recarga el artículo cuando el código no coincide con el artículo ya cargado en la línea.
            if (_LineaActiva.ArticuloEty == null || _LineaActiva.ArticuloEty.Codigo != _LineaActiva.Fk_articulo)
            {
                var respuesta = CargaArticuloEnLinea(_LineaActiva, true);
                if (!respuesta.Ok)
                {
                    Dialogos.Mostrar(respuesta, null);
                    return;
                }
            }

            RecalculaLinea(_LineaActiva, forzarImportes: true, refrescaPesos: true);
            RefrescaCamposSello();
            RefrescaPVTarifa(true);
            SincronizaKitDeLinea(_LineaActiva);
            RecalculaTotalesDoc();
            RefrescaNavLineas(false);
        }

        /// <summary>Recuerda la línea y su cantidad al entrar en el grupo de bultos/cantidad, para comprobar
        /// al salir si la cantidad ha cambiado. El foco que llega desde dentro del grupo no cuenta como entrada.</summary>
        private void CampoCantidadLinea_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Moving focus between the packages and quantity fields inside the same group keeps
            // the values recorded on entry, so the comparison when leaving spans the whole group.
            if (sender is UIElement grupo && e.OldFocus is Visual viejo && grupo.IsAncestorOf(viejo)) return;
            _lineaCantidadAlEntrar = _LineaActiva;
            _cantidadAlEntrar = _LineaActiva?.Cantidad;
        }

        private void ComboDtoLinea_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoDatos || _LineaActiva == null) return;
            if (!(sender is XamComboEditor combo)) return;
            // Sin foco ni desplegable abierto el cambio no es del usuario.
            if (!combo.IsKeyboardFocusWithin && !combo.IsDropDownOpen) return;

            // Confirma el Value en la línea antes de recalcular.
            combo.GetBindingExpression(ValueEditor.ValueProperty)?.UpdateSource();
            RecalculaLinea(_LineaActiva, forzarImportes: true, refrescaPesos: false);
            RecalculaTotalesDoc();
        }

        private void CampoImporteLinea_FocoDentroCambiado(object sender, DependencyPropertyChangedEventArgs e)
        {
            // When leaving the group, the stored line is cleared before anything else, so a stale
            // entry never carries over to a later line. The tariff is refreshed only for the same
            // line and a quantity that actually changed.
            if ((bool)e.NewValue) return;   // solo el desenfoque del campo (salir de él, no entrar)

            // Si la cantidad ha cambiado desde que se entró en el grupo, se refresca la tarifa por cantidad.
            if (sender == dblCantidad || sender == dblBultos)
            {
                var lineaAlEntrar = _lineaCantidadAlEntrar;
                _lineaCantidadAlEntrar = null;
                if (!_cargandoDatos && _LineaActiva != null && lineaAlEntrar == _LineaActiva
                    && _cantidadAlEntrar != _LineaActiva.Cantidad)
                    docModel.RefrescaTarifaPorCantidad(_LineaActiva);
            }

            if (_cargandoDatos || _LineaActiva == null) return;

            // Confirma la edición en curso antes de recalcular: si el campo está en modo edición, su texto
            // no llega a la línea (donde lee el recálculo) hasta confirmarlo.
            if (sender is ValueEditor campo && campo.IsInEditMode)
                campo.EndEditMode(acceptChanges: true, force: true);

            // El campo del que se sale decide si se recalculan importes y pesos.
            var campoEditado = CampoDelEditor(sender);
            // Only the fields listed in each set trigger recalculating prices or weights, so a
            // field missing from the sets changes neither.
            RecalculaLinea(_LineaActiva,
                forzarImportes: CamposQueMuevenImportes.Contains(campoEditado),
                refrescaPesos: CamposQueMuevenPesos.Contains(campoEditado));
            SincronizaKitDeLinea(_LineaActiva);
            RecalculaTotalesDoc();

            // Se propone la cantidad pendiente de lotar y, al salir de Cantidad, se completa la numeración del sello.
            ProponeCantidadLotePendiente();
            if (sender == dblCantidad)
                CompletaNumeracionSello();
        }

        private void DblBultos_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoDatos || _LineaActiva == null) return;
            if (!dblBultos.IsKeyboardFocusWithin) return;   // solo un cambio tecleado o elegido en el campo
            // Packages and quantity are kept in step only when the article has a positive quantity
            // per package, which also avoids dividing by zero.
            if (!(_LineaActiva.ArticuloEty?.Cantidad_por_bulto is decimal porBulto) || porBulto <= 0) return;

            // Example: 3 packages at 12 per package gives a quantity of 36.
            _LineaActiva.Cantidad = _LineaActiva.Bultos * porBulto;
            MarcaBultosNoEnteros(porBulto);
        }

        private void DblCantidad_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoDatos || _LineaActiva == null) return;
            if (!dblCantidad.IsKeyboardFocusWithin) return;   // solo un cambio tecleado o elegido en el campo
            if (!(_LineaActiva.ArticuloEty?.Cantidad_por_bulto is decimal porBulto) || porBulto <= 0) return;

            // Example: a quantity of 30 at 12 per package gives 2.5 packages, which are then
            // marked as not whole.
            _LineaActiva.Bultos = _LineaActiva.Cantidad / porBulto;
            MarcaBultosNoEnteros(porBulto);
        }

        /// <summary>Un número de bultos con decimales no es viable (no tiene sentido un bulto en parte): se marca en el campo.</summary>
        private void MarcaBultosNoEnteros(decimal porBulto)
        {
            var decimales = _LineaActiva.Cantidad.GetValueOrDefault() / porBulto;
            // The field turns red and bold when the packages are not a whole number, for example
            // 30 / 12 = 2.5. A missing quantity counts as zero, so it shows as whole.
            bool entero = decimal.Truncate(decimales) == decimales;
            dblBultos.Foreground = entero ? System.Windows.Media.Brushes.Black : System.Windows.Media.Brushes.Red;
            dblBultos.FontWeight = entero ? System.Windows.FontWeights.Normal : System.Windows.FontWeights.Bold;
        }

        private void CboIvaLinea_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // Seleccionar un IVA copia sus porcentajes en la línea y la recalcula.
            if (_cargandoDatos || _LineaActiva == null || !_LineaActiva.Codigo_iva.HasValue) return;

            // Purchases look in the received VAT list and sales in the issued one. A code missing
            // from the list leaves the line's rates unchanged.
            var iva = (_perfil.EsCompra ? OAS.colIvasRecibidos : OAS.colIvasExpedidos)
                ?.FirstOrDefault(i => i.Codigo == _LineaActiva.Codigo_iva.Value);

            if (iva != null)
            {
                _LineaActiva.Valor_iva = iva.Pc_iva;
                _LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
                _LineaActiva.Valor_irpf = iva.Pc_irpf;
                _LineaActiva.Valor_recargo = iva.Pc_re;
                RecalculaLinea(_LineaActiva, forzarImportes: true, refrescaPesos: false);
                RecalculaTotalesDoc();
            }
        }

        /// <summary>Lotes automáticos de la línea: en la venta FIFO propone los lotes con stock; en otro caso,
        /// el lote automático de compras. No toca los lotes tecleados a mano ni repite la búsqueda si la
        /// cantidad ya procesada no ha cambiado.</summary>
        private void BuscaLotesAutomaticos(Doc_lineasDto lin)
        {
            if (_cargandoDatos || lin == null || lin.EsTexto || _perfil.LotesAutomaticos == LotesAutomaticosDoc.Ninguno) return;
            // Automatic batches need an article and a non-zero quantity; an empty or zero line
            // proposes nothing and leaves any existing batches untouched.
            if (string.IsNullOrEmpty(lin.Fk_articulo) || !lin.Cantidad.HasValue || lin.Cantidad == 0) return;
            // The dictionary records, per line id, the quantity for which batches were last
            // proposed automatically. A line missing from it either never got automatic batches or
            // had them taken over by hand.
            var yaProcesada = _lotesAutomaticos.TryGetValue(lin.Id, out var cantidadProcesada);
            // Batches on a line that was never processed automatically were entered by the user,
            // so they are kept as they are.
            if (lin.Docs_lineas_lotes.Any() && !yaProcesada) return;                 // lo tecleado lo gobierna la persona
            // Same quantity as the last proposal: searching again would only rebuild the same
            // batches.
            if (yaProcesada && cantidadProcesada == lin.Cantidad) return;            // nada que refrescar

            var propuestos = new List<Doc_lineas_lotesDto>();
            try
            {
                // A negative quantity (a return) only gets a proposal when the article asks for a
                // default batch; otherwise the line is left alone.
                if (lin.Cantidad < 0 && !ArticuloConLotePorDefecto(lin.Fk_articulo))
                    return;

                if (_perfil.LotesAutomaticos == LotesAutomaticosDoc.FifoVenta)
                {
                    var parametros = new BuscarLotesParams
                    {
                        SerieTipoDocAValidar = SerieTipoDocDelPerfil(),
                        SerieAValidar = doc.Serie,
                        NumeroAValidar = doc.Numero,
                        DocsAsociados = DocsAsociadosDelDocumento(),
                        FechaHasta = doc.Fecha_hora,
                        Usuario = OAS.Usuari.Id_usuario,
                        Tipo = BuscarLotesEnum.Stock,
                        ProponerLotePorDefecto = true,
                        Linea = new LineaLoteGenerica { Articulo = lin.Fk_articulo, Cantidad = lin.Cantidad.Value, Centro = doc.Fk_centro },
                        LotesEnMemoria = LotesEnMemoriaDelDocumento(lin)
                    };

                    // A null result from the search is treated as no batches found, so the line
                    // ends with its batches cleared.
                    foreach (var lote in OAS.Uow.Lotes.BuscarLotes(parametros) ?? new List<LineaLoteGenerica>())
                    {
                        propuestos.Add(new Doc_lineas_lotesDto
                        {
                            Id = Guid.NewGuid(),
                            fk_Id_linea = lin.Id,
                            Almacen = lote.Almacen,
                            Lote = lote.Lote,
                            Lote_etiqueta = lote.Lote_etiqueta,
                            Cantidad = lote.Cantidad
                        });
                    }
                }
                else
                {
                    // Compras: el lote automático del artículo, salvo en artículos con sello.
                    var art = OAS.Uow.Articulos.Get(lin.Fk_articulo);
                    // Articles with the stamp flag get no automatic purchase batch, and their
                    // current batches stay as they are.
                    if (art == null || art.Art_sello_do) return;

                    var loteAut = OAS.LoteAutomaticoCompras(doc.Fk_centro, doc.Serie, doc.Numero.ToString(),
                        lin.Fk_articulo, doc.Fecha_hora, lin.Cantidad);
                    // A proposal needs both a batch and a warehouse; without them nothing is
                    // added, but the existing batches are still replaced by the empty list below.
                    if (!string.IsNullOrEmpty(loteAut?.Lote) && !string.IsNullOrEmpty(loteAut.Almacen))
                    {
                        var loteLinea = new Doc_lineas_lotesDto
                        {
                            Id = Guid.NewGuid(),
                            fk_Id_linea = lin.Id,
                            Almacen = loteAut.Almacen,
                            Lote = loteAut.Lote,
                            Cantidad = loteAut.Cantidad,
                            Fecha_lote = doc.Fecha_hora
                        };

                        // Las caducidades del lote las fija su artículo, contadas desde la fecha del documento.
                        if (art.Dias_caducidad.GetValueOrDefault() != 0)
                            loteLinea.Fecha_caducidad = doc.Fecha_hora.AddDays(art.Dias_caducidad.Value);
                        // A zero or missing number of days leaves the date empty rather than
                        // setting it to the document date. For example, 30 days from a document
                        // dated 1 March gives 31 March.
                        if (art.Dias_consumo_preferente.GetValueOrDefault() != 0)
                            loteLinea.Fecha_consumo_preferente = doc.Fecha_hora.AddDays(art.Dias_consumo_preferente.Value);

                        propuestos.Add(loteLinea);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the method returns before clearing, so the line keeps its previous
                // batches and is not marked as processed. The next call will try again.
                Dialogos.Error("No se han podido buscar los lotes: " + ex.Message);
                return;
            }

            // The old batches are replaced only after the whole proposal is built, so an exception
            // never leaves the line half emptied.
            lin.Docs_lineas_lotes.Clear();
            foreach (var lote in propuestos)
                lin.Docs_lineas_lotes.Add(lote);

            // Storing the quantity is what lets a later call with the same quantity skip the
            // search, and what marks these batches as automatic so they can be replaced.
            _lotesAutomaticos[lin.Id] = lin.Cantidad.Value;
        }

        /// <summary>¿El artículo pide que su lote se proponga por defecto según su selección de lotes?</summary>
        private bool ArticuloConLotePorDefecto(string articulo)
        {
            var art = OAS.Uow.Articulos.Get(articulo);
            if (art == null) return false;
            // The meaning of the selection value depends on the profile: 3 on the article's sales
            // setting for FIFO sales, 2 on its purchase setting otherwise.
            return _perfil.LotesAutomaticos == LotesAutomaticosDoc.FifoVenta
                ? (int?)art.Seleccion_lotes == 3
                : (int?)art.Seleccion_lotes_compras == 2;
        }

        private void BtnAnadirLote_Click(object sender, RoutedEventArgs e)
        {
            string lote = txtLote.Text;
            if (string.IsNullOrWhiteSpace(lote))
            {
                Dialogos.Aviso("Indica el lote.", "Lotes");
                return;
            }

            // Removing the line from the automatic register makes its batches count as
            // hand-entered, so later recalculations no longer overwrite them.
            _lotesAutomaticos.Remove(_LineaActiva.Id);   // el usuario ya manda: no se vuelve a autogenerar al recalcular

            // ¿Se está editando un lote ya existente de la línea?
            var loteExistente = _loteEnEdicion != null && _LineaActiva.Docs_lineas_lotes.Contains(_loteEnEdicion);
            // If the warehouse is rejected, the form keeps its contents and the edit in progress,
            // so the user can correct and retry.
            if (!AlmacenDelCentroDoc(UCAlmacenLote.AlmacenCodigo, "Lote")) return;

            // Edita el lote existente o crea uno nuevo con su identificador.
            var linea = loteExistente ? _loteEnEdicion : new Doc_lineas_lotesDto
            {
                Id = Guid.NewGuid(),
                fk_Id_linea = _LineaActiva.Id
            };
            linea.Almacen = UCAlmacenLote.AlmacenCodigo;
            linea.Lote = lote;
            linea.Lote_etiqueta = txtLoteEtiqueta.Text;
            linea.Km0 = chkKm0.IsChecked;
            // An empty quantity field is stored as zero, not as null.
            linea.Cantidad = Convert.ToDecimal(dblCantidadLote.Value ?? (decimal)0);
            // Vintage and grade are written only while their panel is visible, so hidden fields
            // keep the batch's previous values when editing.
            if (uLotes_Anyada.Visibility == Visibility.Visible)
            {
                linea.Añada = lngAnyadaLote.Value == null ? (int?)null : Convert.ToInt32(lngAnyadaLote.Value);
                linea.Grado = dblGradoLote.Value == null ? (decimal?)null : Convert.ToDecimal(dblGradoLote.Value);
            }
            if (uLotes_GradoOficial.Visibility == Visibility.Visible)
            {
                linea.Grado_oficial = dblGradoOficialLote.Value == null ? (decimal?)null : Convert.ToDecimal(dblGradoOficialLote.Value);
                linea.Fecha_lote = dteFechaLote.Value as DateTime?;
                linea.Fecha_caducidad = dteFechaCaducidadLote.Value as DateTime?;
                linea.Fecha_consumo_preferente = dteFechaConsumoLote.Value as DateTime?;
                linea.Obs_lote = string.IsNullOrWhiteSpace(txtObsLote.Text) ? null : txtObsLote.Text;
            }
            if (PaletsPorLote)
            {
                // Palets del lote: los ya generados para él, los indicados o los calculados con las
                // unidades y bultos por palet.
                linea.Aux_palets = _paletsGeneradosLote.TryGetValue(lote, out var palets)
                    ? palets
                    : ValorEntero(lngPaletsLote.Value) ?? Aplicacion.Model.EtiquetasPaletsCompra.PaletsCalculados(linea.Cantidad, ValorEntero(lngEtiquetasPaletsUnidades.Value), ValorEntero(lngEtiquetasPaletsBultos.Value));
            }

            // An edited batch is already in the collection and is changed in place. Only a new one
            // is added, which avoids a duplicate.
            if (!loteExistente)
                _LineaActiva.Docs_lineas_lotes.Add(linea);

            LimpiaEntradaLote();
            // El lote queda guardado: la cantidad pendiente se recalcula y se precarga en el nuevo
            // formulario, de modo que varios lotes seguidos partan del total descontado.
            ProponeCantidadLotePendiente();
            if (PaletsPorLote)
                RefrescaPaletsLinea(_LineaActiva);
        }

        /// <summary>Vacía los campos de entrada de lote (tras guardarlo o al cancelar su edición).</summary>
        private void LimpiaEntradaLote()
        {
            _loteEnEdicion = null;
            txtLote.Text = null;
            txtLoteEtiqueta.Text = null;
            chkKm0.IsChecked = false;
            lngAnyadaLote.Value = null;
            dblGradoLote.Value = null;
            dblGradoOficialLote.Value = null;
            dteFechaLote.Value = null;
            dteFechaCaducidadLote.Value = null;
            dteFechaConsumoLote.Value = null;
            txtObsLote.Text = null;
            // The pallets field may not exist in every layout, hence the null check.
            if (lngPaletsLote != null) lngPaletsLote.Value = null;
        }

        /// <summary>Doble clic en un lote de la línea: lo carga en el formulario para corregirlo y, al
        /// pulsar Añadir (que detecta la edición en curso), lo actualiza en lugar de duplicarlo.</summary>
        private void GrdLotes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Editing by double-click is only possible when the batch detail panel is shown and
            // the line card is enabled.
            if (uLotes_Anyada.Visibility != Visibility.Visible || !panelFichaLinea.IsEnabled)
                return;

            if (!(grdLotes.ActiveRecord is DataRecord record) || !(record.DataItem is Doc_lineas_lotesDto lote))
                return;

            _loteEnEdicion = lote;
            UCAlmacenLote.txtAlmacen.Text = lote.Almacen;
            txtLote.Text = lote.Lote;
            txtLoteEtiqueta.Text = lote.Lote_etiqueta;
            chkKm0.IsChecked = lote.Km0 == true;
            dblCantidadLote.Value = lote.Cantidad;
            lngAnyadaLote.Value = lote.Añada;
            dblGradoLote.Value = lote.Grado;
            dblGradoOficialLote.Value = lote.Grado_oficial;
            dteFechaLote.Value = lote.Fecha_lote;
            dteFechaCaducidadLote.Value = lote.Fecha_caducidad;
            dteFechaConsumoLote.Value = lote.Fecha_consumo_preferente;
            txtObsLote.Text = lote.Obs_lote;
            if (PaletsPorLote) lngPaletsLote.Value = lote.Aux_palets;
        }

        /// <summary>Muestra u oculta un dato de conservación del formulario de lote y su columna del listado.</summary>
        private void MuestraDatoLote(bool visible, FrameworkElement campo, string columna)
        {
            var estado = visible ? Visibility.Visible : Visibility.Collapsed;
            if (campo != null) campo.Visibility = estado;
            // The grid column is looked up by name in the first field layout, so the name passed
            // must match a field of that layout.
            grdLotes.FieldLayouts[0].Fields[columna].Visibility = estado;
        }

        /// <summary>
        /// Cantidad pendiente de lotar de la línea activa (su cantidad menos la ya repartida en lotes),
        /// para sugerir el valor por defecto de lote.
        /// </summary>
        private void ProponeCantidadLotePendiente()
        {
            if (dblCantidadLote == null) return;
            if (_LineaActiva == null || _LineaActiva.EsTexto)
            {
                dblCantidadLote.Value = null;
                return;
            }

            // Batch quantities are summed as they stand, with negatives included. A line with no
            // quantity counts as zero.
            var pendiente = (_LineaActiva.Cantidad ?? 0m) - _LineaActiva.Docs_lineas_lotes.Sum(l => l.Cantidad);
            // Nothing left to assign, or more assigned than the line holds, leaves the field empty
            // instead of proposing zero or a negative value.
            dblCantidadLote.Value = pendiente > 0 ? pendiente : (decimal?)null;
        }

        /// <summary>Tipo, serie y número del documento en curso.</summary>
        private BelteFen.SerieNumero DocAValidarActual() => new BelteFen.SerieNumero
        {
            SerieTipoDoc = SerieTipoDocDelPerfil(),
            Serie = doc.Serie,
            Numero = doc.Numero
        };

        /// <summary>Documentos asociados que informan las líneas del documento, sin repetir.</summary>
        private List<BelteFen.SerieNumero> DocsAsociadosDelDocumento()
        {
            return doc.Docs_lineas
                .Where(x => !string.IsNullOrEmpty(x.Serie_doc_asociado) && x.Numero_doc_asociado != null)
                .Select(x => new BelteFen.SerieNumero
                {
                    SerieTipoDoc = x.Tipo_doc_asociado,
                    Serie = x.Serie_doc_asociado,
                    Numero = x.Numero_doc_asociado.Value
                })
                .GroupBy(x => x.SerieTipoDoc + "|" + x.Serie + "|" + x.Numero)
                .Select(g => g.First())
                .ToList();
        }
    }
}
