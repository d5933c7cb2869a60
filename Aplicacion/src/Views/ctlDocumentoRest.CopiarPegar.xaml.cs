using BelteFen;
using Aplicacion.Model;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Xml.Linq;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest
    {
        private Doc_lineasDto _anclaNav;
        private Point _inicioArrastreNav;
        private bool _navegando;
        private Doc_lineasDto _pulsadaNav;

        /// <summary>
        /// Copia las líneas indicadas, y, si de las copiadas hay algún
        /// componente de un kit, también éste (en circuito de venta se
        /// pedirán al cabecero los artículos relacionados) [REST-6.2]
        /// </summary>
        private List<Doc_lineasDto> LineasParaCopiar(
            IEnumerable<Doc_lineasDto> seleccion,
            Doc_lineasDto porDefecto)
        {
            if (doc == null) return new List<Doc_lineasDto>();
            var elegidas = new HashSet<Doc_lineasDto>(
                (seleccion ?? Enumerable.Empty<Doc_lineasDto>())
                .Where(l => l != null));
            // The fixed line is used only when nothing is selected, never in addition to the
            // selection.
            if (elegidas.Count == 0 && porDefecto != null) elegidas.Add(porDefecto);
            // The loop runs over a snapshot because the set grows while it runs. Headers and
            // components added here are not walked again, and they need not be, since a header
            // already brings all its components.
            foreach (Doc_lineasDto lin in elegidas.ToList())
            {
                // A component brings in its header, looked up by Linea_kit. Any other line is
                // taken as its own possible header. If the header is missing, the component is
                // copied alone.
                Doc_lineasDto cabecera = lin.EsComponenteKit
                    ? doc.Docs_lineas.FirstOrDefault(k => k.EsCabeceraKit
                        && k.Linea == lin.Linea_kit)
                    : lin;
                if (cabecera != null && cabecera.EsCabeceraKit)
                {
                    elegidas.Add(cabecera);
                    foreach (Doc_lineasDto comp in docModel.ComponentesDe(cabecera))
                        elegidas.Add(comp);
                }
            }
            // The result follows document order, not selection order, and drops lines with no
            // content. So pasting keeps the original relative order.
            return LineasOrdenadas()
                .Where(l => elegidas.Contains(l) && TieneContenido(l)).ToList();
        }

        /// <summary>
        /// Copia las líneas indicadas (las seleccionadas, o la fija si no hay
        /// ninguna), y, si de las copiadas hay algún componente de un kit,
        /// también éste (en circuito de venta se pedirán al cabecero los
        /// artículos relacionados) [REST-6.2]
        /// </summary>
        private void CopiaLineas(IEnumerable<Doc_lineasDto> seleccion, Doc_lineasDto porDefecto)
        {
            if (doc == null) return;
            // Edits still open in the grid are accepted first, so the copy takes the values shown
            // on screen.
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            List<Doc_lineasDto> copia = LineasParaCopiar(seleccion, porDefecto);
            if (copia.Count == 0)
            {
                AvisaMotivoDiferido(
                    "Seleccione las líneas que quiere copiar.", "Copiar líneas");
                return;
            }
            PortapapelesLineas.Copia(copia, Tipo);
            Aplicacion.Mensajes.Dialogos.Ok(copia.Count == 1
                ? "1 línea copiada"
                : string.Format("{0} líneas copiadas", copia.Count));
        }

        /// <summary>
        /// Indica si se puede pegar lo copiado en este documento
        /// </summary>
        private bool PuedePegarLineas(out string motivo)
        {
            motivo = null;
            // The checks are made in this order, so the message shown is the first one that fails.
            // An empty clipboard takes priority over the edit state.
            if (PortapapelesLineas.Vacio)
                motivo = "No hay líneas copiadas: seleccione líneas de un documento y elija «Copiar líneas».";
            else if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.NUEVO
                && ESTADO.Flag != EnumFlagsEstadoMantenimiento.EDITANDO)
                motivo = "Edite el documento para poder pegar líneas.";
            else if (!PortapapelesLineas.MismoCircuito(Tipo))
                motivo = "Solo se pueden pegar líneas entre documentos de venta o entre documentos de compra.";
            else if (!OrdenActivo)
                motivo = "Ordene el grid por la columna Orden para poder pegar líneas.";
            else if (HayFiltroEnLineas())
                motivo = "Quite los filtros del grid de líneas para poder pegar.";
            return motivo == null;
        }

        /// <summary>
        /// Texto de los botones «pegar» según cuántas líneas hay copiadas.
        /// «Pegar» a secas puede hacer pensar que pega la línea que está
        /// seleccionada; el texto indica cuántas líneas se pegan y dónde.
        /// </summary>
        private static string TextoPegar(bool encima)
        {
            int n = PortapapelesLineas.Cantidad;
            if (n == 0) return "Pegar líneas";
            string cuantas = n == 1 ? "1 línea" : string.Format("{0} líneas", n);
            return encima ? "Pegar " + cuantas + " encima"
                          : "Pegar " + cuantas + " al final";
        }

        /// <summary>
        /// Actualiza si los botones de pegar líneas pueden usarse, con un
        /// aviso con el motivo cuando no puede, y el texto del tooltip de
        /// «pegar», que cambia según las líneas que hay copiadas
        /// </summary>
        private void ActualizaPuedeCopiarPegar()
        {
            if (btnPegarLineas == null || _perfil == null) return;
            string motivo;
            bool ok = PuedePegarLineas(out motivo);
            btnPegarLineas.IsEnabled = ok;
            btnPegarLineas.ToolTip = ok
                ? TextoPegar(true) + " de la fila activa (Ctrl+V), o al final si no hay ninguna."
                : motivo;
            if (btnPegarLineasFicha != null)
            {
                btnPegarLineasFicha.IsEnabled = ok;
                btnPegarLineasFicha.ToolTip = ok
                    ? TextoPegar(true) + " de la que se está editando."
                    : motivo;
            }
        }

        private void PortapapelesLineas_Cambiado(object sender, EventArgs e)
        {
            ActualizaPuedeCopiarPegar();
        }

        /// <summary>
        /// Pega las líneas copiadas, esto es, las clona con identidad nueva
        /// en la serie y número del documento en el que se pega.
        /// Se insertan en la posición que indica la línea de referencia
        /// y, sin referencia, al final [REST-6.2]
        /// </summary>
        private void PegaLineas(Doc_lineasDto referencia)
        {
            string motivo;
            if (!PuedePegarLineas(out motivo))
            {
                AvisaMotivoDiferido(motivo, "Pegar líneas");
                return;
            }
            // Open edits are committed before the reference order is read and before the document
            // is renumbered.
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            short? insertarEn = OrdenInsercionDesde(referencia);
            List<Doc_lineasDto> pegadas = PortapapelesLineas.Lineas();
            var porNumero = new Dictionary<short, short>();
            // Numbers are taken consecutively from here for every pasted line, so pasted lines
            // never share a number with each other.
            short siguienteNumero = SiguienteNumeroLinea();
            foreach (Doc_lineasDto lin in pegadas)
            {
                // The old line number is mapped to the new one before the identity changes, so
                // that RemapeaKits can point copied components at their copied kit header. For
                // example, copied lines 5 and 6 pasted when the next free number is 20 map 5→20
                // and 6→21.
                porNumero[lin.Linea] = siguienteNumero;
                DocModel.DaIdentidadNueva(lin, doc.Serie, doc.Numero, siguienteNumero++);
                DocModel.QuitaDocumentoAsociado(lin);
                DocModel.QuitaCantidadesAnuladas(lin);
                // Se quitan los lotes del documento origen
                lin.Docs_lineas_lotes.Clear();
            }
            // The remap runs only after every pasted line has its new number, because a component
            // may come before or after its header in the clipboard.
            DocModel.RemapeaKits(pegadas, porNumero);
            foreach (Doc_lineasDto lin in pegadas)
                docModel.AplicaDocumentoALineaPegada(lin);

            // Las líneas se insertan en el sitio pedido y se renumera el
            // orden de todas las del documento según su posición.
            List<Doc_lineasDto> ordenadas = LineasOrdenadas();
            // The reference Orden is 1-based while the list index is 0-based, so Orden 3 inserts
            // at index 2, putting the pasted lines right above that line. Min clamps a stale or
            // too high Orden to the end, e.g. Orden 40 in a 12-line document inserts at index 12.
            int posicion = insertarEn.HasValue
                ? System.Math.Min(insertarEn.Value - 1, ordenadas.Count)
                : ordenadas.Count;
            ordenadas.InsertRange(posicion, pegadas);
            // Orden is rewritten 1..n over the whole document, so after a paste there are no gaps
            // or repeats, whatever the previous values were.
            short numero = 1;
            foreach (Doc_lineasDto lin in ordenadas)
                lin.Orden = numero++;
            foreach (Doc_lineasDto lin in pegadas)
            {
                // Lines join the document only after Orden is set, so they are never in the
                // document with a clashing order.
                doc.Docs_lineas.Add(lin);
                _lineasAceptadas.Add(lin.Id);
            }

            // Los componentes de kit se recolocan junto a la línea de su kit
            RecolocaComponentesKit();

            foreach (Doc_lineasDto lin in pegadas)
            {
                RecalculaLinea(lin, true, true);
                ApuntaEstadoLinea(lin);
            }
            RecalculaTotalesDoc();
            RefrescaOrdenGrid();
            RefrescaNavLineas(true);
            SeleccionaLineasEnGrid(pegadas);
            Aplicacion.Mensajes.Dialogos.Ok(pegadas.Count == 1
                ? "1 línea pegada"
                : string.Format("{0} líneas pegadas", pegadas.Count));
        }

        // Selecciona (y lleva a la vista) las líneas pegadas para que se vea
        // qué se ha puesto y dónde están
        private void SeleccionaLineasEnGrid(List<Doc_lineasDto> lineas)
        {
            if (lineas.Count == 0) return;
            // Background priority waits for the grid to build records for the newly added items.
            // Before that, GetRecordFromDataItem can return null.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                DataRecord primera = grdLineas.GetRecordFromDataItem(lineas[0], false);
                if (primera != null)
                {
                    grdLineas.BringRecordIntoView(primera);
                    grdLineas.ActiveRecord = primera;
                }
                // The selection is replaced, not extended, so only the pasted lines end up
                // selected.
                grdLineas.SelectedItems.Records.Clear();
                foreach (Doc_lineasDto lin in lineas)
                {
                    DataRecord rec = grdLineas.GetRecordFromDataItem(lin, false);
                    if (rec != null) rec.IsSelected = true;
                }
            }), System.Windows.Threading.DispatcherPriority.Background);
        }

        // Borra varias líneas a la vez, previa confirmación si es más de una
        private bool BorraLineas(List<Doc_lineasDto> lineas)
        {
            // Lines that are null, repeated or no longer in the document are ignored. If exactly
            // one remains, the single-line delete path is used.
            lineas = lineas.Where(l => l != null && doc.Docs_lineas.Contains(l))
                .Distinct().ToList();
            if (lineas.Count == 0) return false;
            if (lineas.Count == 1) return BorraLinea(lineas[0]);

            // Un componente de kit no se borra si no está también
            // seleccionada la línea de su kit
            if (lineas.Any(l => l.EsComponenteKit
                    && !lineas.Any(k => k.EsCabeceraKit && k.Linea == l.Linea_kit)))
            {
                Aplicacion.Mensajes.Dialogos.Aviso(
                    "Entre las líneas seleccionadas hay componentes de un kit "
                        + "sin la línea del kit: los componentes van con su kit. "
                        + "Seleccione la línea del kit y se irán con ella.",
                    "Borrar líneas");
                return false;
            }

            // Los componentes que vinieran sueltos no se borran por separado:
            // van con su kit
            List<Doc_lineasDto> aBorrar = lineas.Where(l => !l.EsComponenteKit).ToList();
            // The count of components is for the confirmation text only. They are removed through
            // QuitaComponentes on their header, never one by one.
            int enKits = aBorrar.Where(l => l.EsCabeceraKit).Sum(l => docModel.ComponentesDe(l).Count);
            string pregunta = enKits > 0
                ? string.Format("¿Borrar las {0} líneas seleccionadas y los {1} componentes de sus kits?",
                    aBorrar.Count, enKits)
                : string.Format("¿Borrar las {0} líneas seleccionadas?", aBorrar.Count);
            if (!Aplicacion.Mensajes.Dialogos.Pregunta(pregunta, "Borrar líneas")) return false;

            foreach (Doc_lineasDto linea in aBorrar)
            {
                if (linea.EsCabeceraKit) docModel.QuitaComponentes(linea);
                doc.Docs_lineas.Remove(linea);
                _lineasAceptadas.Remove(linea.Id);
                // This clears the reference to the line being edited in the grid, so it does not
                // point at a deleted line.
                if (linea == _lineaEnCursoEnGrid) _lineaEnCursoEnGrid = null;
            }
            NormalizaOrden();
            RecalculaTotalesDoc();
            RefrescaOrdenGrid();
            // If the line shown in the form was deleted, the form moves to the first editable
            // line.
            if (_LineaActiva != null && !doc.Docs_lineas.Contains(_LineaActiva))
                MuestraLineaEnFicha(PrimeraLineaEditable());
            else
                RefrescaNavLineas(true);
            return true;
        }

        private void BtnCopiarLineas_Click(object sender, RoutedEventArgs e)
        {
            CopiaLineas(LineasSeleccionadasDelGrid(), LineaActivaDelGrid());
        }

        private void BtnPegarLineas_Click(object sender, RoutedEventArgs e)
        {
            PegaLineas(LineaActivaDelGrid());
        }

        private void BtnInsertarLineaFicha_Click(object sender, RoutedEventArgs e)
        {
            InsertaLineaEnGrid(_LineaActiva);
        }

        private void BtnCopiarLineasFicha_Click(object sender, RoutedEventArgs e)
        {
            CommitEditorConFoco();
            CopiaLineas(SeleccionNavParaCopiar(), _LineaActiva);
        }

        private void BtnPegarLineasFicha_Click(object sender, RoutedEventArgs e)
        {
            // Se comprueba antes de tocar la línea actual: si no se puede
            // pegar (y se avisa), la línea que se esté editando se queda
            // exactamente como estaba, sin cerrarla
            string motivo;
            // The pasting rules are checked before CierraLineaActual, because closing the line
            // would commit it even when the paste is refused.
            if (!PuedePegarLineas(out motivo))
            {
                AvisaMotivoDiferido(motivo, "Pegar líneas");
                return;
            }
            // En la ficha se pega tomando como referencia la línea que se
            // está editando; sin ninguna, al final [REST-6.2]
            CierraLineaActual();
            PegaLineas(_LineaActiva);
            // With nothing being edited, the paste goes at the end, and the form then opens the
            // first editable line.
            if (_LineaActiva == null)
                MuestraLineaEnFicha(PrimeraLineaEditable());
        }

        private void MnuCopiarLineasGrid_Click(object sender, RoutedEventArgs e)
        {
            CopiaLineas(_seleccionAntesDelMenu, _lineaMenuGrid);
        }

        private void MnuPegarLineasGrid_Click(object sender, RoutedEventArgs e)
        {
            // Sobre la fila pulsada con el botón derecho; si el menú se abrió
            // sobre la cabecera o el pie no hay fila y se pega al final
            Doc_lineasDto referencia = _lineaMenuGrid;
            // The right-click row is cleared before pasting, so a later paste from a menu opened
            // without a row does not reuse it.
            _lineaMenuGrid = null;
            PegaLineas(referencia);
        }

        // Modo de edición de líneas: grid editable, o formulario para una
        // línea cada vez.

        private void TglModoGrid_Click(object sender, RoutedEventArgs e)
        {
            CambiaModoEdicionLineas(ficha: false);
        }

        private void TglModoFicha_Click(object sender, RoutedEventArgs e)
        {
            CambiaModoEdicionLineas(ficha: true);
        }

        private void CambiaModoEdicionLineas(bool ficha)
        {
            // Tab index 1 is the form and index 0 is the grid. The preference is saved only when
            // the mode actually changes, but the toggles are always resynchronised.
            bool fichaAhora = TabLineas.SelectedIndex == 1;
            if (ficha != fichaAhora)
            {
                if (ficha)
                {
                    // De grid a ficha: sale de edición y se muestra en la ficha
                    // la línea por la que se estaba (o la que estaba en la ficha,
                    // o la primera editable si no hay ninguna activa en el grid).
                    grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
                    Doc_lineasDto lin = LineaActivaDelGrid();
                    if (lin != null && lin.EsComponenteKit)
                        // Un componente de kit sólo se ve en grid: en ficha se
                        // abre el kit al que pertenece, es donde se edita
                        lin = doc.Docs_lineas.FirstOrDefault(k => k.EsCabeceraKit
                            && k.Linea == lin.Linea_kit);
                    // Fallback order: the grid's active line or its kit header, then the line
                    // already in the form if it is still in the document, then the first editable
                    // line.
                    lin = lin
                        ?? (doc.Docs_lineas.Contains(_LineaActiva) ? _LineaActiva : PrimeraLineaEditable());
                    if (lin != _LineaActiva) MuestraLineaEnFicha(lin);
                    TabLineas.SelectedIndex = 1;
                    if (_LineaActiva != null) EnfocaEntradaLinea();
                }
                else
                {
                    // De ficha a grid: impacta la línea que se estaba editando y
                    // vuelve al grid con el cursor sobre ella
                    CierraLineaActual();
                    TabLineas.SelectedIndex = 0;
                    Doc_lineasDto linea = _LineaActiva;
                    if (linea != null)
                    {
                        // Input priority lets the grid tab be laid out before its record is
                        // activated.
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            DataRecord record = grdLineas.GetRecordFromDataItem(linea, false);
                            if (record != null)
                            {
                                grdLineas.BringRecordIntoView(record);
                                grdLineas.ActiveRecord = record;
                            }
                        }), System.Windows.Threading.DispatcherPriority.Input);
                    }
                }
                // El cambio de modo se guarda como preferencia del usuario
                GuardaPreferenciaModoFicha(ficha);
            }
            SincronizaSelectorModo();
        }

        // Ajusta la marca de los selectores de modo de las dos pestañas
        // según la pestaña seleccionada
        private void SincronizaSelectorModo()
        {
            bool ficha = TabLineas.SelectedIndex == 1;
            if (tglModoGrid != null) tglModoGrid.IsChecked = !ficha;
            if (tglModoFicha != null) tglModoFicha.IsChecked = ficha;
            if (tglModoGridFicha != null) tglModoGridFicha.IsChecked = !ficha;
            if (tglModoFichaFicha != null) tglModoFichaFicha.IsChecked = ficha;
        }

        private void TabLineas_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // El evento también llega de los selectores de dentro:
            // sólo interesa el de las dos solapas de líneas
            if (e.OriginalSource != TabLineas) return;
            SincronizaSelectorModo();
            RefrescaCamposSello();
        }

        // Última vista usada: se guarda por usuario, y abre así en las siguientes
        private static string RutaPreferenciasDocumento()
        {
            // A null user becomes an empty name. Characters not allowed in a file name are
            // replaced with '_', so every user gets a valid file of their own.
            string usuario = OAS.Usuario ?? "";
            foreach (char invalido in Path.GetInvalidFileNameChars())
                usuario = usuario.Replace(invalido, '_');
            return Path.Combine(OAS.RutaDatosAplicacion,
                "Layouts", "ctlDocumentoRest_preferencias_" + usuario + ".xml");
        }

        // true si la última vez se trabajó en ficha
        static bool PreferenciaModoFicha()
        {
            try
            {
                string ruta = RutaPreferenciasDocumento();
                if (!File.Exists(ruta)) return false;
                // A missing file, a missing attribute or any read error counts as grid mode.
                return (string)XDocument.Load(ruta).Root?.Attribute("ModoLineas") == "Ficha";
            }
            catch (Exception) { return false; }
        }

        static void GuardaPreferenciaModoFicha(bool ficha)
        {
            try
            {
                string ruta = RutaPreferenciasDocumento();
                // The Layouts folder is created on first save, because Save does not create
                // directories.
                Directory.CreateDirectory(Path.GetDirectoryName(ruta));
                new XDocument(new XElement("Preferencias",
                    new XAttribute("ModoLineas", ficha ? "Ficha" : "Grid"))).Save(ruta);
            }
            catch (Exception) { /* no se ha podido guardar; la vista siguiente abre por defecto */ }
        }

        // Borra la línea desde el botón de su fila en la lista de la ficha
        private void BtnBorrarLineaNav_Click(object sender, RoutedEventArgs e)
        {
            var b = sender as FrameworkElement;
            Doc_lineasDto lin = b?.DataContext as Doc_lineasDto;
            if (lin == null) return;
            // Si hay varias seleccionadas, el botón de una de ellas borra
            // todas; si no, sólo la suya [REST-6.2]
            var seleccion = lstNavLineas.SelectedItems.OfType<Doc_lineasDto>().ToList();
            // A multi-row delete happens only when the clicked row is part of a selection of two
            // or more lines.
            if (seleccion.Count > 1 && seleccion.Contains(lin))
            {
                BorraLineas(seleccion);
                return;
            }
            // Se recuerda dónde está, por si se borra la que se estaba viendo:
            // tras borrarla se va a otra, y no siempre a la primera
            int posicion = LineasOrdenadas().IndexOf(lin);
            bool ERAACTIVA = lin == _LineaActiva;
            if (!BorraLinea(lin)) return;
            if (ERAACTIVA)
            {
                var cabeceras = LineasOrdenadas().Where(l => !l.EsComponenteKit).ToList();
                Doc_lineasDto enPosicion = LineasOrdenadas()
                    .Skip(System.Math.Max(0, posicion)).FirstOrDefault(l => !l.EsComponenteKit)
                    ?? cabeceras.LastOrDefault();
                MuestraLineaEnFicha(enPosicion);
            }
            else
                RefrescaNavLineas(true);
        }

        // Empieza un posible arrastre de la lista de líneas de la ficha. También
        // puede ser el principio de una selección (ctrl o mayús pulsadas), que
        // no arrastra nada y se resuelve al soltar el botón, así el arrastre y
        // la selección pueden convivir  [REST-6.2]
        private void LstNavLineas_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _pulsadaNav = null;
            Doc_lineasDto lin = ItemDeLista(e.OriginalSource)?.DataContext as Doc_lineasDto;
            // Presses on buttons inside the item are left alone, so the row's delete button still
            // gets its click.
            if (lin == null || EsDentroDeBoton(e.OriginalSource)) return;
            // Se marca como atendido para que la lista no cambie la selección
            // por su cuenta: la selección se resuelve al soltar el botón
            e.Handled = true;
            _inicioArrastreNav = e.GetPosition(lstNavLineas);
            _pulsadaNav = lin;
        }

        private void LstNavLineas_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (_pulsadaNav == null) return;
            // If the button was released outside the list, the pending press is dropped.
            if (e.LeftButton != MouseButtonState.Pressed) { _pulsadaNav = null; return; }
            Point p = e.GetPosition(lstNavLineas);
            // A drag starts only once the mouse has moved past the system drag threshold on either
            // axis.
            if (Math.Abs(p.X - _inicioArrastreNav.X) < SystemParameters.MinimumHorizontalDragDistance &&
                Math.Abs(p.Y - _inicioArrastreNav.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;
            Doc_lineasDto lin = _pulsadaNav;
            // The press is consumed before the drag starts, so the mouse-up after the drop does
            // not also count as a selection click.
            _pulsadaNav = null;
            if (lin.EsComponenteKit)
            {
                // Irían desparejados de su kit: se mueven con la línea del kit
                AvisaMotivoDiferido(
                    "Los componentes van pegados a su kit: mueve la línea del kit.",
                    "Mover línea");
                return;
            }
            try
            {
                DataObject datos = new DataObject(typeof(Doc_lineasDto), lin);
                DragDrop.DoDragDrop(lstNavLineas, datos, DragDropEffects.Move);
            }
            finally { QuitaMarcaDestinoNav(); }
        }

        // Sin arrastre de por medio, el botón de ratón sirve para seleccionar:
        // la línea pulsada pasa a ser la seleccionada (la que se está viendo, y
        // a la que le afectarán copiar y los cambios en bloque) [REST-6.2]
        private void LstNavLineas_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Doc_lineasDto lin = _pulsadaNav;
            _pulsadaNav = null;
            if (lin == null) return;
            e.Handled = true;
            ModifierKeys teclas = Keyboard.Modifiers;
            if ((teclas & ModifierKeys.Shift) != 0)
            {
                // Without an earlier anchor, Shift+click selects only the clicked line. The anchor
                // is not moved, so further Shift+clicks extend from the same place.
                SeleccionaRangoNav(_anclaNav ?? lin, lin);
                return;
            }
            _anclaNav = lin;
            if ((teclas & ModifierKeys.Control) != 0)
            {
                AlternaSeleccionNav(lin);
                return;
            }
            // Sin modificadores se va a la línea pulsada; si ya es la que se
            // está viendo, sólo se refresca la lista
            if (lin == _LineaActiva) RefrescaNavLineas(false);
            else IrALinea(lin);
        }

        // Marca o quita una línea de la selección, sin tocar las que hubiera
        // (el ctrl+clic de toda la vida en las listas)
        private void AlternaSeleccionNav(Doc_lineasDto lin)
        {
            // _navegando is set while the selection is changed from code. The finally resets it
            // even if the change throws.
            _navegando = true;
            try
            {
                if (lstNavLineas.SelectedItems.Contains(lin))
                    lstNavLineas.SelectedItems.Remove(lin);
                else lstNavLineas.SelectedItems.Add(lin);
            }
            finally { _navegando = false; }
        }

        // Selecciona todas las líneas que haya entre desde y hasta
        // (mayús+clic: rangos, el shift de toda la vida)
        private void SeleccionaRangoNav(Doc_lineasDto desde, Doc_lineasDto hasta)
        {
            List<Doc_lineasDto> visibles = (lstNavLineas.ItemsSource as IEnumerable<Doc_lineasDto>)
                ?.ToList() ?? LineasOrdenadas();
            int i = visibles.IndexOf(desde), j = visibles.IndexOf(hasta);
            // If the anchor is no longer in the list, the range shrinks to the clicked line alone.
            if (i < 0) i = j;
            if (j < 0) return;
            _navegando = true;
            try
            {
                lstNavLineas.SelectedItems.Clear();
                for (int n = Math.Min(i, j); n <= Math.Max(i, j); n++)
                    lstNavLineas.SelectedItems.Add(visibles[n]);
            }
            finally { _navegando = false; }
        }

        private static bool EsDentroDeBoton(object origen)
        {
            for (DependencyObject dep = origen as DependencyObject;
                 dep != null;
                 dep = dep is Visual ? VisualTreeHelper.GetParent(dep) : LogicalTreeHelper.GetParent(dep))
            {
                if (dep is ButtonBase) return true;
                // The search stops at the item's own container, so a button outside the row is
                // never matched.
                if (dep is ListBoxItem) return false;
            }
            return false;
        }

        private void LstNavLineas_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            e.UseDefaultCursors = false;
            Mouse.SetCursor(e.Effects == DragDropEffects.None ? Cursors.No : Cursors.SizeNS);
            e.Handled = true;
        }
    }
}
