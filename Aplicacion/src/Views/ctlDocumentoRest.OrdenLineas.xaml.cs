using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Transactions;
using System.Windows;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Input;
using Aplicacion.Model;
using BelteFen;
using MilaRo.DataModel.Repository;
using Aplicacion.Mensajes;
using Aplicacion.Interfaces;
using ClosedXML.Excel;
using Globales;
using MilaRo;
using System.Net.NetworkInformation;
using Infragistics;
using Infragistics.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlDocumentoREST.xaml
    /// Acceso a nuevas entidades REST
    /// </summary>
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar,
                                                               IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante,
                                                               IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        private FrameworkElement _areaDestinoArrastre;
        private Infragistics.Windows.DataPresenter.DataRecordPresenter _drpDestinoArrastre;
        private Doc_lineasDto _lineaTipoMostrado;
        private byte _tipoMostrado;


        private void DataGridLineasCons_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            Editar(sender, null);
        }

        private void DataGridLotesCons_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            Editar(sender, null);
        }

        private void DataGridRepartosCons_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
            Editar(sender, null);
        }

        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 en la ficha de líneas crea una nueva línea
            if (e.Key == Key.F8 && TabGeneral.SelectedIndex == 1 && TabFicha.SelectedIndex == 1)
            {
                BtnNuevaLinea_Click(sender, null);
                e.Handled = true;
            }
        }

        private void CboTipoLinea_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (_cargandoDatos || _LineaActiva == null || panelFichaLinea?.DataContext == null)
                return;
            // A null or non-byte value is ignored.
            if (!(cboTipoLinea.Value is byte b))
                return;
            // Cada línea sólo debe atender al primer disparo de su tipo (no provocar un bucle).
            if (ReferenceEquals(_lineaTipoMostrado, _LineaActiva) && b == _tipoMostrado)
                return;
            _lineaTipoMostrado = _LineaActiva;
            _tipoMostrado = b;
            // Asegura la propiedad (con el tipo de la línea que se está editando, no con una selección vigente).
            if (b != _LineaActiva.Tipo_linea)
                _LineaActiva.Tipo_linea = b;
            if (_LineaActiva.EsTexto)
            {
                // Línea de texto: si aún no tiene texto y el foco está en el combo, se pide el texto.
                _LineaActiva.ConvierteEnTexto();
                AplicaVisibilidadTipoLinea();
                // The text dialog opens only while the user is working in the combo, not when the
                // type is set from code or while loading.
                if (string.IsNullOrEmpty(_LineaActiva.Observaciones) && cboTipoLinea.IsKeyboardFocusWithin)
                    PideTextoLinea(_LineaActiva);
            }
            else
            {
                _LineaActiva.ConvierteEnProducto();
                AplicaVisibilidadTipoLinea();
            }
        }

        /// <summary>Diálogo para escribir el texto de una línea de texto.</summary>
        private void PideTextoLinea(Doc_lineasDto lin)
        {
            var texto = frmTextoLinea.Pedir(lin.Observaciones, Window.GetWindow(this));
            // Null means the dialog was cancelled; the previous text stays. The line is checked
            // for incidents either way.
            if (texto != null)
                lin.Observaciones = texto;
            IncidenciasLinea.Revisa(lin, Tipo);
        }

        /// <summary>En una línea de texto no se muestran los campos de producto/cálculo: sólo el texto y las
        /// observaciones. Al volver a producto se restauran.</summary>
        private void AplicaVisibilidadTipoLinea()
        {
            if (panelFichaLinea == null || secDatosDeLinea == null)
                return;
            var conservar = new HashSet<string>
            {
                "uDatosDeLinea_Observaciones",
                "uDatosDeLinea_ObservacionesInternas"
            };
            IEnumerable<UIElement> hijos = (secDatosDeLinea.Content as Panel)?.Children.Cast<UIElement>()
                .Where(el => !(el is FrameworkElement fe && conservar.Contains(fe.Name ?? string.Empty))) ?? Enumerable.Empty<UIElement>();
            var ocultar = hijos.Concat(new UIElement[] { secTotalesDeLinea, secImpuestosLinea,
                secDescuentos, secLotes, secRepartosAnaliticos, secComisiones }.Where(x => x != null)).ToList();
            if (_LineaActiva?.EsTexto == true)
            {
                foreach (var el in ocultar)
                {
                    // The original visibility is recorded only the first time, so a second call
                    // does not store Collapsed as the value to restore.
                    if (!_ocultosPorTexto.ContainsKey(el))
                        _ocultosPorTexto[el] = el.Visibility;
                    el.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                // Restores exactly what was hidden and then forgets it, so the next text line
                // records fresh values.
                foreach (var kv in _ocultosPorTexto)
                    kv.Key.Visibility = kv.Value;
                _ocultosPorTexto.Clear();
            }

            RefrescaCamposSello();
        }

        #region Líneas de sello (precintos aduaneros)

        /// <summary>Línea del albarán de compra cuyo artículo es un sello aduanero (precinto).</summary>
        private bool LineaEsDeSello => Tipo == TipoDoc.Albaranes_compra
            && _LineaActiva?.EsTexto == false && (_LineaActiva.ArticuloEty?.Art_sello_do ?? false);

        /// <summary>Muestra/oculta los campos del rango numerado y corrige las etiquetas.</summary>
        private void RefrescaCamposSello()
        {
            if (SelloDesdeLinea == null)
                return;
            var esSello = LineaEsDeSello;
            SelloDesdeLinea.Visibility = esSello ? Visibility.Visible : Visibility.Collapsed;
            SelloHastaLinea.Visibility = SelloDesdeLinea.Visibility;
            if (lblLoteProveedor != null)
                lblLoteProveedor.Text = esSello ? "Serie sello" : "Lote proveedor";
            // Passes false, so refreshing the seal fields never proposes a price.
            RefrescaPVTarifa(false);
        }

        // ------------------- PV por tarifa -------------------

        /// <summary>Tarifa de PV que propone la línea de un albarán de compra (parámetro
        /// "Tarifa donde guardar en alb. compra"). Null: desactivada o valor no válido.</summary>
        private static int? TarifaPVAlbCompra => OAS.ParametrosGenerales?.Tarifa_guardar_alb_compra is byte t && t >= 1 && t <= 20 ? (int)t : (int?)null;

        /// <summary>Cache del PV de tarifa, por código de artículo.</summary>
        private readonly Dictionary<string, decimal?> _tarifaPVArticulo = new Dictionary<string, decimal?>();

        private decimal? TarifaPVActual(string articulo, int n)
        {
            if (string.IsNullOrEmpty(articulo))
                return null;
            if (_tarifaPVArticulo.TryGetValue(articulo, out var v))
                return v;
            var art = OAS.Uow.Articulos.Get(articulo);
            // The price is read by reflection from the property "Tarifa" plus n, with n from 1 to
            // 20. A missing article or property gives null, and that null is cached too, so the
            // lookup is not repeated for that article.
            var valor = art?.GetType().GetProperty("Tarifa" + n)?.GetValue(art);
            v = valor == null ? (decimal?)null : Convert.ToDecimal(valor);
            _tarifaPVArticulo[articulo] = v;
            return v;
        }

        /// <summary>Muestra/oculta el campo de PV (sólo en albaranes de compra y si hay tarifa configurada)
        /// y marca el valor cuando difiere del que le propondría el artículo.
        /// proponer: rellena un PV de la línea aún vacío con el vigente.</summary>
        private void RefrescaPVTarifa(bool proponer)
        {
            if (uDatosDeLinea_PVTarifa == null)
                return;
            var tarifa = TarifaPVAlbCompra;
            var lin = _LineaActiva;
            // Shown only for Albaran_compra, while seal lines also cover Recep_alb_compra.
            var visible = Tipo == TipoDoc.Albaranes_compra && tarifa != null && lin != null && !lin.EsTexto;
            uDatosDeLinea_PVTarifa.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            lblPVTarifaModificada.Visibility = Visibility.Collapsed;
            if (!visible)
                return;
            lblPVTarifa.Text = "PV Tarifa " + tarifa;
            if (string.IsNullOrEmpty(lin.Fk_articulo))
                return;
            var actual = TarifaPVActual(lin.Fk_articulo, tarifa.Value);
            // Fills in a value only when the line has none; a price the user entered is never
            // replaced here.
            if (proponer && !lin.PVTarifa.HasValue)
                lin.PVTarifa = actual;
            // The warning shows only when the line has a price that differs from the article's. A
            // line price set while the article has none (actual null) is also flagged.
            lblPVTarifaModificada.Visibility = lin.PVTarifa.HasValue && lin.PVTarifa != actual ? Visibility.Visible : Visibility.Collapsed;
        }

        private void DblPVTarifa_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            RefrescaPVTarifa(false);
        }

        /// <summary>Completa el rango junto al campo de origen, manteniendo la cantidad igual al tamaño
        /// del rango. Si falta un extremo, se deduce del tamaño.</summary>
        private void CompletaNumeracionSello()
        {
            if (!LineaEsDeSello)
                return;
            var l = _LineaActiva;
            // The cast truncates a fractional quantity: 5.7 counts as 5. A null quantity counts as
            // 0, which leaves only the third branch able to act.
            long n = (long)(l.Cantidad ?? 0);
            if (n > 0 && l.Num_eti_desde != null && l.Num_eti_hasta == null)
            {
                // Derives the end of the range from its start and the quantity: desde 1000 with
                // cantidad 5 gives hasta 1004, so the range holds exactly 5 numbers.
                l.Num_eti_hasta = l.Num_eti_desde + n - 1;
            }
            else if (n > 0 && l.Num_eti_hasta != null && l.Num_eti_desde == null)
            {
                // Derives the start from the end and the quantity: hasta 1004 with cantidad 5
                // gives desde 1000.
                l.Num_eti_desde = l.Num_eti_hasta - n + 1;
            }
            else if (n == 0 && l.Num_eti_desde != null && l.Num_eti_hasta != null && l.Num_eti_hasta >= l.Num_eti_desde)
            {
                // Only reached when the quantity is zero and both ends are filled in order. Desde
                // 1000 and hasta 1004 give cantidad 5. Because the quantity changed, the line, the
                // document totals and the pending lot quantity are recalculated. The two branches
                // above only fill in a missing end and never touch the quantity.
                l.Cantidad = l.Num_eti_hasta - l.Num_eti_desde + 1;
                RecalculaLinea(l, true, true);
                RecalculaTotalesDoc();
                ProponeCantidadLotePendiente();
            }
        }

        private void CampoSello_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // LostKeyboardFocus also arrives when focus moves between parts of the same editor.
            // Only a real exit from the field completes the range.
            if (sender is UIElement ui && ui.IsKeyboardFocusWithin)
                return;
            if (_cargandoDatos)
                return;
            CompletaNumeracionSello();
        }

        /// <summary>El usuario da la serie nueva (p. ej. U261446): se propone "<serie>/<siguiente correlativo>".
        /// Si escribe un lote completo, se respeta.</summary>
        private void TxtLoteEtiqueta_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Same guard: it acts only when focus has left the editor entirely.
            if (txtLoteEtiqueta.IsKeyboardFocusWithin)
                return;
            if (!LineaEsDeSello)
                return;
            var serie = txtLoteEtiqueta.Text?.Trim();
            if (string.IsNullOrEmpty(serie))
                return;
            var prefijo = serie + "/";
            // If the lot already starts with this series and "/", it is taken as a complete lot
            // typed by the user and is not overwritten.
            if ((txtLote.Text ?? "").StartsWith(prefijo, StringComparison.OrdinalIgnoreCase))
                return;
            try
            {
                var artSello = _LineaActiva.Fk_articulo;
                var siguiente = OAS.Uow.Lotes.SiguienteNumeroSello(artSello, serie);
                // Lotes de otras líneas del documento con la misma serie (aún no persistidos en la BD).
                foreach (var lote in doc.Docs_lineas
                    .Where(x => x.Fk_articulo == artSello)
                    .SelectMany(x => x.Docs_lineas_lotes)
                    .Where(x => x.Lote?.StartsWith(prefijo, StringComparison.OrdinalIgnoreCase) == true))
                {
                    // Numbers already used by lots of this document (not yet saved) move the
                    // proposal past them. With prefix "S/" and an existing lot "S/007", siguiente
                    // becomes 8 if it was 7 or less. Lots whose suffix is not an integer are
                    // ignored.
                    if (int.TryParse(lote.Lote.Substring(prefijo.Length), out int nro) && nro >= siguiente)
                        siguiente = nro + 1;
                }
                // The number is padded to at least three digits: 8 gives "008", and 1234 keeps all
                // its digits. The whole lot is upper-cased.
                txtLote.Text = (prefijo + siguiente.ToString("000")).ToUpperInvariant();
            }
            catch (Exception ex)
            {
                Dialogos.Error("No se ha podido calcular el número del sello: " + ex.Message);
            }
        }
        #endregion

        #region Orden de líneas

        private void NormalizaOrden()
        {
            short orden = 1;
            // Renumbers from 1 with no gaps. Lines without Orden go last, and ties fall back to
            // Linea. Callers depend on this, so that Orden ±1 is the neighbouring line and
            // destino.Orden is a real position.
            foreach (var l in doc.Docs_lineas.OrderBy(x => x.Orden ?? short.MaxValue).ThenBy(x => x.Linea).ToList())
                l.Orden = orden++;
        }

        /// <summary>Mueve una línea a una posición (1..total) y la reasigna todo en orden.
        /// Las líneas de componente de kit se recolocan siempre detrás de su padre.</summary>
        private void MueveLineaAOrden(Doc_lineasDto lin, int destino)
        {
            // A kit component returns without changing any order.
            if (lin.EsComponenteKit)
                return; // un componente no mueve nada al resto
            var lista = doc.Docs_lineas.Where(l => !ReferenceEquals(l, lin))
                .OrderBy(x => x.Orden ?? short.MaxValue).ThenBy(x => x.Linea).ToList();
            // Clamps the target. With 5 lines (4 left after removing the moved one), 0 becomes 1
            // and 7 becomes 5.
            destino = Math.Max(1, Math.Min(destino, lista.Count + 1));
            lista.Insert(destino - 1, lin);
            short o = 1;
            foreach (var l in lista)
                l.Orden = o++;
            RecolocaComponentesKit();
            RefrescaOrdenGrid();   // El grid normalmente refresca por sí sólo (el campo Orden está vinculado).
        }

        /// <summary>Fuerza el reordenado del grid (por si no ha reaccionado al cambiar el valor).</summary>
        private void RefrescaOrdenGrid()
        {
            // Any error from the refresh is swallowed; the bound Orden field is expected to
            // re-sort the grid anyway.
            try { grdLineas.Records.RefreshSort(); } catch { /*nada*/ }
        }

        private void BotonOrden_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Stops the double-click on the order buttons from reaching the row handler that opens
            // the line.
            e.Handled = true; // el icono → y ← no abre la ficha de la línea
        }

        private void SubirLinea_Click(object sender, RoutedEventArgs e)
        {
            if (!(DataItemDesdeBoton(sender) is Doc_lineasDto lin))
                return;
            NormalizaOrden();
            // For the first line the target 0 is clamped to 1, so nothing moves; likewise for the
            // last line when moving down.
            MueveLineaAOrden(lin, (lin.Orden ?? 1) - 1);
        }

        private void BajarLinea_Click(object sender, RoutedEventArgs e)
        {
            if (!(DataItemDesdeBoton(sender) is Doc_lineasDto lin))
                return;
            NormalizaOrden();
            MueveLineaAOrden(lin, (lin.Orden ?? 1) + 1);
        }

        /// <summary>True si el grid de líneas está con el orden de documento vigente.</summary>
        public bool OrdenActivo
        {
            get { return (bool)GetValue(OrdenActivoProperty); }
            set { SetValue(OrdenActivoProperty, value); }
        }
        private void ActualizaOrdenActivo()
        {
            var sf = grdLineas.FieldLayouts.Count > 0 ? grdLineas.FieldLayouts[0]?.SortedFields : null;
            // The order is active only when the first sort field is Orden ascending; secondary
            // sorts are not checked.
            OrdenActivo = sf != null && sf.Count > 0 && sf[0].FieldName == "Orden" && sf[0].Direction == ListSortDirection.Ascending;
            ActualizaPuedeInsertarLinea();
        }

        private void GrdLineas_Sorted(object sender, SortedEventArgs e)
        {
            ActualizaOrdenActivo();
        }

        private void GrdLineas_FieldLayoutInitialized(object sender, FieldLayoutInitializedEventArgs e)
        {
            ActualizaOrdenActivo();
            AplicaPerfilAlGridLineas();
        }

        // ------------------- Drag & drop -------------------

        private void GripLinea_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging is allowed only while the grid is sorted by Orden; in any other sort the
            // visual position would not match the order.
            if (!(DataItemDesdeBoton(sender) is Doc_lineasDto lin) || !OrdenActivo)
                return;
            e.Handled = true;
            // DoDragDrop blocks until the drop or the cancel, so finally always clears the mark,
            // even when the drop happens outside the grid.
            try { DragDrop.DoDragDrop(sender as DependencyObject, new DataObject(typeof(Doc_lineasDto), lin), DragDropEffects.Move); }
            finally { QuitaMarcaDestinoArrastre(); }
        }

        /// <summary>Marca de destino del arrastre: una franja con el color configurado
        /// junto a la fila bajo el puntero; arriba o abajo de la fila según se suelte.
        /// Se pinta sobre el área de celdas de la fila (la fila entera se pinta con su propio estilo).</summary>
        private static Brush BrushDestinoArrastre(bool debajo)
        {
            Color c = _colorDestinoArrastre, t = Colors.Transparent;
            var brush = new LinearGradientBrush { StartPoint = new Point(0, 0), EndPoint = new Point(0, 1) };
            if (debajo)
            {
                brush.GradientStops.Add(new GradientStop(t, 0));
                brush.GradientStops.Add(new GradientStop(t, 0.75));
                // The coloured band is the bottom quarter of the row (0.76 to 1); the top variant
                // below colours 0 to 0.24.
                brush.GradientStops.Add(new GradientStop(c, 0.76));
                brush.GradientStops.Add(new GradientStop(c, 1));
            }
            else
            {
                brush.GradientStops.Add(new GradientStop(c, 0));
                brush.GradientStops.Add(new GradientStop(c, 0.24));
                brush.GradientStops.Add(new GradientStop(t, 0.25));
                brush.GradientStops.Add(new GradientStop(t, 1));
            }
            // A frozen brush cannot be modified afterwards; a new one is built on every DragOver.
            brush.Freeze();
            return brush;
        }

        private void MarcaDestinoArrastre(DataRecordPresenter drp, bool debajo)
        {
            // Moving to another row clears the previous row first, so only one row is ever marked.
            if (!ReferenceEquals(_drpDestinoArrastre, drp))
                QuitaMarcaDestinoArrastre();
            _drpDestinoArrastre = drp;
            // Falls back to the whole presenter when no cell area is found.
            _areaDestinoArrastre = Utilities.GetDescendantFromType(drp, typeof(DataRecordCellArea), false) as FrameworkElement ?? (FrameworkElement)drp;
            _areaDestinoArrastre.SetValue(Control.BackgroundProperty, BrushDestinoArrastre(debajo));
        }

        private void QuitaMarcaDestinoArrastre()
        {
            _areaDestinoArrastre?.ClearValue(Control.BackgroundProperty);
            _areaDestinoArrastre = null;
            _drpDestinoArrastre = null;
        }

        private void GrdLineas_DragOver(object sender, DragEventArgs e)
        {
            e.Handled = true;
            e.Effects = DragDropEffects.None;
            var lin = e.Data.GetDataPresent(typeof(Doc_lineasDto)) ? e.Data.GetData(typeof(Doc_lineasDto)) as Doc_lineasDto : null;
            var drp = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), true) as DataRecordPresenter;
            var destino = (drp?.Record as DataRecord)?.DataItem as Doc_lineasDto;
            if (lin == null || !OrdenActivo || destino == null || ReferenceEquals(lin, destino))
            {
                QuitaMarcaDestinoArrastre();
                return;
            }
            // Mark below when the dragged line comes from above the target, because it will end up
            // after it; otherwise mark above.
            MarcaDestinoArrastre(drp, (lin.Orden ?? 0) < (destino.Orden ?? 0));
            e.Effects = DragDropEffects.Move;
        }

        private void GrdLineas_DragLeave(object sender, DragEventArgs e)
        {
            QuitaMarcaDestinoArrastre();
        }

        private void GrdLineas_Drop(object sender, DragEventArgs e)
        {
            QuitaMarcaDestinoArrastre();
            if (!e.Data.GetDataPresent(typeof(Doc_lineasDto)) || !OrdenActivo)
                return;
            var lin = e.Data.GetData(typeof(Doc_lineasDto)) as Doc_lineasDto;
            var drp = Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(DataRecordPresenter), true) as DataRecordPresenter;
            var destino = (drp?.Record as DataRecord)?.DataItem as Doc_lineasDto;
            if (lin == null || destino == null || ReferenceEquals(lin, destino))
                return;
            if (lin.EsComponenteKit)
                return; // los componentes de kit no se arrastran (van con su padre)
            NormalizaOrden();
            // destino.Orden is the target's position after normalising. Because the moved line is
            // removed before inserting, dropping a line onto a later row places it after that row,
            // which matches the lower mark drawn in DragOver.
            MueveLineaAOrden(lin, destino.Orden ?? 1);
            e.Handled = true;
        }
        #endregion


        #region Navegación inferior de líneas

        /// <summary>Líneas del documento ordenadas (las que no llevan orden propio van las últimas,
        /// en orden de línea).</summary>
        private List<Doc_lineasDto> LineasOrdenadas() =>
            doc.Docs_lineas.OrderBy(l => l.Orden ?? short.MaxValue).ThenBy(l => l.Linea).ToList();

        /// <summary>Sincroniza la lista inferior con las líneas del documento. Por defecto selecciona
        /// la línea activa; conservaSeleccion mantiene la selección de la lista y selecciona además las
        /// líneas indicadas (edición masiva).</summary>
        private void RefrescaNavLineas(bool conservaSeleccion = false)
        {
            if (lstNavLineas == null || doc == null)
                return;
            // Raised while the list is rebuilt so that selection changes caused here can be told
            // apart from the user's; it is reset in finally even if the rebuild throws.
            _navegando = true;
            try
            {
                // A previous selection is kept only when it has more than one line; a single
                // selection falls back to the active line.
                var masivas = conservaSeleccion ? lstNavLineas.SelectedItems.OfType<Doc_lineasDto>().ToList() : null;
                lstNavLineas.ItemsSource = LineasOrdenadas();
                lstNavLineas.UnselectAll();
                if (masivas != null && masivas.Count > 1)
                {
                    // Lines removed from the document meanwhile are not reselected.
                    foreach (var l in masivas.Where(doc.Docs_lineas.Contains))
                        lstNavLineas.SelectedItems.Add(l);
                }
                else
                {
                    lstNavLineas.SelectedItem = _LineaActiva;
                    if (lstNavLineas.SelectedItem != null)
                        lstNavLineas.ScrollIntoView(lstNavLineas.SelectedItem);
                }
            }
            finally { _navegando = false; }
        }

        #endregion
    }
}
