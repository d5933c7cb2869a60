/*
 * Saves the document shown in this control, and adds or links lines taken from other documents.
 * GuardarDato commits pending grid edits and drops empty lines. For a locked document that is
 * being modified, it saves only the editable fields. Otherwise it runs profile and model
 * validation and then the full save through docModel. After a successful save it rebinds the
 * screen, retakes the model snapshot, prints, and queues follow-up screens at idle priority.
 * AnadirDeDocumentos and AsociarLinea check similar preconditions and open frmAnadirDeDocumentos
 * to pick source lines; the flags _cargandoDatos and _cargandoContactosRopo keep the ROPO contact
 * handler quiet while the combo or data context is reloaded.
 */
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using Aplicacion.ViewModel;
using GlobalesClientes;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Aplicacion.Views {
    public partial class ctlDocumentoRest : UserControl, Aplicacion.Model.IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IGuardarContinuar, IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario {
        /// <summary>
        /// True only while CargaContactosRopo clears and refills the combo, so
        /// CboContactoRopo_SelectionChanged does not apply that reset to the document.
        /// </summary>
        private bool _cargandoContactosRopo;
        private DocModel docModel;


        /// <summary>
        /// Returns true when the document was saved and puts its serie and number in guardado,
        /// which stays null on any failure. sinValidarNiImprimir skips profile and model
        /// validation, the Deca preparation, the tariff list and printing, and it also turns off
        /// stock validation. imprimir only matters when sinValidarNiImprimir is false.
        /// </summary>
        private bool GuardarDato(out SerieNumero guardado, bool sinValidarNiImprimir, bool imprimir = true) {
            guardado = null;
            if (!EsperaDatosPersona())
                return false;
            AplicaCambioFecha();
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            grdAnticipos.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            // The editable-only changes are taken before CierraLineaActual and QuitaLineasVacias
            // alter the lines, and only for a validated modification.
            List<CambioCampoDoc> cambiosEditables = (!sinValidarNiImprimir && doc.MODIFICACION) ? docModel.CambiosSoloEditablesBloqueado() : null;
            CierraLineaActual();
            bool quitadas = QuitaLineasVacias();
            grdLineas.ActiveRecord = null;
            EnsureDivisaEty();
            // Totals are recomputed only when empty lines were actually removed.
            if (quitadas)
                RecalculaTotalesDoc();
            bool noValidarEstoc = MarcaNoValidarEstoc || sinValidarNiImprimir;
            // When MarcaNoValidarEstoc is set, the stored authorization wins; otherwise the fixed
            // parameter text is used when validation is skipped, and null in every other case.
            string autorizacionNoValidarEstoc = MarcaNoValidarEstoc ? _autorizacionNoValidarEstoc
                : (sinValidarNiImprimir ? "parámetro 'No validar ni imprimir albarán de venta al facturarlo'" : null);
            // A modified document with editable changes takes the partial save when it already has
            // an SII CSV or when it fails validation. Because of the short-circuit,
            // DocumentoNoModificable runs only when there is no CSV.
            if (!sinValidarNiImprimir && doc.MODIFICACION && cambiosEditables != null && cambiosEditables.Count > 0
                    && (!string.IsNullOrWhiteSpace(doc.SII_CSV) || DocumentoNoModificable(noValidarEstoc, autorizacionNoValidarEstoc))) {
                return GuardarCamposEditables(cambiosEditables, out guardado);
            }

            Resultado preguntas = Resultado.Nada();
            if (!sinValidarNiImprimir) {
                if (!ValidaSegunPerfil())
                    return false;
                // Errors stop the save. Questions need confirmation, and once confirmed they are
                // reset so they are not shown again together with the save result.
                preguntas = docModel.Validar(noValidarEstoc, autorizacionNoValidarEstoc);
                if (!preguntas.Ok) {
                    Dialogos.Mostrar(preguntas);
                    return false;
                }
                if (preguntas.HayPreguntas) {
                    if (!Dialogos.Confirmar(preguntas, "Validaciones"))
                        return false;
                    preguntas = Resultado.Nada();
                }
            }
            // Deca_edicion is cleared on every save and is set again only through the
            // PrepararGuardado callback; a false result aborts before anything is sent.
            doc.Deca_edicion = null;
            if (DecaSerieTipoDoc != null && !sinValidarNiImprimir
                && !DecaUI.PrepararGuardado(DecaComprobar, ed => doc.Deca_edicion = ed))
                return false;
            var lineasInmovilizado = LineasNuevasDeInmovilizado(); // antes del guardado, con la foto aún válida
            var lineasTarifas = sinValidarNiImprimir ? null : LineasParaActualizarTarifas();
            // Agrega merges whatever is left in preguntas with the save result, so a single
            // Dialogos.Mostrar shows both.
            Resultado res = preguntas.Agrega(docModel.Guardar(out SerieNumero guardadoServidor, noValidarEstoc, autorizacionNoValidarEstoc));
            Dialogos.Mostrar(res);
            if (!res.Ok)
                return false;
            guardado = guardadoServidor;
            // For example, a purchase delivery note gives "AC" and a sales delivery note gives
            // "AV"; every other type skips price weighting.
            string tipoParaPonderar = Tipo == TipoDoc.Albaranes_compra ? "AC" : (Tipo == TipoDoc.Albaranes_venta ? "AV" : null);
            if (tipoParaPonderar != null)
                OAS.PonderaPrecioDocumento(new SerieNumero { SerieTipoDoc = tipoParaPonderar, Serie = guardado.Serie, Numero = guardado.Numero });
            MarcaTodasLasLineasComoAceptadas();
            RestableceMarcaNoValidarEstoc();
            SetDataContexts();
            docModel.TakeSnapshot();
            // The non-short-circuit & gives the same result as && here: printing needs both
            // validation enabled and imprimir.
            if (!sinValidarNiImprimir & imprimir) {
                ImpresionDocumento.Imprimir(Tipo, guardado.Serie, guardado.Numero, false, this.ToString());
            }
            DecaUI.TrasGuardar(docModel.UltimoDecaEstado);
            // Box labels are offered only when the profile has that section, the report exists,
            // and at least one line carries lots.
            if (_perfil.Tiene(SeccionesDoc.EtiquetasCaja) && EtiquetasCajaCompra.HayInforme
                && doc.Docs_lineas.Any(l => l.Docs_lineas_lotes.Any())
                && Dialogos.Pregunta("¿Quiere imprimir las etiquetas de caja de todo el albarán?", "Etiquetas de caja"))
                EtiquetasCajaCompra.ImprimirTodo(doc, this.ToString());
            // Deferred to ApplicationIdle so the asset and tariff tabs open after the save has
            // finished refreshing this screen.
            // La ficha de activos se abre por su entrada del menú; sin pantalla en esta versión se dice.
            if (lineasInmovilizado.Count > 0)
                this.Dispatcher.BeginInvoke(new Action(() => {
                    Dialogos.Informacion("Hay líneas con cuentas contables de inmovilizado.\nA continuación se abrirán las pantallas para dar de alta los activos.", "Aviso");
                    if (!OASView.principal.Presenter.MenuClick("inmo_activos"))
                        Dialogos.Aviso("La pantalla de activos no está disponible en esta versión.", "Activos");
                }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            // The tariff tab is queued only when LineasParaActualizarTarifas produced rows, which
            // never happens when validation was skipped.
            if (lineasTarifas != null && lineasTarifas.Count > 0)
                this.Dispatcher.BeginInvoke(new Action(() => {
                    Dialogos.Informacion("Se abrirá una nueva pestaña para que pueda realizar la actualización de tarifas de venta.", "Tarifas de venta");
                    // El actualizador de tarifas según compras se abre por su entrada del menú; sin pantalla en esta versión se dice.
                    if (!OASView.principal.Presenter.MenuClick("tablas_actualizador_tarifas_segun_compras"))
                        Dialogos.Aviso("La actualización de tarifas de venta desde compras no está disponible en esta versión.", "Tarifas de venta");
                }), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            return true;
        }

        /// <summary>
        /// Returns null for modifications, for types other than purchase delivery notes and
        /// invoices, and when the series flag is not true. That includes a series that is not found
        /// or a null series collection. Otherwise it builds one checked row per non-text line that
        /// has an article, using Precio_bruto as the last purchase price.
        /// </summary>
        private List<DTO_PRECIO_ULTIMA_ENTRADA_POR_CENTRO> LineasParaActualizarTarifas() {
            if (doc == null || doc.MODIFICACION)
                return null;
            bool? flag;
            string origen;
            if (Tipo == TipoDoc.Albaranes_compra) {
                flag = OAS.colSeriesAlbaranesCompra?.FirstOrDefault(x => x.Serie == doc.Serie)?.Proceso_act_tarifa_auto;
                origen = "Albarán";
            } else if (Tipo == TipoDoc.Facturas_compra) {
                flag = OAS.colSeriesFacturasCompra?.FirstOrDefault(x => x.Serie == doc.Serie)?.Proceso_act_tarifa_auto;
                origen = "Factura";
            } else
                return null;
            if (flag != true)
                return null;
            string centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == doc.Fk_centro)?.Descripcion;
            string persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == doc.Codigo_persona)?.NombreCompleto;
            return doc.Docs_lineas
                .Where(l => !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo))
                .Select(l => new DTO_PRECIO_ULTIMA_ENTRADA_POR_CENTRO {
                    Fk_centro = doc.Fk_centro,
                    Desc_centro = centro,
                    Articulo = l.Fk_articulo,
                    Desc_articulo = l.Articulo_descripcion,
                    Fecha_hora = doc.Fecha_hora,
                    Fk_persona = doc.Codigo_persona,
                    NombreCompleto = persona,
                    Grupo_iva_emitido = OAS.colArticulos.FirstOrDefault(x => x.Codigo == l.Fk_articulo)?.Grupo_iva_emitido,
                    Precio_ultima_compra = l.Precio_bruto,
                    UltPrecioAlbaranOFactura = origen,
                    IsChecked = true
                })
                .ToList();
        }

        /// <summary>
        /// Only purchase invoices are checked. A line counts when its Id is missing from the model
        /// snapshot and its accounting account has Control_inmovilizado; lines whose account is not
        /// found are skipped. After TakeSnapshot every line would be in the snapshot, so this must
        /// run before the save.
        /// </summary>
        private HashSet<Guid> LineasNuevasDeInmovilizado() {
            var lineas = new HashSet<Guid>();
            if (Tipo != TipoDoc.Facturas_compra)
                return lineas;
            var guardadas = docModel.IdsLineasEnFoto();
            foreach (var linea in doc.Docs_lineas.Where(l => !guardadas.Contains(l.Id))) {
                var cuenta = OAS.colCuentas.FirstOrDefault(c => c.Codigo == linea.Fk_cuenta_contable);
                if (cuenta != null && cuenta.Control_inmovilizado)
                    lineas.Add(linea.Id);
            }
            return lineas;
        }

        /// <summary>
        /// Any profile validation message makes the document unmodifiable at once, and
        /// TomaHuellaValidacion is then not called. Otherwise the model validation result decides,
        /// and its fingerprint is taken afterwards.
        /// </summary>
        private bool DocumentoNoModificable(Boolean noValidarEstoc, string autorizacionNoValidarEstoc) {
            if (_perfil.Validaciones.SelectMany(v => v.Valida(doc)).Any())
                return true;
            bool noValidable = !docModel.Validar(noValidarEstoc, autorizacionNoValidarEstoc).Ok;
            docModel.TomaHuellaValidacion();
            return noValidable;
        }

        /// <summary>
        /// This path gets no serie or number from the server, so guardado is built from the
        /// document itself. The snapshot is refreshed, but the screen is not rebound.
        /// </summary>
        private bool GuardarCamposEditables(List<CambioCampoDoc> cambios, out SerieNumero guardado) {
            guardado = null;
            Resultado res = docModel.GuardarCamposEditables(cambios);
            Dialogos.Mostrar(res);
            if (!res.Ok)
                return false;
            guardado = new SerieNumero { Serie = doc.Serie, Numero = doc.Numero };
            docModel.TakeSnapshot();
            return true;
        }

        /// <summary>
        /// Errors are gathered first, and any error is shown and stops the save before confirmation
        /// questions are collected. The questions are then added to the same Resultado for
        /// Dialogos.Confirmar to decide.
        /// </summary>
        private bool ValidaSegunPerfil() {
            Resultado preguntas = new Resultado();
            foreach (var mensaje in _perfil.Validaciones.SelectMany(v => v.Valida(doc)))
                preguntas.Error(mensaje);
            if (!preguntas.Ok) {
                Dialogos.Mostrar(preguntas);
                return false;
            }
            foreach (var mensaje in _perfil.Confirmaciones.SelectMany(c => c.Preguntas(doc)))
                preguntas.Pregunta(mensaje);
            return Dialogos.Confirmar(preguntas, "Antes de guardar");
        }

        private void SetDataContexts() {
            // The previous value is restored instead of false, so a call made during an outer load
            // keeps _cargandoDatos set.
            bool previo = _cargandoDatos;
            _cargandoDatos = true;
            try {
                cboDireccionEnvio.ItemsSource = docModel.ListDirecciones;
                cboDireccionDestinatario.ItemsSource = docModel.ListDireccionesDestino;
                // Going through null forces every binding to re-read doc even when it is the same
                // instance, because assigning an equal value does not raise a change.
                this.DataContext = null;
                this.DataContext = doc;
            } finally {
                _cargandoDatos = previo;
            }
            // The tariff date uses only the date part of the document date and time.
            _fechaTarifa = doc.Fecha_hora.Date;
            _tarifaLineas = doc.Tarifa;
            RefrescaTarifaIvaIncluido();
            cboSerie.IsEnabled = !doc.MODIFICACION;
            lngNumero.IsReadOnly = doc.MODIFICACION;
            RefrescaEstadoDocumento();
            cboEmpresa.IsEnabled = !DocDto.EmpresaLigadaASerie(doc.Tipo);
            // The serie and number range fields become read-only once a modified document has an
            // SII CSV, which matches the condition that leads GuardarDato to the partial save.
            bool fsBloqueado = doc.MODIFICACION && !string.IsNullOrWhiteSpace(doc.SII_CSV);
            txtSerieFs.IsReadOnly = fsBloqueado;
            numNumeroFsDesde.IsReadOnly = fsBloqueado;
            numNumeroFsHasta.IsReadOnly = fsBloqueado;
            SetContextLinea();
            RefrescaEstadoVencimientos();
            RefrescaCalidad();
            RefrescaDocumentacionAdjunta();
            CargaContactosRopo();
            CargaEscandallosActuacion();
        }

        // ================= Vista Contacto Ropo ==============================

        private void CargaContactosRopo() {
            CargaContactosRopo(docModel.ContactosRopoDelCliente());
        }

        // Solo el combo (sin tocar el documento).
        private void CargaContactosRopo(List<V_ContactosDto> contactos) {
            // Does nothing when the combo is absent or the profile lacks the Fitosanitarios
            // section. The selection is cleared before the items are replaced.
            if (cboContactoRopo == null || !_perfil.Tiene(SeccionesDoc.Fitosanitarios))
                return;
            _cargandoContactosRopo = true;
            try {
                cboContactoRopo.SelectedItem = null;
                cboContactoRopo.ItemsSource = contactos;
            } finally {
                _cargandoContactosRopo = false;
            }
        }

        private void CboContactoRopo_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e) {
            // Changes raised while loading are ignored. A selection that is not a V_ContactosDto
            // reaches the model as null.
            if (_cargandoDatos || _cargandoContactosRopo)
                return;
            docModel.AplicaContactoRopo(cboContactoRopo.SelectedItem as V_ContactosDto);
        }

        bool IAñadirDocumento.AdmiteAñadirDocumento {
            // True when ConversorDocumentos lists at least one source type for this document type.
            get { return ConversorDocumentos.OrigenesDe(Tipo).Any(); }
        }

        void IAñadirDocumento.AñadirDocumento() {
            AnadirDeDocumentos();
        }


        /// <summary>
        /// The checks run in order: source types, editable state, pending grid edit committed,
        /// person, then centre. Each failure warns and returns before the dialog opens.
        /// </summary>
        private void AnadirDeDocumentos() {
            if (!ConversorDocumentos.OrigenesDe(Tipo).Any()) {
                Dialogos.Aviso($"{_perfil.Titulo}: este tipo de documento no admite añadir líneas de otros documentos.", "Añadir de documentos");
                return;
            }
            if (doc == null || !PuedeCrearLineas()) {
                Dialogos.Aviso("Debe estar creando o editando el documento para añadirle líneas de otros documentos.", "Añadir de documentos");
                return;
            }
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            if (!Extensores.HasValue(doc.Codigo_persona)) {
                Dialogos.Aviso($"Indique primero el {(_perfil.EtiquetaPersona ?? "cliente").ToLower()} del documento.", "Añadir de documentos");
                return;
            }
            if (doc.Fk_centro <= 0) {
                Dialogos.Aviso("Indique primero el centro del documento.", "Añadir de documentos");
                return;
            }
            var dlg = new frmAnadirDeDocumentos(Tipo, doc.Fk_centro, doc.Fk_empresa, doc.Codigo_persona, UCCliente.PersonaDescripcion, docModel.EnlazadoSinGuardar()) {
                Owner = Window.GetWindow(this)
            };
            if (dlg.ShowDialog() != true || dlg.Seleccion == null)
                return;
            ResultadoAñadirLineas r;
            try {
                Funciones.CursorWait();
                // The wait cursor is restored in finally even when AñadirLineas throws.
                r = ConversorDocumentos.AñadirLineas(doc, dlg.Seleccion);
            } finally {
                Funciones.CursorDefault();
            }
            // A null result shows the pending legacy messages and leaves the document as it was.
            if (r == null) {
                Dialogos.MostrarLegado("Añadir de documentos");
                return;
            }
            // La referencia del cliente pasa a la cabecera del documento receptor.
            if (string.IsNullOrWhiteSpace(doc.Su_referencia) && !string.IsNullOrWhiteSpace(r.Su_referencia))
                doc.Su_referencia = r.Su_referencia;
            // Lines that arrive without an article entity are hydrated before kit components are
            // rearranged and each line is recalculated.
            foreach (var l in r.Lineas)
                if (!l.EsTexto && l.ArticuloEty == null && !string.IsNullOrEmpty(l.Fk_articulo))
                    docModel.HidrataLinea(l);
            // The added lines are marked accepted so they count as finished lines.
            foreach (var l in r.Lineas)
                _lineasAceptadas.Add(l.Id);
            RecolocaComponentesKit();
            foreach (var linea in r.Lineas) {
                RecalculaLinea(linea, true, true);
                ApuntaEstadoLinea(linea);
            }
            RecalculaTotalesDoc();
            RefrescaOrdenGrid();
            RefrescaNavLineas(true);
            TabFicha.SelectedIndex = 1;
            SeleccionaLineasEnGrid(r.Lineas);
            Dialogos.MostrarLegado("Añadir de documentos");
            // Text lines are not counted: three lines with one text line give "2 líneas añadidas",
            // and exactly one gives the singular message.
            int lineasProducto = r.Lineas.Count(l => !l.EsTexto);
            Dialogos.Ok(lineasProducto == 1 ? "1 línea añadida" : $"{lineasProducto} líneas añadidas");
        }

        private void BtnAsociarLinea_Click(object sender, RoutedEventArgs e) {
            // Climbs the visual tree from the clicked button to its CellValuePresenter to find the
            // row's Doc_lineasDto; if none is found, the click does nothing.
            DependencyObject origen = sender as DependencyObject;
            while (origen != null && !(origen is CellValuePresenter))
                origen = VisualTreeHelper.GetParent(origen);
            var linea = (origen as CellValuePresenter)?.Record?.DataItem as Doc_lineasDto;
            if (linea != null)
                AsociarLinea(linea);
        }

        /// <summary>
        /// Links one existing line to a single pending line from another document, picked in
        /// frmAnadirDeDocumentos filtered by the line's article, and writes the link fields
        /// directly on the line.
        /// </summary>
        private void AsociarLinea(Doc_lineasDto lin) {
            grdLineas.ExecuteCommand(DataPresenterCommands.EndEditModeAndAcceptChanges);
            if (doc == null || !PuedeCrearLineas()) {
                Dialogos.Aviso("Debe estar creando o editando el documento para asociar sus líneas.", "Asociar línea");
                return;
            }
            if (!ConversorDocumentos.OrigenesDe(Tipo).Any()) {
                Dialogos.Aviso($"{_perfil.Titulo}: este tipo de documento no tiene de dónde asociar líneas.", "Asociar línea");
                return;
            }
            if (lin.EsTexto || string.IsNullOrEmpty(lin.Fk_articulo)) {
                Dialogos.Aviso("Solo se pueden asociar líneas con artículo.", "Asociar línea");
                return;
            }
            if (!Extensores.HasValue(doc.Codigo_persona) || doc.Fk_centro <= 0) {
                Dialogos.Aviso($"Indique primero el {(_perfil.EtiquetaPersona ?? "cliente").ToLower()} y el centro del documento.", "Asociar línea");
                return;
            }
            var dlg = new frmAnadirDeDocumentos(Tipo, doc.Fk_centro, doc.Fk_empresa, doc.Codigo_persona, UCCliente.PersonaDescripcion, docModel.EnlazadoSinGuardar(), lin.Fk_articulo) {
                Owner = Window.GetWindow(this)
            };
            if (dlg.ShowDialog() != true || dlg.LineaElegida == null)
                return;
            DocPendienteLineaVm p = dlg.LineaElegida;
            DocPendienteVm d = p.Documento;
            string origen = $"{d.TipoDescripcion} {d.Serie}/{d.Numero}, línea {p.Linea}";
            // Confirmation is asked only when the line already links to a different source line;
            // relinking to the same Id goes ahead silently.
            if (lin.Id_doc_asociado.HasValue && lin.Id_doc_asociado != p.Id
                    && !Dialogos.Pregunta($"La línea {lin.Linea} ya viene de {lin.Doc_asociado_descripcion}. ¿Sustituir ese enlace por {origen}?", "Asociar línea"))
                return;
            // Magnitudes are compared, so negative quantities behave the same. For example, a line
            // of 10 against 6 pending asks first, and a null quantity counts as 0.
            if (Math.Abs(lin.Cantidad ?? 0) > Math.Abs(p.Pendiente) && !Dialogos.Pregunta(
                    $"La línea {lin.Linea} tiene {lin.Cantidad ?? 0:0.####} y a {origen} le quedan {p.Pendiente:0.####} pendientes. ¿Asociarla igualmente?", "Asociar línea"))
                return;
            lin.Tipo_doc_asociado = ConversorDocumentos.SerieTipoDocDe(d.Tipo);
            lin.Serie_doc_asociado = d.Serie;
            lin.Numero_doc_asociado = d.Numero;
            lin.Id_doc_asociado = p.Id;
            lin.Aux_cantidad_doc_asociado = p.Dto.Cantidad;
            // The remaining pending quantity is the source's pending minus this line's quantity: 6
            // pending and a quantity of 4 leave 2.
            lin.Aux_cantidad_pendiente_doc_asociado = p.Pendiente - (lin.Cantidad ?? 0);
            ApuntaEstadoLinea(lin);
            Dialogos.Ok($"Línea {lin.Linea} asociada a {origen}");
        }
    }
}
