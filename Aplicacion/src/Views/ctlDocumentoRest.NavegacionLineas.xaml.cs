using Aplicacion.Controls;
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using GlobalesClientes;
using Microsoft.Web.WebView2.Core;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

using System.Windows.Threading;
using BelteFen;
using Microsoft.Identity.Client;
using RestSharp;
using System.Text.Json;
using Microsoft.Web.WebView2.Wpf;
using Colors = System.Windows.Media.Colors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Interaction logic for ctlDocumentoRest.xaml
    /// </summary>
    public partial class ctlDocumentoRest : UserControl,IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento,IFirmar, IFirmarDigitalmente,IMailing,IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        private Doc_lineasDto _lineaActivaGrid;
        private Doc_lineasDto _lineaMenuGrid;
        private Doc_lineasDto _lineaMenuNav;
        private ContextMenu _menuSoloInsertar;
        private MenuItem _mnuCopiarLineasGrid;
        private MenuItem _mnuDeshacerLineaGrid;
        private MenuItem _mnuInsertarLineaGrid;
        private MenuItem _mnuPegarLineasGrid;
        private Separator _sepInsertarLineaGrid;

        // Cerrar una línea: se confirma lo escrito en la celda, se recalcula
        // la línea, se sincroniza su kit y, si han cambiado los importes,
        // se recalculan los totales del documento.
        private void CierraLineaActual()
        {
            // Returns when there is no active line or it no longer belongs to the document, so a
            // line removed meanwhile is never recalculated or marked accepted.
            if (_LineaActiva == null || !doc.Docs_lineas.Contains(_LineaActiva)) return;
            // The calculation inputs are captured before the pending editor value is committed, so
            // the comparison on the recalculation call detects whether that commit changed
            // anything that feeds the line's amounts.
            var calculable = EntradasImportes(_LineaActiva);
            CommitEditorConFoco();
            // The document-wide amount signature is taken after the commit but before
            // recalculation, so only changes produced by recalculating and syncing the kit trigger
            // a document totals pass.
            var antes = FirmaImportesDocumento();
            // The second argument is true only when committing the editor changed one of the
            // calculation inputs.
            RecalculaLinea(_LineaActiva, EntradasImportes(_LineaActiva) != calculable, false);
            SincronizaKitDeLinea(_LineaActiva);
            // Una línea con contenido que se cierra queda aceptada.
            if (TieneContenido(_LineaActiva) && !EsLineaVacia(_LineaActiva))
                _lineasAceptadas.Add(_LineaActiva.Id);
            // Article and type locking is applied after the line may have been accepted, since
            // acceptance is decided in the step just above.
            AplicaBloqueoArticuloYTipo();
            // Document totals are recalculated only when the line count or any summed amount
            // differs, which skips the cost when closing a line that left the amounts as they
            // were.
            if (FirmaImportesDocumento() != antes) RecalculaTotalesDoc();
        }

        // Todo lo que entra en el cálculo de la línea.
        private static string EntradasImportes(Doc_lineasDto lin) => string.Join("|",
            lin.Tipo_linea, lin.Fk_articulo, lin.Bultos, lin.Cantidad, lin.Precio_bruto, lin.PVP,
            lin.Valor_dto1, lin.Valor_dto2, lin.Tipo_calculo_dto1, lin.Tipo_calculo_dto2,
            lin.Aplicacion_dto2, lin.Codigo_iva, lin.Valor_iva, lin.Valor_recargo, lin.Valor_irpf);

        /// <summary>
        /// Signature of the document amounts: line count plus the sums of base, VAT, surcharge,
        /// IRPF, line total and the per-line tax totals, with null amounts counted as zero. For
        /// example, 3 lines with bases 10, 20 and null give a base sum of 30.
        /// </summary>
        private string FirmaImportesDocumento() => string.Join("|",
            doc.Docs_lineas.Count,
            doc.Docs_lineas.Sum(l => l.Importe_base ?? 0M),
            doc.Docs_lineas.Sum(l => l.Importe_iva ?? 0M),
            doc.Docs_lineas.Sum(l => l.Importe_recargo ?? 0M),
            doc.Docs_lineas.Sum(l => l.Importe_irpf ?? 0M),
            doc.Docs_lineas.Sum(l => l.Importe_total_linea ?? 0M),
            doc.Docs_lineas.Sum(l => l.Docs_lineas_impuestos.Sum(i => i.Importe_total ?? 0M)));

        // Campo al que está enlazado el valor del editor.
        private static string CampoDelEditor(object editor)
        {
            // Returns null for anything that is not a DependencyObject, and also when the editor
            // has no binding on its Value property.
            var dep = editor as DependencyObject;
            if (dep == null) return null;
            var b = BindingOperations.GetBindingExpression(dep, Infragistics.Windows.Editors.ValueEditor.ValueProperty);
            return b?.ParentBinding?.Path?.Path;
        }

        // ── Navegación Primera/Última/Anterior/Siguiente ─────────────
        // Edita la línea elegida por EditarLinea.
        private void IrALinea(Doc_lineasDto destino)
        {
            // Moving to the line already being edited, or to nothing, does nothing.
            if (destino == null || destino == _LineaActiva) return;
            EditarLinea(destino);
        }

        private void BtnNavPrimera_Click(object sender, RoutedEventArgs e) => IrALinea(LineasOrdenadas().FirstOrDefault());
        private void BtnNavUltima_Click(object sender, RoutedEventArgs e) => IrALinea(LineasOrdenadas().LastOrDefault());

        private void BtnNavAnterior_Click(object sender, RoutedEventArgs e)
        {
            var l = LineasOrdenadas();
            int i = l.IndexOf(_LineaActiva);
            // With no active line, Previous treats the position as one past the end, so it goes to
            // the last line. With an empty list nothing happens.
            if (i < 0) i = l.Count;   // sin línea seleccionada: por el final
            IrALinea(i > 0 ? l[i - 1] : null);
        }
        private void BtnNavSiguiente_Click(object sender, RoutedEventArgs e)
        {
            var l = LineasOrdenadas();
            int i = l.IndexOf(_LineaActiva);
            // With no active line, IndexOf gives -1, so Next goes to the first line. On the last
            // line it does nothing.
            IrALinea(i + 1 < l.Count ? l[i + 1] : null);
        }

        // Panel lateral de navegación: colapsar/mostrar del todo.
        // Se recuerda el ancho al ocultarlo para volverlo a abrir igual.
        private void TglNavLineas_Checked(object sender, RoutedEventArgs e)
        {
            if (colNavLineas == null || splNavLineas == null) return;
            colNavLineas.Width = _anchoNavLineas;
            splNavLineas.Visibility = Visibility.Visible;
        }
        private void TglNavLineas_Unchecked(object sender, RoutedEventArgs e)
        {
            if (colNavLineas == null || splNavLineas == null) return;
            // The width is remembered only when it is above zero, so a panel already collapsed
            // does not overwrite the saved width with 0.
            if (colNavLineas.Width.Value > 0) _anchoNavLineas = colNavLineas.Width;
            colNavLineas.Width = new GridLength(0);
            splNavLineas.Visibility = Visibility.Collapsed;
        }

        private void LstNavLineas_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes made while navigating in code are ignored, so selecting a line
            // here does not loop back into navigation.
            if (_navegando) return;
            // Multi-selection is left for copying; navigation only follows a single selected row.
            if (lstNavLineas.SelectedItems.Count != 1) return;
            IrALinea(lstNavLineas.SelectedItem as Doc_lineasDto);
        }

        // Orden para una línea nueva insertada encima de la referencia. Si la
        // referencia es una componente de kit se ancla en su cabecera.
        private short? OrdenInsercionDesde(Doc_lineasDto referencia)
        {
            if (referencia == null) return null;
            // A kit component is replaced by the header whose Linea matches its Linea_kit, so the
            // new line goes above the whole kit. If no header is found, the component itself is
            // used.
            if (referencia.EsComponenteKit)
                referencia = doc.Docs_lineas.FirstOrDefault(l => l.EsCabeceraKit
                    && l.Linea == referencia.Linea_kit) ?? referencia;
            int i = LineasOrdenadas().IndexOf(referencia);
            // The order is 1-based: the reference at index 0 gives order 1. Null means the
            // reference is not in the ordered list.
            return i >= 0 ? (short?)(i + 1) : null;
        }

        // Solo se puede insertar con el documento editable, el grid ordenado
        // por la columna Orden y sin filtros en el grid de líneas.
        private bool PuedeInsertarLinea(out string motivo)
        {
            motivo = null;
            if (!PuedeCrearLineas()) motivo = "Edite el documento para poder insertar líneas.";
            else if (!OrdenActivo) motivo = "Ordene el grid por la columna Orden para poder insertar líneas.";
            else if (HayFiltroEnLineas()) motivo = "Quite los filtros del grid de líneas para poder insertar.";
            return motivo == null;
        }

        // Hay filtro si algún filtro de registros del primer layout trae
        // alguna condición.
        private bool HayFiltroEnLineas()
        {
            var fl = grdLineas.FieldLayouts;
            var layout = fl.Count > 0 ? fl[0] : null;
            // Only the first field layout is checked. With no layouts, it counts as unfiltered.
            return layout != null && layout.RecordFilters.Any(f => f.Conditions.Count > 0);
        }

        private void ActualizaPuedeInsertarLinea()
        {
            if (btnInsertarLinea == null) return;
            string motivo;
            bool activo = PuedeInsertarLinea(out motivo);
            btnInsertarLinea.IsEnabled = activo;
            btnInsertarLinea.ToolTip = activo
                ? "Inserta una línea en blanco encima de la seleccionada (Ctrl+Insert): esa y las siguientes bajan un puesto."
                : motivo;
            if (btnInsertarLineaFicha != null)
            {
                btnInsertarLineaFicha.IsEnabled = activo;
                btnInsertarLineaFicha.ToolTip = activo
                    ? "Inserta una línea en blanco encima de la que se está editando: esa y las siguientes bajan un puesto."
                    : motivo;
            }
            // Copy and paste availability is refreshed on every call, so the two states stay in
            // step.
            ActualizaPuedeCopiarPegar();
        }

        // Filtro cambiado: se recalcula la disponibilidad de Insertar.
        private void GrdLineas_RecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            ActualizaPuedeInsertarLinea();
        }

        private Doc_lineasDto LineaActivaDelGrid()
        {
            return (grdLineas.ActiveRecord as DataRecord)?.DataItem as Doc_lineasDto;
        }

        private void BtnInsertarLinea_Click(object sender, RoutedEventArgs e)
        {
            InsertaLineaEnGrid(LineaActivaDelGrid());
        }

        // Inserta una línea nueva encima de la referencia, si está permitido;
        // si no, se avisa del motivo.
        private void InsertaLineaEnGrid(Doc_lineasDto referencia)
        {
            string motivo;
            if (!PuedeInsertarLinea(out motivo)) { AvisaMotivoDiferido(motivo, "Insertar línea"); return; }
            NuevaLineaYEmpiezaAEscribir(referencia);
        }
        private void EmpiezaEdicionEnArticulo(Func<DataRecord> fila)
        {
            // Deferred at Input priority so the new record exists in the grid and the current
            // input has been handled before focusing and starting the edit.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                var rec = fila();
                if (rec == null) return;
                grdLineas.Focus();
                grdLineas.BringRecordIntoView(rec);
                grdLineas.ActiveRecord = rec;
                var dto = rec.DataItem as Doc_lineasDto;
                // When the article is fixed, editing starts in the net price cell instead of the
                // article cell.
                string campo = ArticuloFijado(dto) ? "Precio_neto" : "Fk_articulo";
                var field = rec.FieldLayout.Fields.FirstOrDefault(f => f.Name == campo);
                if (field == null) return;
                grdLineas.ActiveCell = rec.Cells[field];
                grdLineas.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }), DispatcherPriority.Input);
        }

        private void GrdLineas_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            var lin = (e.Record as DataRecord)?.DataItem as Doc_lineasDto;
            // Reactivating the same line keeps its undo history.
            if (lin == _lineaActivaGrid) return;
            // Cambio de línea: el deshacer se vacía.
            VaciaDeshacer();
            _lineaActivaGrid = lin;
            ApuntaEstadoLinea(lin);
            AsientaEstadoLinea(lin);
        }

        private void GrdLineas_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Las opciones propias del menú se crean la primera vez.
            if (_mnuInsertarLineaGrid == null)
            {
                _mnuInsertarLineaGrid = new MenuItem { Header = "Insertar línea encima" };
                // The tooltip must show while the item is disabled, because it carries the reason
                // insertion is unavailable.
                ToolTipService.SetShowOnDisabled(_mnuInsertarLineaGrid, true);
                _mnuInsertarLineaGrid.Click += MnuInsertarLineaGrid_Click;
                _mnuCopiarLineasGrid = new MenuItem { Header = "Copiar líneas" };
                _mnuCopiarLineasGrid.Click += MnuCopiarLineasGrid_Click;
                _mnuPegarLineasGrid = new MenuItem { Header = "Pegar líneas" };
                ToolTipService.SetShowOnDisabled(_mnuPegarLineasGrid, true);
                _mnuPegarLineasGrid.Click += MnuPegarLineasGrid_Click;
                _mnuDeshacerLineaGrid = new MenuItem();
                _mnuDeshacerLineaGrid.Click += (s, a) => Deshacer();
                _sepInsertarLineaGrid = new Separator();
            }
            var nuestros = new FrameworkElement[]
                { _mnuInsertarLineaGrid, _mnuCopiarLineasGrid, _mnuPegarLineasGrid, _mnuDeshacerLineaGrid, _sepInsertarLineaGrid };

            // Sobre una fila de datos se toma su línea; fuera de cualquier
            // registro o cabecera se trata como zona libre.
            var origen = e.OriginalSource as DependencyObject;
            var pres = Infragistics.Windows.Utilities.GetAncestorFromType(origen, typeof(DataRecordPresenter), true) as DataRecordPresenter;
            var registro = pres?.Record as DataRecord;
            _lineaMenuGrid = registro?.DataItem as Doc_lineasDto;
            bool zonaLibre = registro == null
                && Infragistics.Windows.Utilities.GetAncestorFromType(origen, typeof(RecordPresenter), true) == null
                && Infragistics.Windows.Utilities.GetAncestorFromType(origen, typeof(LabelPresenter), true) == null;
            var menu = grdLineas.ContextMenu;
            // A click on a header or presenter that is not a data row hides these options. The
            // grid menu is also removed when none of its items are left visible, so an empty menu
            // does not open.
            if (_lineaMenuGrid == null && !zonaLibre)
            {
                // Cabeceras y demás zonas: las opciones propias no se muestran.
                foreach (var n in nuestros) n.Visibility = Visibility.Collapsed;
                if (menu != null && !menu.Items.OfType<MenuItem>().Any(m => m.Visibility == Visibility.Visible))
                    grdLineas.ContextMenu = null;
                return;
            }
            // The grid has no menu of its own, so a reusable menu holding only these options is
            // installed.
            if (menu == null)
            {
                if (_menuSoloInsertar == null) _menuSoloInsertar = new ContextMenu();
                menu = _menuSoloInsertar;
                grdLineas.ContextMenu = menu;
            }
            // The items are re-parented only when they are in a different menu, being detached
            // first, since an element can belong to a single parent.
            if (_mnuInsertarLineaGrid.Parent != menu)
            {
                foreach (var n in nuestros) (n.Parent as ItemsControl)?.Items.Remove(n);
                for (int i = 0; i < nuestros.Length; i++) menu.Items.Insert(i, nuestros[i]);
            }
            string motivo;
            bool insertable = PuedeInsertarLinea(out motivo);
            // In the free zone there is no line to insert above, so only Paste and Undo can
            // appear.
            _mnuInsertarLineaGrid.Visibility = _lineaMenuGrid != null ? Visibility.Visible : Visibility.Collapsed;
            _mnuInsertarLineaGrid.IsEnabled = insertable;
            _mnuInsertarLineaGrid.ToolTip = motivo;
            // Copying acts on the selection captured before the right click, falling back to the
            // clicked line.
            var copiar = LineasParaCopiar(_seleccionAntesDelMenu, _lineaMenuGrid);
            _mnuCopiarLineasGrid.Visibility = _lineaMenuGrid != null ? Visibility.Visible : Visibility.Collapsed;
            _mnuCopiarLineasGrid.Header = copiar.Count > 1 ? $"Copiar {copiar.Count} líneas" : "Copiar línea";
            string motivoPegar;
            bool pegable = PuedePegarLineas(out motivoPegar);
            // Siempre visible para poder mostrar por qué no se puede pegar.
            _mnuPegarLineasGrid.Visibility = Visibility.Visible;
            _mnuPegarLineasGrid.IsEnabled = pegable;
            _mnuPegarLineasGrid.Header = TextoPegar(_lineaMenuGrid != null);
            _mnuPegarLineasGrid.ToolTip = motivoPegar;
            var paso = SiguientePasoDeshacer();
            _mnuDeshacerLineaGrid.Visibility = DeshacerActivo ? Visibility.Visible : Visibility.Collapsed;
            _mnuDeshacerLineaGrid.IsEnabled = paso != null;
            _mnuDeshacerLineaGrid.Header = TextoDeshacer(paso);
            // The separator is shown only when some other visible menu item exists to separate
            // from.
            _sepInsertarLineaGrid.Visibility = menu.Items.OfType<MenuItem>()
                .Any(m => !nuestros.Contains(m) && m.Visibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed;
        }

        private void MnuInsertarLineaGrid_Click(object sender, RoutedEventArgs e)
        {
            var clienteMenu = _lineaMenuGrid;  // la línea de la celda donde se abrió el menú
            // The clicked line is cleared before acting, so a stale line cannot be reused by a
            // later click.
            _lineaMenuGrid = null;
            if (clienteMenu == null) return;
            InsertaLineaEnGrid(clienteMenu);
        }

        private static ListBoxItem ItemDeLista(object origen)
        {
            var d = origen as DependencyObject;
            while (d != null && !(d is ListBoxItem))
                d = d is Visual ? VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d);
            return d as ListBoxItem;
        }

        // Se apunta la línea sobre la que se pulsa con el botón derecho en el
        // panel de navegación, antes de que se abra el menú.
        private void LstNavLineas_PreviewMouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            _lineaMenuNav = ItemDeLista(e.OriginalSource)?.DataContext as Doc_lineasDto;
            // Marking the event handled stops the button press from changing the list selection,
            // so a multi-row selection survives for Copy.
            e.Handled = true;
        }

        private void LstNavLineas_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var pulsada = _lineaMenuNav != null;
            mnuInsertarLineaNav.Visibility = pulsada ? Visibility.Visible : Visibility.Collapsed;
            mnuCopiarLineasNav.Visibility = pulsada ? Visibility.Visible : Visibility.Collapsed;
            if (pulsada)
            {
                var n = LineasParaCopiar(SeleccionNavParaCopiar(), _lineaMenuNav).Count;
                mnuCopiarLineasNav.Header = n > 1 ? $"Copiar {n} líneas" : "Copiar línea";
            }
            // Pegar se muestra deshabilitado con su motivo en lugar de ocultarlo.
            string motivoPegar;
            bool pegable = PuedePegarLineas(out motivoPegar);
            mnuPegarLineasNav.IsEnabled = pegable;
            mnuPegarLineasNav.Header = TextoPegar(pulsada);
            mnuPegarLineasNav.ToolTip = motivoPegar;
        }

        // Selección de filas del panel para copiar; con 0 o 1 fila
        // seleccionada, nulo.
        private List<Doc_lineasDto> SeleccionNavParaCopiar()
        {
            var sel = lstNavLineas.SelectedItems.OfType<Doc_lineasDto>().ToList();
            return sel.Count > 1 ? sel : null;
        }
        private void MnuCopiarLineasNav_Click(object sender, RoutedEventArgs e)
        {
            var clienteMenu = _lineaMenuNav;  // la fila sobre la que se abrió el menú
            _lineaMenuNav = null;
            if (clienteMenu != null) CopiaLineas(SeleccionNavParaCopiar(), clienteMenu);
        }
        private void MnuPegarLineasNav_Click(object sender, RoutedEventArgs e)
        {
            var clienteMenu = _lineaMenuNav;  // la línea de la fila sobre la que se abrió el menú
            _lineaMenuNav = null;
            string motivo;
            if (!PuedePegarLineas(out motivo)) { AvisaMotivoDiferido(motivo, "Pegar líneas"); return; }
            // Closing the current line first keeps its pending edits, so pasting does not lose
            // them.
            CierraLineaActual();           // lo del recuadro queda guardado antes de pegar
            PegaLineas(clienteMenu);
            // When there was no active line, as in an empty document, the first editable line is
            // opened in the edit panel after pasting.
            if (_LineaActiva == null)  // documento vacío: pasar al panel de edición
                MuestraLineaEnFicha(PrimeraLineaEditable());
        }

        private void MnuInsertarLineaNav_Click(object sender, RoutedEventArgs e)
        {
            var clienteMenu = _lineaMenuNav;  // la fila sobre la que se abrió el menú
            _lineaMenuNav = null;
            if (clienteMenu == null) return;
            InsertaLineaEnGrid(clienteMenu);
        }

        // Se guardan las líneas seleccionadas antes del clic derecho, que son
        // sobre las que actúa el menú.
        private void ApuntaSeleccionAntesDelMenu(object sender, MouseButtonEventArgs e)
        {
            // Captured on button down, before the click can change the grid selection.
            _seleccionAntesDelMenu = doc == null
                ? new List<Doc_lineasDto>()
                : LineasSeleccionadasDelGrid();
        }
        private List<Doc_lineasDto> LineasSeleccionadasDelGrid()
        {
            var sel = grdLineas.SelectedItems;
            // Both whole records and records of selected cells are gathered, so selecting cells
            // counts as selecting their lines. Lines that are not in the document are dropped, and
            // duplicates are removed.
            if (sel == null || doc == null) return new List<Doc_lineasDto>();
            // Registros y celdas seleccionados; solo cuentan las líneas del documento.
            return (sel.Records?.OfType<DataRecord>() ?? Enumerable.Empty<DataRecord>())
                .Concat(sel.Cells?.OfType<Cell>().Select(c => c.Record).OfType<DataRecord>() ?? Enumerable.Empty<DataRecord>())
                .Select(r => r.DataItem as Doc_lineasDto)
                .Where(l => l != null && doc.Docs_lineas.Contains(l))
                .Distinct().ToList();
        }
    }
}
