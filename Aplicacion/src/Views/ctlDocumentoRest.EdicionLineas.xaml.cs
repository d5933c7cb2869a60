/*
 * Handles the editing of document lines in this control. It covers the buttons and grid events for
 * creating, editing and deleting lines, working out a base from a typed VAT amount, and a per-line
 * undo history. A grid cell edit goes through AplicaCambioDeCelda, which reacts to the changed
 * field, recalculates the line, its kit and the totals. RegistraCambioLinea then compares a text
 * snapshot with the last one seen and stacks an undo step. _estadoLineas (last snapshot per line
 * Id) and _pasosDeshacer (steps, capped) are shared by all undo methods. A set of accepted line
 * Ids decides whether the article or the line type can still change.
 */
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using BelteFen;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;


namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        /// <summary>Pasos de deshacer de las líneas que se guardan como máximo.</summary>
        private const int MaxPasosDeshacer = 20;
        /// <summary>
        /// Set while an undo is being applied, so that the edits fired by the restore are not
        /// recorded as new steps. It is cleared only in the deferred callback of
        /// AsientaEstadoLinea.
        /// </summary>
        private bool _deshaciendo;
        /// <summary>
        /// The line the grid cursor is on. When the cursor moves to another line, this one becomes
        /// accepted if it has an Id and content.
        /// </summary>
        private Doc_lineasDto _lineaEnCursoEnGrid;
        /// <summary>
        /// Grid selection captured at mouse-down when the press lands on a button inside the grid.
        /// BtnBorrarLinea_Click consumes it and resets it.
        /// </summary>
        private List<Doc_lineasDto> _seleccionGridAlPulsarPapelera;

        /// <summary>
        /// Puts on the line the unit price whose VAT equals the typed amount. Each guard returns
        /// with a warning before anything is changed: no edit state, text line, VAT-included
        /// tariff, zero VAT rate, any line or document discount, or zero quantity.
        /// </summary>
        private void BtnCalculaBaseDesdeIva_Click(object sender, RoutedEventArgs e)
        {
            var lin = _LineaActiva;
            if (_cargandoDatos || lin == null) return;

            if (!PuedeCrearLineas())
            {
                Dialogos.Aviso("Debe estar creando o editando el documento.", "Calcular base desde el IVA");
                return;
            }
            if (lin.EsTexto)
            {
                Dialogos.Aviso("Es una línea de texto: no lleva importes.", "Calcular base desde el IVA");
                return;
            }
            if (doc.Tarifa_iva_incluido)
            {
                // Con PVP manda el PVP: el importe se reparte por la base. No se puede ir marcha atrás.
                Dialogos.Aviso("El documento va con tarifa IVA incluido: en ese caso el importe se reparte desde el PVP y no se puede calcular la base desde el IVA.", "Calcular base desde el IVA");
                return;
            }
            // A null rate counts as 0 and is refused just below, which also keeps the later
            // division from dividing by zero.
            decimal tipoIva = lin.Valor_iva ?? 0m;
            if (tipoIva == 0m)
            {
                Dialogos.Aviso("La línea no lleva IVA (0 %): no hay base que calcular.", "Calcular base desde el IVA");
                return;
            }
            // The formula below takes the base as plain price times quantity, so any discount is
            // refused rather than worked around.
            if ((lin.Valor_dto1 ?? 0m) != 0m || (lin.Valor_dto2 ?? 0m) != 0m || (lin.Importe_dto1 ?? 0m) != 0m || (lin.Importe_dto2 ?? 0m) != 0m)
            {
                Dialogos.Aviso("La línea lleva descuentos: quítelos para calcular la base desde el IVA.", "Calcular base desde el IVA");
                return;
            }
            if ((doc.Dto_esp ?? 0m) != 0m || (doc.Dto_pp ?? 0m) != 0m)
            {
                Dialogos.Aviso("El documento lleva descuento especial o pronto pago: quítelos para calcular la base desde el IVA.", "Calcular base desde el IVA");
                return;
            }
            decimal cantidad = lin.Cantidad ?? 0m;
            if (cantidad == 0m)
            {
                Dialogos.Aviso("La línea no tiene cantidad.", "Calcular base desde el IVA");
                return;
            }
            // An empty editor reads as 0, which leads to a zero price.
            decimal ivaDeseado = Convert.ToDecimal(dblIvaLineaEditable.Value ?? 0m);

            // Base = ivaDeseado * 100 / tipoIva. Se guarda en el precio por unidad y se recalcula,
            // igual que al teclear el precio a mano.
            decimal base0 = Math.Round(ivaDeseado * 100m / tipoIva, 2, MidpointRounding.AwayFromZero);
            // Example: a typed VAT of 21 at a 21 % rate gives a base of 100.00. With quantity 3
            // the price becomes 33.333333, and 3 × 33.333333 = 99.999999 no longer gives exactly
            // 100.00, which is the case the check below warns about.
            lin.Precio_bruto = Math.Round(base0 / cantidad, 6, MidpointRounding.AwayFromZero);
            // Forcing the amounts makes the line take its amounts from the new price rather than
            // keep the old ones.
            RecalculaLinea(lin, forzarImportes: true, refrescaPesos: false);
            RecalculaTotalesDoc();

            // El precio va por unidad con 6 decimales: con una cantidad mayor que 1 el IVA sale con
            // céntimos de más o de menos y no cuadra con el importe que se ha tecleado. Se avisa en
            // vez de inventarse nada: la salida habitual es poner cantidad 1 y volver a calcular.
            if ((lin.Importe_iva ?? 0m) != ivaDeseado)
            {
                Dialogos.Aviso($"Con la cantidad {cantidad:N2} no se llega exactamente al IVA tecleado: la línea queda con un IVA de {(lin.Importe_iva ?? 0m):N2}. Ponga cantidad 1 y vuelva a calcular.",
                    "Calcular base desde el IVA");
            }
        }
        /// <summary>
        /// Outside the new or editing states the click does nothing, with no message.
        /// </summary>
        private void BtnNuevaLinea_Click(object sender, RoutedEventArgs e)
        {
            if (!PuedeCrearLineas()) return;
            NuevaLineaYEmpiezaAEscribir(null);
        }
        /// <summary>
        /// Only the NUEVO and EDITANDO states allow changes to lines.
        /// </summary>
        private bool PuedeCrearLineas()
        {
            return ESTADO.Flag == EnumFlagsEstadoMantenimiento.NUEVO || ESTADO.Flag == EnumFlagsEstadoMantenimiento.EDITANDO;
        }
        private void BtnEditarLinea_Click(object sender, RoutedEventArgs e)
        {
            // EditarLinea gets null when there is no active record or it is not a data record.
            EditarLinea((grdLineas.ActiveRecord as DataRecord)?.DataItem as Doc_lineasDto);
        }
        private void GrdLineas_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Double-clicks that are not on a row, such as on headers, are left to the grid.
            // Marking the event handled stops the grid from reacting to it as well.
            if (!XamDataGridExtension.EsDobleClicEnFila(e)) return;
            e.Handled = true;
            EditarLinea((grdLineas.ActiveRecord as DataRecord)?.DataItem as Doc_lineasDto);
        }
        /// <summary>
        /// Stores the baseline state of a line only the first time its Id is seen, so later calls
        /// cannot overwrite the state an undo goes back to. Foto is the text fingerprint used for
        /// quick comparison, and Copia is the object used for the restore.
        /// </summary>
        private void ApuntaEstadoLinea(Doc_lineasDto lin)
        {
            if (!DeshacerActivo || lin == null) return;
            // Antes de tocar nada: la imagen de cómo estaba la línea.
            if (!_estadoLineas.ContainsKey(lin.Id))
            {
                _estadoLineas[lin.Id] = new EstadoLinea { Foto = FotoNacimiento(lin), Copia = docModel.CopiaDeLinea(lin) };
            }
        }
        /// <summary>
        /// Deferred to ContextIdle so that it runs after the bindings and recalculations fired by a
        /// restore have settled. Re-basing the snapshot then stops the restored values from
        /// counting as a new change.
        /// </summary>
        private void AsientaEstadoLinea(Doc_lineasDto lin)
        {
            if (!DeshacerActivo) return;

            Dispatcher.BeginInvoke(new Action(() =>
            {
                // If the line was removed in the meantime, no snapshot is kept for it, but undo
                // mode still ends.
                if (lin != null && doc != null && doc.Docs_lineas.Contains(lin))
                {
                    _estadoLineas[lin.Id] = new EstadoLinea { Foto = FotoNacimiento(lin), Copia = docModel.CopiaDeLinea(lin) };
                }
                _deshaciendo = false;
                ActualizaBotonesDeshacer();
            }), System.Windows.Threading.DispatcherPriority.ContextIdle);
        }
        /// <summary>
        /// Stacks a step only when a previous snapshot exists and its fingerprint differs. A line
        /// seen for the first time just gets its baseline. In every case that gets past the guards,
        /// the snapshot is updated to the current state, so the next step compares against this
        /// one.
        /// </summary>
        private void RegistraCambioLinea(Doc_lineasDto lin)
        {
            if (!DeshacerActivo || _deshaciendo || lin == null || doc == null || !doc.Docs_lineas.Contains(lin)) return;

            string foto = FotoNacimiento(lin);

            // Guarda el estado de cuando se vio la línea por última vez. Si en esta salida la línea no ha cambiado, no ha pasado nada.
            if (_estadoLineas.TryGetValue(lin.Id, out EstadoLinea antes))
            {
                if (antes.Foto == foto) return;

                _pasosDeshacer.Add(new PasoDeshacer
                {
                    Linea = lin,
                    Antes = antes.Copia,
                    Que = QueHaCambiado(antes.Copia, lin)
                });
                // Keeps at most 20 steps. The 21st added drops the oldest at index 0.
                if (_pasosDeshacer.Count > MaxPasosDeshacer) _pasosDeshacer.RemoveAt(0);
            }

            _estadoLineas[lin.Id] = new EstadoLinea { Foto = foto, Copia = docModel.CopiaDeLinea(lin) };
            ActualizaBotonesDeshacer();
        }
        /// <summary>
        /// Serialises both copies with the same options and walks _camposDeshacer in order. Each
        /// entry pairs a property name with a label, and the label of the first property whose JSON
        /// differs is returned. A property missing on both sides compares as equal. "datos" covers
        /// a change in fields not listed.
        /// </summary>
        private static string QueHaCambiado(Doc_lineasDto antes, Doc_lineasDto ahora)
        {
            var a = System.Text.Json.JsonSerializer.SerializeToNode(antes, _opcionesFotoLinea);
            var b = System.Text.Json.JsonSerializer.SerializeToNode(ahora, _opcionesFotoLinea);

            foreach (var campo in _camposDeshacer)
            {
                if (a?[campo[0]]?.ToJsonString() != b?[campo[0]]?.ToJsonString()) return campo[1];
            }
            return "datos";
        }
        /// <summary>
        /// Forgets both the steps and the baselines, so the next change of any line only sets a new
        /// baseline.
        /// </summary>
        private void VaciaDeshacer()
        {
            _pasosDeshacer.Clear();
            _estadoLineas.Clear();
            ActualizaBotonesDeshacer();
        }
        /// <summary>
        /// Also removes the steps whose line has left the document, such as deleted lines, so the
        /// last step always refers to a line that still exists. Callers such as
        /// ActualizaBotonesDeshacer therefore prune the list as a side effect.
        /// </summary>
        private PasoDeshacer SiguientePasoDeshacer()
        {
            if (doc == null) return null;

            _pasosDeshacer.RemoveAll(p => !doc.Docs_lineas.Contains(p.Linea));
            return _pasosDeshacer.LastOrDefault();
        }
        private static string TextoDeshacer(PasoDeshacer paso)
        {
            return paso != null ? $"Deshacer: {paso.Que}" : "No hay nada que deshacer en esta línea";
        }
        /// <summary>
        /// Undoes the most recent step across all lines, not only the line on screen.
        /// </summary>
        private void Deshacer()
        {
            // Commits the focused editor and the grid edit first, so a half-typed value reaches
            // the line before it is compared.
            CommitEditorConFoco();
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            // Lo que hubiera a medias en la línea que se está viendo se guarda primero como un paso más, por si el que se deshace no es éste.
            RegistraCambioLinea(TabLineas.SelectedIndex == 1 ? _LineaActiva : LineaActivaDelGrid());

            PasoDeshacer paso = SiguientePasoDeshacer();
            if (paso == null) return;

            // The step is removed before the restore, so the same change cannot be undone twice.
            _pasosDeshacer.Remove(paso);
            // Set before restoring, so that the change events raised by RestauraLinea and the
            // recalculation are ignored by RegistraCambioLinea.
            _deshaciendo = true;

            Doc_lineasDto lin = paso.Linea;
            docModel.RestauraLinea(lin, paso.Antes);

            // Recalculates without forcing amounts, then re-syncs the kit and the totals from the
            // restored line.
            RecalculaLinea(lin, false, false);
            SincronizaKitDeLinea(lin);
            RecalculaTotalesDoc();

            // Tab index 1 is the line form. Any other tab means the grid is showing.
            if (TabLineas.SelectedIndex == 1)
            {
                // The form is rebound if the restored line is the one shown. Otherwise that line
                // is shown, unless it is a kit component.
                if (lin == _LineaActiva) SetContextLinea();
                else if (!lin.EsComponenteKit) MuestraLineaEnFicha(lin);
                RefrescaNavLineas(false);
            }
            else
            {
                // In the grid, the restored record is scrolled into view and activated. Nothing
                // happens if it is not found.
                var rec = grdLineas.GetRecordFromDataItem(lin, false);
                if (rec != null)
                {
                    grdLineas.BringRecordIntoView(rec);
                    grdLineas.ActiveRecord = rec;
                }
            }

            // Sets the new baseline and clears _deshaciendo once the UI is idle.
            AsientaEstadoLinea(lin);
        }
        private void BtnDeshacer_Click(object sender, RoutedEventArgs e)
        {
            Deshacer();
        }
        /// <summary>
        /// Both undo buttons share one state. They are hidden when undo is off, enabled only while
        /// a step remains, and their tooltip names the field that would be undone. Either button
        /// may be null and is then skipped.
        /// </summary>
        private void ActualizaBotonesDeshacer()
        {
            var paso = SiguientePasoDeshacer();
            string texto = TextoDeshacer(paso);

            foreach (var boton in new[] { btnDeshacerLinea, btnDeshacerGrid })
            {
                if (boton == null) continue;
                boton.Visibility = DeshacerActivo ? Visibility.Visible : Visibility.Collapsed;
                boton.IsEnabled = paso != null;
                boton.ToolTip = texto;
            }
        }
        /// <summary>
        /// Runs on every left press and first clears any earlier capture, so an old selection is
        /// never reused. It walks up from the clicked element, through visual parents or logical
        /// parents for non-visual elements, until it reaches the grid. If a button was passed on
        /// the way, the grid selection is captured before the click can change it.
        /// </summary>
        private void UserControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _seleccionGridAlPulsarPapelera = null;
            var origen = e.OriginalSource as DependencyObject;
            bool botonPapelera = false;
            for (DependencyObject cursor = origen; cursor != null; cursor = cursor is Visual ? VisualTreeHelper.GetParent(cursor) : LogicalTreeHelper.GetParent(cursor))
            {
                if (cursor is ButtonBase) botonPapelera = true;
                if (cursor == grdLineas)
                {
                    if (botonPapelera) _seleccionGridAlPulsarPapelera = LineasSeleccionadasDelGrid();
                    break;
                }
            }
        }
        /// <summary>
        /// Example: with three rows selected, pressing the bin on one of them deletes all three.
        /// Pressing it on an unselected row, or with a single row selected, deletes only that row.
        /// </summary>
        private void BtnBorrarLinea_Click(object sender, RoutedEventArgs e)
        {
            var lin = DataItemDesdeBoton(sender) as Doc_lineasDto;
            var seleccion = _seleccionGridAlPulsarPapelera;
            _seleccionGridAlPulsarPapelera = null;
            if (lin != null && seleccion != null && seleccion.Count > 1 && seleccion.Contains(lin))
            {
                BorraLineas(seleccion);
                return;
            }
            BorraLinea(lin);
        }
        /// <summary>
        /// Returns true only when the line is actually deleted. Kit components are refused, because
        /// they go only with their kit line.
        /// </summary>
        private bool BorraLinea(Doc_lineasDto lin)
        {
            if (lin == null) return false;

            if (lin.EsComponenteKit)
            {
                Dialogos.Aviso($"Los componentes van con su kit: borra la línea del kit ({lin.Linea_kit}) y se irán con ella.", "Borrar línea");
                return false;
            }

            string mensaje = string.IsNullOrEmpty(lin.Fk_articulo)
                ? $"¿Borrar la línea {lin.Linea}?"
                : $"¿Borrar la línea {lin.Linea} ({lin.Fk_articulo} - {lin.Articulo_descripcion})?";

            // For a kit header the question grows: "¿Borrar la línea 4?" becomes "¿Borrar la línea
            // 4 y sus 2 componentes?".
            int componentes = lin.EsCabeceraKit ? docModel.ComponentesDe(lin).Count : 0;
            if (componentes > 0) mensaje = mensaje.TrimEnd('?') + $" y sus {componentes} componentes?";

            if (!Dialogos.Pregunta(mensaje, "Borrar línea")) return false;

            // The components are removed before the header. NormalizaOrden then renumbers the
            // remaining lines before the totals are recalculated.
            if (componentes > 0) docModel.QuitaComponentes(lin);
            doc.Docs_lineas.Remove(lin);
            NormalizaOrden();
            RecalculaTotalesDoc();
            return true;
        }
        /// <summary>
        /// A warehouse that is not valid for the document's centre is cleared before the change is
        /// applied. The change is applied before it is recorded, so the undo snapshot holds the
        /// recalculated values.
        /// </summary>
        private void GrdLineas_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            var lin = e.Cell.Record?.DataItem as Doc_lineasDto;
            if (lin != null && e.Cell.Field.Name == nameof(Doc_lineasDto.Almacen_unico) && !AlmacenDelCentroDoc(lin.Almacen_unico, $"Línea {lin.Linea}"))
            {
                lin.Almacen_unico = null;
            }
            AplicaCambioDeCelda(lin, e.Cell.Field.Name);
            RegistraCambioLinea(lin);
        }
        /// <summary>
        /// Marks every current line as accepted and forgets the line in progress, so no earlier
        /// cursor position can accept a line again.
        /// </summary>
        private void MarcaTodasLasLineasComoAceptadas()
        {
            _lineasAceptadas.Clear();
            _lineaEnCursoEnGrid = null;
            foreach (Doc_lineasDto lin in doc.Docs_lineas) _lineasAceptadas.Add(lin.Id);
        }
        private bool LineaAceptada(Doc_lineasDto lin)
        {
            return lin != null && _lineasAceptadas.Contains(lin.Id);
        }
        /// <summary>
        /// A line becomes accepted only when the cursor leaves it, and only if it has a non-empty
        /// Id and content. The line just entered is not accepted yet.
        /// </summary>
        private void MarcaLineaEnCursoEnGrid(Doc_lineasDto lin)
        {
            if (lin == null || _lineaEnCursoEnGrid == lin) return;

            if (_lineaEnCursoEnGrid != null && _lineaEnCursoEnGrid.Id != Guid.Empty && TieneContenido(_lineaEnCursoEnGrid))
            {
                _lineasAceptadas.Add(_lineaEnCursoEnGrid.Id);
            }
            _lineaEnCursoEnGrid = lin;
        }
        /// <summary>
        /// The checks run in order. A fixed article always blocks the change. A line not yet
        /// accepted is free to change. An accepted line depends on the general parameter. motivo is
        /// left null when the change is allowed or the line is null.
        /// </summary>
        private bool PuedeCambiarArticulo(Doc_lineasDto lin, out string motivo)
        {
            motivo = null;
            if (lin == null) return false;

            if (ArticuloFijado(lin))
            {
                motivo = "En este documento el artículo es el genérico de Parámetros generales y no se cambia: el concepto del gasto se escribe en la descripción de la línea.";
                return false;
            }
            if (!LineaAceptada(lin)) return true;
            if (!Globales.Extensores.ToBool(OAS.ParametrosGenerales.Permitir_cambiar_articulo_lineas_guardadas))
            {
                motivo = $"El artículo de la línea {lin.Linea} no se puede cambiar porque la línea ya está hecha: borre la línea y vuelva a crearla." +
                    "\n\nSi esta empresa necesita cambiarlo, se habilita en Parámetros generales - General III - Validaciones.";
                return false;
            }
            return true;
        }
        private bool ArticuloFijado(Doc_lineasDto lin)
        {
            // A profile with no ArticuloFijo delegate, or one that returns an empty value, does
            // not fix the article.
            return lin != null && !string.IsNullOrEmpty(lin.Fk_articulo) && !string.IsNullOrEmpty(_perfil.ArticuloFijo?.Invoke());
        }
        /// <summary>
        /// The line type can only change before the line is accepted.
        /// </summary>
        private bool PuedeCambiarTipoLinea(Doc_lineasDto lin)
        {
            return lin != null && !LineaAceptada(lin);
        }
        private string MotivoTipoLineaFijo(Doc_lineasDto lin)
        {
            return $"La línea {lin.Linea} ya está hecha: el tipo de línea es el que se eligió al crearla. Borre la línea y vuelva a crearla si quiere cambiarlo.";
        }
        /// <summary>
        /// Posted to the dispatcher, so the message appears after the current input event has
        /// finished.
        /// </summary>
        private void AvisaMotivoDiferido(string texto, string titulo)
        {
            Dispatcher.BeginInvoke(new Action(() => Dialogos.Aviso(texto, titulo)));
        }
        private void UCArticulo_CodigoBloqueadoIntentoCambio(object sender, EventArgs e)
        {
            if (!PuedeCambiarArticulo(_LineaActiva, out string motivo)) AvisaMotivoDiferido(motivo, "Artículo de la línea");
        }
        private void AplicaBloqueoArticuloYTipo()
        {
            // Both locks follow the same rules as the checks above, applied to the active line.
            if (UCArticulo != null) UCArticulo.CodigoReadOnly = !PuedeCambiarArticulo(_LineaActiva, out _);
            if (cboTipoLinea != null) cboTipoLinea.IsEnabled = PuedeCambiarTipoLinea(_LineaActiva);
        }
        /// <summary>
        /// Resolves a typed article code and loads its data into the line. A "*" prefix is first
        /// looked up as the person's own reference. The article must then exist and be active for
        /// this profile's direction. Accepted lines ask for confirmation before docModel applies
        /// the change, and the quantity may then be rebuilt from packages.
        /// </summary>
        private Resultado CargaArticuloEnLinea(Doc_lineasDto lin, bool recalcQuantity = true)
        {
            Resultado r = Resultado.Nada();

            // Length above 1 leaves a bare "*" to AplicaCambioDeCelda, which turns it into a text
            // line. Example: "*AB 7" looks up reference "AB 7".
            if (lin.Fk_articulo.Length > 1 && lin.Fk_articulo.StartsWith("*"))
            {
                string refPersona = lin.Fk_articulo.Substring(1).Trim();

                if (!doc.Codigo_persona.HasValue()) return r.Error($"Para buscar el artículo por la referencia \"{refPersona}\" el documento tiene que tener la persona puesta.");

                var crea = OAS.Uow.Articulos_referencia_persona.GetCreadorFiltres();
                crea.NewParameter(nameof(Articulos_referencia_personaDto.Fk_persona), doc.Codigo_persona);
                crea.NewParameter(nameof(Articulos_referencia_personaDto.Ref_articulo_persona), refPersona);

                Articulos_referencia_personaDto art = OAS.Uow.Articulos_referencia_persona.GetAll(crea).FirstOrDefault();
                if (art == null) return r.Error($"La persona {doc.Codigo_persona} no tiene ningún artículo con la referencia \"{refPersona}\".");

                lin.Fk_articulo = art.Fk_articulo;
                // If the reference resolves to the article already loaded, the line is left as it
                // is.
                if (lin.ArticuloEty != null && lin.ArticuloEty.Codigo == lin.Fk_articulo) return r;
            }

            if (!OAS.ExisteArticuloLocalOEnServidor(lin.Fk_articulo)) return r.Error($"El artículo \"{lin.Fk_articulo}\" no existe.");

            ArticulosNombreDto artN = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
            bool entrada = _perfil.EstadoArticulos == TiposEstadosConsultaArticulosEnum.ActivosParaEntradas;

            // Estado 3 is refused in both directions. Estado 1 is refused for entry profiles and
            // Estado 2 for the others. The refused code is replaced by the one already loaded.
            if (artN != null && (artN.Estado == 3 || artN.Estado == (byte)(entrada ? 1 : 2)))
            {
                lin.Fk_articulo = lin.ArticuloEty?.Codigo;
                return r.Error($"El artículo {artN.Codigo} - {artN.Descripcion} está inactivo para {(entrada ? "entradas" : "salidas")}.");
            }

            if (LineaAceptada(lin))
            {
                // Declining keeps the old article code and returns an empty result with no error.
                if (lin.Id_doc_asociado.HasValue && lin.ArticuloEty != null && lin.ArticuloEty.Codigo != lin.Fk_articulo)
                {
                    if (!Dialogos.Pregunta($"La línea {lin.Linea} está asociada al documento {lin.Tipo_doc_asociado} {lin.Serie_doc_asociado}/{lin.Numero_doc_asociado}.\n\nSi cambia el artículo, ese documento no cuadrará. Recomendamos corregir el documento asociado.\n\n¿Continuar con el cambio de artículo?", "Línea asociada a otro documento"))
                    {
                        lin.Fk_articulo = lin.ArticuloEty.Codigo;
                        return r;
                    }
                }
            }

            // True when the user answers NO, which keeps the line's price, discounts and account.
            bool pidenldnodatosArticulo = false;
            if (LineaAceptada(lin))
            {
                pidenldnodatosArticulo = !Dialogos.Pregunta(
                    $"La línea {lin.Linea} pasa del artículo {lin.ArticuloEty?.Codigo} - {lin.ArticuloEty?.Descripcion} al {lin.Fk_articulo}.\n\n" +
                    "¿Buscar los datos del artículo nuevo?\n\n" +
                    "SÍ: se limpian precio, descuentos y cuenta contable y se vuelven a buscar los del artículo nuevo.\n" +
                    "NO: se mantienen el precio, los descuentos y la cuenta contable que ya tiene la línea.\n\n" +
                    "La descripción pasa a ser la del artículo nuevo en los dos casos. Si la línea tiene bultos y el artículo nuevo tiene cantidad por bulto, la cantidad se recalcula en los dos casos.",
                    "Cambio de artículo");
            }

            // Read before docModel changes the line. Quantity is rebuilt when the line had
            // packages before or now has no quantity. The tariff is refreshed only when the
            // article data was fetched again.
            decimal bultosAntes = lin.Bultos ?? 0m;
            Resultado r2 = docModel.CambioArticuloEnLineaExistente(lin, pidenldnodatosArticulo);
            if (recalcQuantity && r2.Ok)
            {
                if (bultosAntes > 0m || (lin.Cantidad ?? 0m) == 0m)
                {
                    RecalcQuantityFromBultos(lin, !pidenldnodatosArticulo);
                }
            }
            return r.Agrega(r2);
        }
        /// <summary>
        /// Example: 12 per package × 3 packages gives a quantity of 36. Nothing changes when either
        /// value is zero or negative.
        /// </summary>
        private void RecalcQuantityFromBultos(Doc_lineasDto lin, bool refreshTarifa = true)
        {
            decimal cantidadPorBulto = lin.ArticuloEty?.Cantidad_por_bulto ?? 0m;
            if (cantidadPorBulto <= 0m || (lin.Bultos ?? 0m) <= 0m) return;

            lin.Cantidad = cantidadPorBulto * (lin.Bultos ?? 0m);
            if (refreshTarifa) docModel.RefrescaTarifaPorCantidad(lin);
        }
        /// <summary>
        /// Only the fields in the switch get special handling. Every change then gets a
        /// recalculation, where amounts and weights are forced only for fields in
        /// CamposQueMuevenImportes and CamposQueMuevenPesos. The method does nothing while data is
        /// loading.
        /// </summary>
        private void AplicaCambioDeCelda(Doc_lineasDto lin, string campo)
        {
            if (lin == null || _cargandoDatos) return;

            switch (campo)
            {
                case nameof(Doc_lineasDto.Tipo_linea):
                    if (lin.EsTexto)
                    {
                        lin.ConvierteEnTexto();
                        if (string.IsNullOrEmpty(lin.Observaciones)) PideTextoLinea(lin);
                    }
                    else
                    {
                        lin.ConvierteEnProducto();
                    }
                    break;
                case nameof(Doc_lineasDto.Orden):
                    MueveLineaAOrden(lin, lin.Orden ?? 0);
                    break;
                case nameof(Doc_lineasDto.Fk_articulo):
                    // A lone "*" turns the line into text and asks for its text. Other codes are
                    // loaded only when they differ from the loaded article, so an unchanged code
                    // is not fetched again.
                    if (lin.Fk_articulo == "*")
                    {
                        lin.ConvierteEnTexto();
                        PideTextoLinea(lin);
                    }
                    else if (!string.IsNullOrEmpty(lin.Fk_articulo) && (lin.ArticuloEty == null || lin.ArticuloEty.Codigo != lin.Fk_articulo))
                    {
                        Dialogos.Mostrar(CargaArticuloEnLinea(lin));
                    }
                    break;
                case nameof(Doc_lineasDto.Bultos):
                    RecalcQuantityFromBultos(lin);
                    break;
                case nameof(Doc_lineasDto.Cantidad):
                    // The reverse of the package rule: 36 ÷ 12 gives 3 packages, but 40 ÷ 12
                    // leaves a fractional number of packages.
                    decimal cantidadPorBulto = lin.ArticuloEty?.Cantidad_por_bulto ?? 0m;
                    if (cantidadPorBulto > 0m)
                    {
                        lin.Bultos = lin.Cantidad / cantidadPorBulto;
                    }
                    docModel.RefrescaTarifaPorCantidad(lin);
                    break;
                case nameof(Doc_lineasDto.Precio_neto):
                    // The net price typed in the grid is copied into the gross price.
                    lin.Precio_bruto = lin.Precio_neto;
                    break;
                case nameof(Doc_lineasDto.Fk_cuenta_contable):
                    // A blank account is stored as null. An account that does not exist is cleared
                    // after the error message, and only a valid one gets the split template.
                    if (string.IsNullOrWhiteSpace(lin.Fk_cuenta_contable))
                    {
                        lin.Fk_cuenta_contable = null;
                    }
                    else if (!OAS.ExisteCuentaContable(lin.Fk_cuenta_contable))
                    {
                        Dialogos.Error($"La cuenta contable {lin.Fk_cuenta_contable} no existe. Pulse F12 para buscarla.");
                        lin.Fk_cuenta_contable = null;
                    }
                    else
                    {
                        AplicaPlantillaRepartos(lin);
                    }
                    break;
            }

            RecalculaLinea(lin, forzarImportes: CamposQueMuevenImportes.Contains(campo), refrescaPesos: CamposQueMuevenPesos.Contains(campo));

            SincronizaKitDeLinea(lin);
            RecalculaTotalesDoc();
        }
        /// <summary>
        /// Brings kit components in line with the line's article. Text lines, components and lines
        /// with no article are skipped.
        /// </summary>
        private void SincronizaKitDeLinea(Doc_lineasDto lin)
        {
            if (lin == null || lin.EsTexto || lin.EsComponenteKit || string.IsNullOrEmpty(lin.Fk_articulo)) return;

            if (!DocModel.EsArticuloKit(lin.Fk_articulo))
            {
                // When a former kit header gets an article that is not a kit, its components are
                // removed and its kit fields are cleared.
                if (!lin.EsCabeceraKit) return;
                docModel.QuitaComponentes(lin);
                lin.Fk_articulo_kit = null;
                lin.Linea_kit = null;
                lin.No_inventariable = false;
                lin.AplicaNoInventariableDeFicha(null);
                lin.NotificaCambioKit();
                return;
            }

            // Each component returned is recalculated with forced amounts and weights. The lines
            // are reordered only when there are components.
            var componentes = docModel.SincronizaKit(lin, _perfil.ExplotaKits);
            foreach (Doc_lineasDto comp in componentes) RecalculaLinea(comp, forzarImportes: true, refrescaPesos: true);
            if (componentes.Any())
            {
                RecolocaComponentesKit();
                RefrescaOrdenGrid();
            }
        }
    }
}
