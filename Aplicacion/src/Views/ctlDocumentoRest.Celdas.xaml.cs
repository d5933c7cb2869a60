/*
 * Handles the document-line grid and the side panels of the document view: which cells may be
 * edited, keyboard shortcuts, F12 lookups, the "no validar estoc" checkbox, and manual due dates
 * and payment methods. Edit-start and key handlers run the permission checks
 * (PuedeCambiarArticulo, PuedeCambiarTipoLinea, PuedeCrearLineas) before acting. Each F12 lookup
 * commits the pending cell edit, opens a frmConsulta dialog, pumps UI events, writes the chosen
 * values into the line's DTO and moves to the next cell. The checkbox handlers share
 * _autorizacionNoValidarEstoc and the _cambiandoMarcaNoValidarEstoc guard, so a checkbox change
 * made from code does not ask for authorization again.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using BelteFen;
using Aplicacion.Model;
using Globales;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest
    {
        /// <summary>
        /// Authorization returned by MarcaNoValidarEstocUI.Autoriza when the box is checked; set to
        /// null on uncheck or when the user refuses.
        /// </summary>
        private string _autorizacionNoValidarEstoc;
        /// <summary>
        /// Reentrancy guard: true only while PosaMarcaNoValidarEstocSinAviso is changing IsChecked,
        /// so ChkNoValidarEstoc_Checked skips the authorization request.
        /// </summary>
        private bool _cambiandoMarcaNoValidarEstoc;

        /// <summary>
        /// Renumbers Orden from 1 so each kit header is followed by its own components. Example:
        /// A(1), header K(2), B(3), K's components c1(5) and c2(6) become A=1, K=2, c1=3, c2=4,
        /// B=5.
        /// </summary>
        void RecolocaComponentesKit()
        {
            // With no kit components the existing Orden values are left exactly as they are.
            if (!doc.Docs_lineas.Any(l => l.EsComponenteKit)) return;

            short orden = 1;

            // Non-component lines in current order; a null Orden sorts last via short.MaxValue,
            // and ties are broken by Linea.
            foreach (var l in doc.Docs_lineas.Where(l => !l.EsComponenteKit).OrderBy(l => l.Orden ?? short.MaxValue).ThenBy(l => l.Linea).ToList())
            {
                l.Orden = orden++;

                if (!l.EsCabeceraKit) continue;

                // Components are matched to the header through Linea_kit == Linea and keep their
                // relative order.
                foreach (var x in doc.Docs_lineas.Where(x => x.EsComponenteKit && x.Linea_kit == l.Linea).OrderBy(x => x.Orden ?? short.MaxValue).ThenBy(x => x.Linea).ToList())
                    x.Orden = orden++;
            }

            // Components whose header is not among the lines get the highest numbers, after every
            // other line.
            foreach (var c in doc.Docs_lineas.Where(x => x.EsComponenteKit && !doc.Docs_lineas.Any(k => k.EsCabeceraKit && k.Linea == x.Linea_kit)).OrderBy(x => x.Orden ?? short.MaxValue).ToList())
                c.Orden = orden++;
        }
        #region "XamDataGrid"
        #region "Líneas"
        /// <summary>
        /// Cancels the edit according to the field and the kind of line. The checks run in order
        /// and the first failing one cancels.
        /// </summary>
        private void GrdLineas_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            #region "Permiso para modificar la línea en curso"
            var l = e.Cell.Record?.DataItem as Doc_lineasDto;
            if (l == null)
                return;

            // The line is marked as current before any check, so it is marked even when the edit
            // is then cancelled.
            MarcaLineaEnCursoEnGrid(l);

            // If the user does not accept losing the VAT balancing, no field can be edited.
            if (!ConfirmaPerderCuadreIvas())
            {
                e.Cancel = true;
                return;
            }

            string campo = e.Cell.Field.Name;

            if (campo == "Tipo_linea" && !PuedeCambiarTipoLinea(l))
            {
                e.Cancel = true;
                return;
            }

            if (campo == "Fk_articulo" && !PuedeCambiarArticulo(l, out _))
            {
                e.Cancel = true;
                return;
            }

            // On a text line only Observaciones, Tipo_linea and Orden stay editable.
            if (l.EsTexto && campo != "Observaciones" && campo != "Tipo_linea" && campo != "Orden")
            {
                //una línea de texto no lleva datos de artículo
                e.Cancel = true;
                return;
            }

            // && binds tighter than ||. With a VAT-included tariff, Precio_neto is locked and PVP
            // is editable; otherwise PVP is locked and Precio_neto is editable.
            if (campo == "Precio_neto" && doc.Tarifa_iva_incluido || campo == "PVP" && !doc.Tarifa_iva_incluido)
            {
                e.Cancel = true;
                return;
            }

            // Kit components only allow Observaciones and the single lot and warehouse fields.
            if (l.EsComponenteKit && campo != "Observaciones" && campo != "Lote_unico" && campo != "Almacen_unico")
            {
                //un componente de kit lleva sus datos fijados por el cabecera de kit
                e.Cancel = true;
                return;
            }

            if (campo == "Lote_unico" || campo == "Almacen_unico")
            {
                // The single lot and warehouse columns only describe lines with one lot, so they
                // are locked when the line has several.
                if (l.Tiene_multiples_lotes)
                {
                    e.Cancel = true;
                    return;
                }
            }
            #endregion
        }

        /// <summary>
        /// Shortcut handler. Checks run in this order, and the first that applies sets Handled and
        /// returns. Keys that match none of them fall through to OAS.IntroEnDataGrid.
        /// </summary>
        private void GrdLineas_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            #region "Línea nueva"
            if (e.Key == System.Windows.Input.Key.Insert && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
            {
                e.Handled = true;
                InsertaLineaEnGrid(LineaActivaDelGrid());
                return;
            }
            #endregion

            #region "Copiar y pegar líneas"
            if (e.Key == System.Windows.Input.Key.C || e.Key == System.Windows.Input.Key.V)
            {
                // Only outside cell edit mode, so Ctrl+C/Ctrl+V inside an editor keep their normal
                // text behaviour.
                if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control && grdLineas.ActiveCell?.IsInEditMode != true)
                {
                    e.Handled = true;

                    if (e.Key == System.Windows.Input.Key.C)
                        CopiaLineas(LineasSeleccionadasDelGrid(), LineaActivaDelGrid());
                    else
                        PegaLineas(LineaActivaDelGrid());
                    return;
                }
            }
            #endregion

            #region "Borrar líneas"
            // Plain Delete outside edit mode deletes the selected lines. With nothing selected the
            // key is not handled here and continues down the chain.
            if (e.Key == System.Windows.Input.Key.Delete && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None && grdLineas.ActiveCell?.IsInEditMode != true)
            {
                var seleccionadas = LineasSeleccionadasDelGrid();

                if (seleccionadas.Count > 0)
                {
                    e.Handled = true;
                    BorraLineas(seleccionadas);
                    return;
                }
            }
            #endregion

            #region "Línea nueva al final tras Intro o Tab"
            //Intro editando una celda, o Tab en la última celda, de la ÚLTIMA línea crean una nueva al final
            if ((e.Key == System.Windows.Input.Key.Return || e.Key == System.Windows.Input.Key.Tab)
                && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
            {
                var lin = LineaActivaDelGrid();
                var celda = grdLineas.ActiveCell;

                // Return counts only while a cell is being edited; Tab counts only on the last
                // visible field of the row.
                bool ultimaCelda = e.Key == System.Windows.Input.Key.Return ? (celda?.IsInEditMode == true) : EsLaUltimaCelda(celda);

                // The new line is created only from the last visible line and only if both
                // creation checks pass; the refusal reason is discarded.
                if (lin != null && EsLaUltimaLineaDelGrid(lin) && ultimaCelda && PuedeCrearLineas() && PuedeInsertarLinea(out _))
                {
                    e.Handled = true;
                    NuevaLineaYEmpiezaAEscribir(null);
                    return;
                }
            }
            #endregion

            #region "Avisos por celda fijada"
            //Los Picker de artículo y de tipo de línea no cambian de dato por letras: en una celda
            //fijada las ignoran sin más y el usuario se queda sin saber por qué
            if (OAS.EsTeclaDeEscritura(e))
                AvisaSiLaCeldaEstaFijada();
            #endregion

            OAS.IntroEnDataGrid(grdLineas, e);
        }

        /// <summary>
        /// Compares by reference against the data item of the last visible DataRecord, so rows that
        /// are hidden or filtered out are ignored.
        /// </summary>
        private bool EsLaUltimaLineaDelGrid(Doc_lineasDto lin)
        {
            if (lin == null)
                return false;

            var ultima = grdLineas.Records.OfType<DataRecord>().Where(r => r.VisibilityResolved == Visibility.Visible).LastOrDefault()?.DataItem;

            return ultima == lin;
        }

        private static bool EsLaUltimaCelda(Cell celda)
        {
            if (celda?.Field == null)
                return false;

            // Last visible field by layout position: highest column and, within it, the highest
            // row. This copes with field layouts that span several rows.
            var ultima = celda.Field.Owner.Fields.Where(f => f.VisibilityResolved == Visibility.Visible).OrderBy(f => f.ActualPosition.Column).ThenBy(f => f.ActualPosition.Row).LastOrDefault();

            return ultima == celda.Field;
        }

        /// <summary>
        /// Only the article and line-type cells warn, and only when their field cannot be changed
        /// on this line.
        /// </summary>
        private void AvisaSiLaCeldaEstaFijada()
        {
            var lin = grdLineas.ActiveCell?.Record?.DataItem as Doc_lineasDto;
            if (lin == null)
                return;

            string motivo;

            switch (grdLineas.ActiveCell?.Field?.Name)
            {
                case "Fk_articulo" when !PuedeCambiarArticulo(lin, out motivo):
                    AvisaMotivoDiferido(motivo, "Artículo de la línea");
                    break;
                case "Tipo_linea" when !PuedeCambiarTipoLinea(lin):
                    AvisaMotivoDiferido(MotivoTipoLineaFijo(lin), "Tipo de línea");
                    break;
            }
        }
        #endregion

        #region "Vencimientos y formas de pago"
        /// <summary>
        /// F12 on the due-date grid's fk_forma_pago cell wins first. Otherwise the field of the
        /// lines grid's active cell picks the lookup. Any other field returns without setting
        /// Handled, so F12 keeps its default behaviour there.
        /// </summary>
        private void UserControl_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.F12)
                return;

            if (grdVencimientos.IsKeyboardFocusWithin && grdVencimientos.ActiveCell?.Field?.Name == "fk_forma_pago")
            {
                ConsultaFormaPagoVencimiento();
                e.Handled = true;
                return;
            }

            if (!grdLineas.IsKeyboardFocusWithin)
                return;

            switch (grdLineas.ActiveCell?.Field?.Name)
            {
                case "Fk_articulo": ConsultaArticuloEnCelda(); break;
                case "Almacen_unico": ConsultaAlmacenEnCelda(); break;
                case "Lote_unico": ConsultaLoteEnCelda(); break;
                case "Fk_cuenta_contable": ConsultaCuentaContableEnCelda(); break;
                default: return;
            }

            e.Handled = true;
        }

        private void ConsultaFormaPagoVencimiento()
        {
            var v = grdVencimientos.ActiveCell?.Record?.DataItem as Doc_vencimientosDto;
            if (v == null)
                return;

            // Commits any pending edit in the due-date grid before the dialog opens.
            grdVencimientos.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            frmConsulta oConsulta = new frmConsulta();
            var valores = oConsulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Código", "Descripción" }, "Formas_de_pago", "");

            // Lets the UI process pending messages after the modal dialog closes.
            Globales.Funciones.DoEvents();

            // A null or empty result, or an empty first value (the code), means nothing was chosen
            // and the due date stays as it was.
            if (valores == null || !valores.Any() || string.IsNullOrEmpty(valores[0]))
                return;

            // The code is converted to int, so a non-numeric code throws here.
            v.fk_forma_pago = Convert.ToInt32(valores[0]);
            RefrescaEstadoVencimientos();
        }

        private void ConsultaCuentaContableEnCelda()
        {
            var l = grdLineas.ActiveCell?.Record?.DataItem as Doc_lineasDto;
            // Text lines and kit components get no ledger account.
            if (l == null || l.EsTexto || l.EsComponenteKit)
                return;

            //Terminar la edición de la celda activa aceptando sus cambios
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            frmConsulta oConsulta = new frmConsulta();
            var valores = oConsulta.consulta(new string[] { "Codigo", "Descripcion" }, new string[] { "Código", "Descripción" }, "Asientos_cuentas_contables", "");

            Globales.Funciones.DoEvents();

            if (valores == null || !valores.Any() || string.IsNullOrEmpty(valores[0]))
                return;

            l.Fk_cuenta_contable = valores[0];

            // The distribution template is applied after the account is set, and the change is
            // registered only after that.
            AplicaPlantillaRepartos(l);

            RegistraCambioLinea(l);

            SaltaACeldaSiguiente();
        }

        private void ConsultaAlmacenEnCelda()
        {
            var l = grdLineas.ActiveCell?.Record?.DataItem as Doc_lineasDto;
            if (l == null)
                return;

            if (l.Tiene_multiples_lotes)
            {
                Mensajes.Dialogos.Error("La línea tiene varios lotes: gestiónalos en la ficha de línea.");
                return;
            }

            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            frmConsulta oConsulta = new frmConsulta();

            // Hides warehouses whose state is BAJA, counting a NULL state as 0. When the document
            // has a centre, only that centre's warehouses are listed; for example, Fk_centro 3
            // appends " AND Fk_centro=3".
            string filtro = $"AND ISNULL(Estado_almacen,0)<>{(byte)Constantes.ESTADO_ALMACEN.BAJA}";

            if (doc.Fk_centro > 0)
                filtro += $" AND Fk_centro={doc.Fk_centro}";

            var valores = oConsulta.consulta(new string[] { "Codigo", "Descripcion", "Capacidad" }, new string[] { "Código", "Nombre", "Capacidad" }, "Almacenes", filtro);

            Globales.Funciones.DoEvents();

            if (valores == null || !valores.Any() || string.IsNullOrEmpty(valores[0]))
                return;

            l.Almacen_unico = valores[0];
            //Tras elegir un almacén explícito la línea deja de tener lotes automáticos.
            _lotesAutomaticos.Remove(l.Id);
            // Re-syncs the single-lot quantity with the line after the warehouse changes.
            l.SincronizaCantidadLoteUnico();

            // Checks the line again for incidences now that its warehouse has changed.
            Aplicacion.Model.IncidenciasLinea.Revisa(l, Tipo);

            SaltaACeldaSiguiente();
        }

        /// <summary>
        /// Comprueba que el almacén es del centro del documento; si no, lo avisa y devuelve false.
        /// </summary>
        private bool AlmacenDelCentroDoc(string almacen, string referencia)
        {
            // A null message means the warehouse is accepted; otherwise the message is shown and
            // false is returned.
            string warning = OAS.ErrorAlmacenCentro(almacen, doc?.Fk_centro, referencia);

            if (warning == null)
                return true;

            Mensajes.Dialogos.Aviso(warning, "Almacén de otro centro");
            return false;
        }

        private void SaltaACeldaSiguiente()
        {
            // Pumps pending UI events first, then moves as Tab would and opens the editor in the
            // new cell.
            Globales.Funciones.DoEvents();
            grdLineas.ExecuteCommand(DataPresenterCommands.CellNextByTab);
            grdLineas.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        private void ConsultaLoteEnCelda()
        {
            var l = grdLineas.ActiveCell?.Record?.DataItem as Doc_lineasDto;
            if (l == null)
                return;

            if (l.Tiene_multiples_lotes)
            {
                Mensajes.Dialogos.Error("La línea tiene varios lotes: gestiónalos en la ficha de línea.");
                return;
            }

            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            // Document types without their own series use the purchase delivery-note series for
            // the lot lookup.
            var tsLote = DocModel.GetTipoSerie(Tipo) ?? TipoSerie.SERIE_ALBARAN_COMPRA;
            frmConsulta oConsulta = new frmConsulta();

            // The lot lookup is filtered by the line's current warehouse and article, the
            // document's centre and the current user.
            var valores = oConsulta.ConsultaLoteTemporal(tsLote, OAS.Usuari.Id_usuario, l.Almacen_unico, l.Fk_articulo, doc.Fk_centro, true);

            Globales.Funciones.DoEvents();

            // The result is read by position: index 1 must not be empty, index 3 is taken as the
            // warehouse and index 5 as the lot.
            if (valores == null || !valores.Any() || string.IsNullOrEmpty(valores[1]))
                return;

            // A lot in another centre's warehouse is rejected and the line is left unchanged.
            if (!AlmacenDelCentroDoc(valores[3], $"Línea {l.Linea}"))
                return;

            l.Almacen_unico = valores[3];
            l.Lote_unico = valores[5];
            _lotesAutomaticos.Remove(l.Id);
            l.SincronizaCantidadLoteUnico();

            Aplicacion.Model.IncidenciasLinea.Revisa(l, Tipo);

            SaltaACeldaSiguiente();
        }

        private void ConsultaArticuloEnCelda()
        {
            var l = grdLineas.ActiveCell?.Record?.DataItem as Doc_lineasDto;
            if (l == null)
                return;

            MarcaLineaEnCursoEnGrid(l);

            // The permission is checked before edit mode ends; if it fails, the reason is reported
            // and the cell edit stays open.
            if (!PuedeCambiarArticulo(l, out string motivoFijado))
            {
                AvisaMotivoDiferido(motivoFijado, "Artículo de la línea");
                return;
            }

            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);

            frmConsulta oConsulta = new frmConsulta();

            // Purchase profiles list articles active for entries; other profiles list articles
            // active for outgoing stock.
            var valores = oConsulta.ConsultaArticulos(_perfil.EsCompra ? TiposEstadosConsultaArticulosEnum.ActivosParaEntradas : TiposEstadosConsultaArticulosEnum.ActivosParaSalidas, false, false, null);

            Globales.Funciones.DoEvents();

            if (valores == null || !valores.Any() || string.IsNullOrEmpty(valores[0]))
                return;

            //Cargar el artículo en la línea y mostrarle al usuario el resultado.
            l.Fk_articulo = valores[0];

            Aplicacion.Mensajes.Resultado resultado = Aplicacion.Mensajes.Resultado.Nada();

            // The article data is reloaded only when the chosen code differs from the article
            // already loaded.
            if (l.ArticuloEty?.Codigo != l.Fk_articulo)
                resultado = CargaArticuloEnLinea(l, true);

            //Se recalcula siempre tras la consulta, se haya cargado o no el artículo.
            RecalculaLinea(l, true, true);
            RecalculaTotalesDoc();

            // Shows the load result. When the article did not change, this is the empty Nada
            // result.
            Aplicacion.Mensajes.Dialogos.Mostrar(resultado);

            SaltaACeldaSiguiente();
        }
        #endregion
        #endregion
        #region "Checkboxes"
        /// <summary>
        /// Indica si el documento se guarda sin validar estoc: la casilla está visible, el perfil
        /// del documento tiene el campo y la marca es efectiva.
        /// </summary>
        private bool MarcaNoValidarEstoc
        {
            get
            {
                // All three must hold: the control exists, the profile has the field, and the
                // checkbox state counts as effective.
                return uDocumento_NoValidarEstoc != null && _perfil.Tiene(CamposDoc.NoValidarEstoc)
                    && MarcaNoValidarEstocUI.Efectivo(chkNoValidarEstoc.IsChecked);
            }
        }

        /// <summary>El usuario actual puede autorizarla (Supervisor o Administrador).</summary>
        private static bool EsSupervisorOAdministrador()
        {
            // Checks the Supervisor and Administrador flags of the current user.
            return OAS.Usuari.Supervisor || OAS.Usuari.Administrador;
        }

        /// <summary>Restablece la marca a su estado inicial y su autorización a la inicial.</summary>
        private void RestableceMarcaNoValidarEstoc()
        {
            // Without the checkbox control there is nothing to reset, and the authorization is
            // left untouched too.
            if (chkNoValidarEstoc == null)
                return;
            // Uses the silent setter so resetting does not ask for authorization.
            PosaMarcaNoValidarEstocSinAviso(MarcaNoValidarEstocUI.PorDefecto);
            _autorizacionNoValidarEstoc = MarcaNoValidarEstocUI.AutorizacionInicial;
        }

        /// <summary>Posa la marca sin disparar su lógica de autorización.</summary>
        private void PosaMarcaNoValidarEstocSinAviso(bool valor)
        {
            _cambiandoMarcaNoValidarEstoc = true;
            try
            {
                chkNoValidarEstoc.IsChecked = valor;
            }
            finally
            {
                // Reset in finally so the guard never stays set if the assignment throws.
                _cambiandoMarcaNoValidarEstoc = false;
            }
        }

        /// <summary>
        /// Al marcar "Sin validar estoc" se pide la autorización; si no se obtiene, la marca se quita.
        /// </summary>
        private void ChkNoValidarEstoc_Checked(object sender, RoutedEventArgs e)
        {
            // Ignores changes made while data is loading or while the checkbox is being set from
            // code.
            if (_cargandoDatos || _cambiandoMarcaNoValidarEstoc)
                return;

            _autorizacionNoValidarEstoc = MarcaNoValidarEstocUI.Autoriza();

            // A refused authorization unchecks the box silently; the Unchecked handler then clears
            // the authorization again.
            if (_autorizacionNoValidarEstoc == null)
                PosaMarcaNoValidarEstocSinAviso(false);
        }

        private void ChkNoValidarEstoc_Unchecked(object sender, RoutedEventArgs e)
        {
            // Al desmarcarla, la autorización anterior deja de valer.
            _autorizacionNoValidarEstoc = null;
        }
        #endregion

        #region "Vencimientos"
        private void BtnRecalcularVencimientos_Click(object sender, RoutedEventArgs e)
        {
            // Totals are recalculated first, so the due dates are rebuilt from the current total.
            RecalculaTotalesDoc();
            docModel.ActualizaVencimientos(null);
            RefrescaEstadoVencimientos();
        }

        private void BtnAnadirVencimiento_Click(object sender, RoutedEventArgs e)
        {
            // The new manual due date takes what remains to be scheduled. Example: total 100 and
            // due dates summing 60 give 40; if they sum 120, it gets 0.
            decimal resto = TotalAVencer() - SumaVencimientos();

            doc.Docs_vencimientos.Add(docModel.NuevoVencimientoManual(resto > 0 ? resto : 0));

            RefrescaEstadoVencimientos();
        }

        private void BtnBorrarVencimiento_Click(object sender, RoutedEventArgs e)
        {
            var v = DataItemDesdeBoton(sender) as Doc_vencimientosDto;
            if (v == null)
                return;

            // Due dates that are closed or have any amount collected cannot be deleted.
            if (v.Cerrado || v.importe_cobrado.ToDecimal() != 0)
            {
                Mensajes.Dialogos.Error("No se puede borrar un vencimiento que ya está cobrado o cerrado.");
                return;
            }

            doc.Docs_vencimientos.Remove(v);
            RefrescaEstadoVencimientos();
        }

        private void GrdVencimientos_CellUpdated(object sender, CellUpdatedEventArgs e)
        {
            RefrescaEstadoVencimientos();
        }
        #endregion

        #region "Formas de pago"
        private void BtnAnadirFormaPago_Click(object sender, RoutedEventArgs e)
        {
            if (cboFormaPagoAdd.SelectedValue == null)
            {
                Mensajes.Dialogos.Error("Indica la forma de pago.");
                return;
            }

            int id = Convert.ToInt32(cboFormaPagoAdd.SelectedValue);

            // Each payment method may appear only once in the document.
            if (doc.Docs_formaspago.Any(f => f.Fk_forma_pago == id))
            {
                Mensajes.Dialogos.Error("Esa forma de pago ya está en el documento.");
                return;
            }

            // The new entry takes the document's series and number as keys, with the amount typed
            // in dblImporteFormaPago.
            doc.Docs_formaspago.Add(new Doc_FormasPagoDto()
            {
                Serie = doc.Serie,
                Numero = doc.Numero,
                Fk_forma_pago = id,
                Importe = dblImporteFormaPago.Value.ToDecimal()
            });

            // Clears both inputs for the next entry.
            cboFormaPagoAdd.SelectedValue = null;
            dblImporteFormaPago.Value = null;
        }

        private void BtnBorrarFormaPago_Click(object sender, RoutedEventArgs e)
        {
            var fp = DataItemDesdeBoton(sender) as Doc_FormasPagoDto;
            if (fp == null)
                return;

            doc.Docs_formaspago.Remove(fp);
        }

        private decimal SumaVencimientos()
        {
            // Due dates with no amount count as 0.
            return doc.Docs_vencimientos.Sum(v => v.importe_vencimiento ?? 0);
        }

        private decimal TotalAVencer()
        {
            // The amount to schedule is the document's Total_cobrar_pagar.
            return doc.Total_cobrar_pagar.ToDecimal();
        }
        #endregion
    }
}
