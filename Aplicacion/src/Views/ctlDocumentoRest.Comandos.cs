/*
 * Toolbar command handlers for the REST document form. They open a document from the query grids,
 * save, cancel with a check for unsaved changes, delete one or many documents, duplicate or credit
 * a document, cancel or restore pending quantities, and convert to other document types. The
 * handlers share the loaded model (docModel and its doc), the maintenance state in ESTADO.Flag,
 * the _cargandoDatos flag and TabGeneral, whose index 0 is the list and index 1 is the card. Many
 * commands act on the open card when that tab or the EDITANDO state is active, and on the grid
 * selection otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Formulario maestro-detalle de un documento concreto, manejado por REST.
    ///
    /// La cabecera lleva un TabControl (TabGeneral):
    /// "Lista" con la búsqueda y "Ficha" con el documento abierto.
    /// </summary>
    public partial class ctlDocumentoRest : UserControl, IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar,
        IFormLayoutCampos, IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante,
        IDocumentoConvertible, IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath,
        IReportePdfPorEmail, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario
    {
        // ============= Toolbar — callbacks compartidos =============

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // The four query grids are checked in a fixed order: headers, lines, lots, then
            // distributions. The first grid with an active record supplies the series and number,
            // so the header grid wins when several grids have one.
            var cab = (DataGridCabeceras.ActiveRecord as DataRecord)?.DataItem as DocConsultaCabeceraDto;
            if (cab != null) { EditarDesdeConsulta(cab.Serie, cab.Numero); return; }
            var lin = (DataGridLineasCons.ActiveRecord as DataRecord)?.DataItem as DocConsultaLineaDto;
            if (lin != null) { EditarDesdeConsulta(lin.Serie, lin.Numero); return; }
            var lot = (DataGridLotesCons.ActiveRecord as DataRecord)?.DataItem as DocConsultaLoteDto;
            if (lot != null) { EditarDesdeConsulta(lot.Serie, lot.Numero); return; }
            var rep = (DataGridRepartosCons.ActiveRecord as DataRecord)?.DataItem as DocConsultaRepartoDto;
            if (rep != null) { EditarDesdeConsulta(rep.Serie, rep.Numero); }
        }

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            // Moving focus to the series combo before saving takes focus off the editor being
            // typed in, so a binding that updates on lost focus can push its value first.
            cboSerie.Focus();
            // After a successful save the card is reset to a blank new document. GuardarYContinuar
            // instead reloads the saved one.
            if (GuardarDato()) { NuevoDato(true); cboSerie.Focus(); }
        }

        public void GuardarYContinuar(object sender, ExecutedRoutedEventArgs e)
        {
            cboSerie.Focus();
            // Reopens the document just saved, using the series and number held in doc after
            // GuardarDato, so editing continues on it.
            if (GuardarDato()) { EditarDesdeConsulta(doc.Serie, doc.Numero); }
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // The question is asked only when something changed. Answering no leaves the card
            // exactly as it was.
            if (HayCambiosSinGuardar() && !Dialogos.Pregunta("Hay cambios sin guardar. ¿Quiere descartarlos?", "Cambios sin guardar"))
                return;
            // The model is reset first, then the lines are rebuilt, then the data contexts are
            // set, so the bindings pick up the new empty document.
            docModel.NuevoDoc(Tipo);
            ReiniciaLineasDelDocumento();
            SetDataContexts();
            // Tras descartar, vuelve a la pestaña de consulta (la lista que estaba sobre la ficha).
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            // El documento recién creado es el punto de referencia de "sucio".
            docModel.TakeSnapshot();
        }

        // ==================== IPuedeCerrarFormulario ====================

        /// <summary>True si se puede cerrar la pestaña; pregunta si hay cambios sin guardar.</summary>
        public bool PuedeCerrarFormulario()
        {
            // With no pending changes the tab closes without asking. Otherwise the user's answer
            // decides.
            if (!HayCambiosSinGuardar()) return true;
            return Dialogos.Pregunta("Hay cambios sin guardar. ¿Quiere cerrar la pantalla y perderlos?", "Cambios sin guardar");
        }

        /// <summary>True si el documento o las líneas de la ficha difieren de lo guardado.</summary>
        private bool HayCambiosSinGuardar()
        {
            // Commits the focused editor first so a value still being typed counts in the
            // comparison.
            CommitEditorConFoco();
            // IsDirty receives the Ids of the lines that EsLineaVacia matches. When there is no
            // doc the argument is null.
            return docModel.IsDirty(doc == null
                ? null
                : doc.Docs_lineas.Where(EsLineaVacia).Select(l => l.Id).ToList());
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            // Only the EDITANDO state deletes the open card. In any other state, NUEVO included,
            // the grid selection is used.
            bool porFicha = ESTADO.Flag == EnumFlagsEstadoMantenimiento.EDITANDO;
            var claves = porFicha
                ? new List<Tuple<string, long>> { Tuple.Create(doc.Serie, doc.Numero) }
                : DocumentosSeleccionados();
            if (claves.Count == 0) return;

            // Hook de dominio del perfil (p.ej. "un documento no se borra si está contabilizado").
            string motivo = porFicha ? _perfil.MotivoNoBorrable?.Invoke(doc) : MotivoNoBorrableSeleccion(claves);
            if (motivo != null) { Dialogos.Error(motivo); return; }

            // With a single document, a failed delete stops here, so the card and the list stay
            // untouched. The bulk path reports its own results and always goes on to refresh.
            if (claves.Count == 1)
            {
                var c = claves[0];
                if (!Dialogos.Pregunta($"¿Borrar el documento {c.Item1}/{c.Item2}?", "Borrar " + _perfil.Titulo)) return;
                var res = DocModel.Borrar(Tipo, c.Item1, c.Item2);
                Dialogos.Mostrar(res);
                if (!res.Ok) return;
            }
            else
            {
                if (!Dialogos.Pregunta($"Se van a borrar {claves.Count} documentos. ¿Seguro?", "Borrar " + _perfil.Titulo)) return;
                BorrarEnBloque(claves);
            }
            // After the open document is deleted, Cancelar resets the card and returns to the list
            // tab. Busqueda then refreshes the list.
            if (porFicha) Cancelar(sender, e);
            Busqueda();
        }

        /// <summary>Primer motivo por el que alguno de los documentos seleccionados no se puede borrar.</summary>
        private string MotivoNoBorrableSeleccion(List<Tuple<string, long>> claves)
        {
            // Without a profile hook nothing is blocked, and no document is loaded.
            if (_perfil.MotivoNoBorrable == null) return null;
            foreach (var c in claves)
            {
                var modelo = new DocModel();
                // Each key is loaded through its own DocModel, which is one server call per
                // document. Documents that fail to load are skipped silently.
                if (!modelo.Cargar(Tipo, c.Item1, c.Item2).Ok) continue;
                string motivo = _perfil.MotivoNoBorrable(modelo.doc);
                // Stops at the first reason found. With three keys where the second is blocked,
                // that reason is returned and the third is never loaded.
                if (motivo != null) return motivo;
            }
            return null;
        }

        /// <summary>Borra una selección de documentos con barra de progreso y log. El borrado es
        /// documento a documento contra el servidor; el log deja claro cuáles se han borrado.</summary>
        private void BorrarEnBloque(List<Tuple<string, long>> claves)
        {
            // The progress window is owned by the window hosting this control, so it stays on top
            // of it.
            var progreso = new frmProgresoModerno { Owner = Window.GetWindow(this) };
            progreso.Mostrar("Borrando " + _perfil.Titulo.ToLower(), claves.Count, claves.Count + " documentos seleccionados");
            int ok = 0, fallos = 0;
            bool cancelado = false;
            foreach (var c in claves)
            {
                // Cancellation is checked only before each document, so a delete already under way
                // completes.
                if (progreso.Cancelar) { cancelado = true; break; }
                // The counter shows the position of the current item. After 2 successes and 1
                // failure out of 5 it reads "4 de 5".
                progreso.SetEstado($"Borrando {c.Item1}/{c.Item2} ({ok + fallos + 1} de {claves.Count})");
                Resultado res;
                // An exception becomes a failed Resultado, so one failing document is logged and
                // the loop carries on with the rest.
                try { res = DocModel.Borrar(Tipo, c.Item1, c.Item2); }
                catch (Exception ex) { res = Resultado.Desde(ex); }
                if (res.Ok)
                {
                    ok++;
                    progreso.AddLog($"{c.Item1}/{c.Item2} borrado", frmProgresoModerno.TipoLog.Ok);
                }
                else
                {
                    fallos++;
                    progreso.AddLog($"{c.Item1}/{c.Item2}: {string.Join(" ", res.Errores.Select(m => m.Texto))}",
                        frmProgresoModerno.TipoLog.Error);
                }
                progreso.Incrementa(1);
            }
            // Worked example: 10 keys, cancelled after 3 deleted and 1 failed, gives 6 left
            // unprocessed. That count only appears in the summary when cancelled.
            int sinProcesar = claves.Count - ok - fallos;
            string resumen = $"{ok} borrados, {fallos} con error"
                             + (cancelado ? $", {sinProcesar} sin procesar (cancelado)" : "");
            // The second argument is true when any delete failed or the run was cancelled.
            progreso.Finalizar(resumen, fallos > 0 | cancelado);
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
            var sel = DocumentoSeleccionado();
            if (sel == null) { Dialogos.Error("Selecciona el documento que quieres duplicar."); return; }

            // _cargandoDatos stays set for the whole load. The finally block clears it, including
            // on the early return when loading fails.
            _cargandoDatos = true;
            try
            {
                // The state is set to NUEVO before loading, so the copy is treated as a new
                // document. If the load fails, the state is put back to CONSULTA.
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
                var res = docModel.CargarComoNuevo(sel.Item1, sel.Item2);
                if (!res.Ok)
                {
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                    Dialogos.Mostrar(res);
                    return;
                }
                // The copy is dated with the current date and time, whatever date the source
                // document had.
                doc.Fecha_hora = DateTime.Now;
                _perfil.PreparaDocumentoNuevo?.Invoke(doc);
                docModel.RefrescaListaDirecciones();
                docModel.RefrescaListaDireccionesDestino();
                // Las direcciones ya vienen resueltas para esta persona.
                _ultimaPersonaCargada = doc.Codigo_persona;
                ReiniciaLineasDelDocumento();
                SetDataContexts();
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
                // Opens the card tab on its first sub-tab, with focus on the series.
                TabGeneral.SelectedIndex = 1;
                TabFicha.SelectedIndex = 0;
                cboSerie.Focus();
            }
            finally { _cargandoDatos = false; }
            // Runs only after a successful load and once _cargandoDatos is cleared. The early
            // return inside try skips it.
            RefrescaVencimientosTrasTotales();
            Dialogos.MostrarLegado();
        }

        public void Abono(object sender, ExecutedRoutedEventArgs e)
        {
            // The profile permission is checked before anything is selected or asked.
            if (!_perfil.Puede(AccionesDoc.Abono))
            {
                Dialogos.Error(_perfil.Titulo + ": este documento no admite abono.");
                return;
            }
            var sel = DocumentoSeleccionado();
            if (sel == null) { Dialogos.Error("Selecciona el documento que quieres abonar."); return; }
            if (!Dialogos.Pregunta($"¿Crear un abono del documento {sel.Item1}/{sel.Item2}?", "Abono")) return;

            _cargandoDatos = true;
            try
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.NUEVO;
                // Same flow as Duplicar, but the copy is loaded with esAbono set.
                var res = docModel.CargarComoNuevo(sel.Item1, sel.Item2, esAbono: true);
                if (!res.Ok)
                {
                    ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                    Dialogos.Mostrar(res);
                    return;
                }
                // Links the credit note to the source document. The number is stored as text.
                doc.Dev_serie = sel.Item1;
                doc.Dev_numero = sel.Item2.ToString();
                // Must run before the next line: Dev_fecha takes the date the loaded copy carries,
                // and that date is then replaced with now.
                doc.Dev_fecha = doc.Fecha_hora;
                doc.Fecha_hora = DateTime.Now;
                _perfil.PreparaDocumentoNuevo?.Invoke(doc);
                docModel.RefrescaListaDirecciones();
                docModel.RefrescaListaDireccionesDestino();
                _ultimaPersonaCargada = doc.Codigo_persona; // las direcciones ya vienen resueltas
                ReiniciaLineasDelDocumento();
                SetDataContexts();
                ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
                TabGeneral.SelectedIndex = 1;
                TabFicha.SelectedIndex = 0;
                cboSerie.Focus();
            }
            finally { _cargandoDatos = false; }
            RefrescaVencimientosTrasTotales();
            Dialogos.MostrarLegado();
        }

        // ==================== Anular / recuperar restante ====================

        public void AnularRestante(object sender, ExecutedRoutedEventArgs e)
        {
            // Lines selected in the query grid take precedence. Each one is cancelled on its own,
            // and the results are combined with Agrega starting from an empty Resultado.
            var lineas = LineasConsultaSeleccionadas();
            if (lineas.Count > 0)
            {
                if (!Dialogos.Pregunta($"¿Anular lo que queda pendiente de {DescribeLineas(lineas)}?", "Anular restante")) return;
                var res = Resultado.Nada();
                foreach (var l in lineas) res = res.Agrega(docModel.Anular(l.Serie, l.Numero, l.Linea));
                Dialogos.Mostrar(res);
                // The reload gets the document of the first selected line, together with the
                // combined res.Ok.
                RecargaDocumentoActivo(Tuple.Create(lineas[0].Serie, lineas[0].Numero), res.Ok);
                return;
            }
            // With no lines selected, the whole pending quantity of the selected document is
            // cancelled in one call.
            var sel = DocumentoSeleccionado();
            if (sel == null) { Dialogos.Error("Selecciona el documento cuyo pendiente quieres anular."); return; }
            if (!Dialogos.Pregunta($"¿Anular lo que queda pendiente del documento {sel.Item1}/{sel.Item2}?", "Anular restante")) return;
            var r = docModel.Anular(sel.Item1, sel.Item2);
            Dialogos.Mostrar(r);
            RecargaDocumentoActivo(sel, r.Ok);
        }

        public void DesAnularRestante(object sender, ExecutedRoutedEventArgs e)
        {
            // Mirrors AnularRestante: selected query lines are restored one by one, and otherwise
            // the whole selected document is restored.
            var lineas = LineasConsultaSeleccionadas();
            if (lineas.Count > 0)
            {
                if (!Dialogos.Pregunta($"¿Recuperar el pendiente de {DescribeLineas(lineas)}?", "Desanular restante")) return;
                var res = Resultado.Nada();
                foreach (var l in lineas) res = res.Agrega(docModel.Desanular(l.Serie, l.Numero, l.Linea));
                Dialogos.Mostrar(res);
                RecargaDocumentoActivo(Tuple.Create(lineas[0].Serie, lineas[0].Numero), res.Ok);
                return;
            }
            var sel = DocumentoSeleccionado();
            if (sel == null) { Dialogos.Error("Selecciona el documento cuyo pendiente quieres recuperar."); return; }
            if (!Dialogos.Pregunta($"¿Recuperar el pendiente del documento {sel.Item1}/{sel.Item2}?", "Desanular restante")) return;
            var r = docModel.Desanular(sel.Item1, sel.Item2);
            Dialogos.Mostrar(r);
            RecargaDocumentoActivo(sel, r.Ok);
        }

        // ==================== IDocumentoConvertible ====================

        public TipoDocumentoEnum TipoDocumentoEnumBarra => TipoDocumentoDeTipoDoc(Tipo);

        TipoDocumentoEnum IDocumentoConvertible.TipoDocumento => TipoDocumentoDeTipoDoc(Tipo);

        /// <summary>
        /// Every path returns null. Conversions open their results in tabs rather than returning
        /// them.
        /// </summary>
        object IDocumentoConvertible.Convertir(TipoDocumentoEnum tipoDestino)
        {
            // Caso singular: pedido de venta -> órdenes de producción. No produce otro
            // documento, sino que abre ctlOps una por cada línea seleccionada con su precarga.
            if (tipoDestino == TipoDocumentoEnum.Op && Tipo == TipoDoc.Pedidos_venta)
            {
                ConvertirLineasAOp();
                return null;
            }

            TipoDoc destino = TipoDocDeTipoDocumento(tipoDestino);
            // default(TipoDoc) is what TipoDocDeTipoDocumento returns for a type it does not list,
            // so here it means no mapping exists.
            if (destino == default(TipoDoc))
            {
                Dialogos.Error("Esa conversión todavía no está disponible en esta pantalla.");
                return null;
            }
            Convertir(destino);
            return null;
        }

        /// <summary>
        /// Convierte las líneas seleccionadas de un pedido de venta en una op
        /// cada una, abriendo cada ctlOps con su pedido y línea y cargado.
        /// </summary>
        private void ConvertirLineasAOp()
        {
            // Keys are built as series, number and line. From the card (tab 1) they come from the
            // grid lines. From the list they come from the selected query lines or the saved
            // document.
            var claves = new List<Tuple<string, long, short>>(); // serie, numero, linea

            if (TabGeneral.SelectedIndex == 1)
            {
                // The pedido must already be saved: MODIFICACION set, a series, and a non-zero
                // number.
                if (!doc.MODIFICACION || string.IsNullOrEmpty(doc.Serie) || doc.Numero == 0)
                {
                    Dialogos.Error("Guarda el pedido antes de generar las órdenes de producción.");
                    return;
                }
                var lineas = (grdLineas.SelectedItems?.Records == null
                    ? new List<Doc_lineasDto>()
                    : grdLineas.SelectedItems.Records.OfType<DataRecord>()
                        .Select(r => r.DataItem as Doc_lineasDto).Where(l => l != null).ToList());
                // When nothing is multi-selected, the active line is used instead.
                if (lineas.Count == 0)
                {
                    var act = (grdLineas.ActiveRecord as DataRecord)?.DataItem as Doc_lineasDto;
                    if (act != null) lineas.Add(act);
                }
                // Text lines, lines without an article and lines numbered 0 or less are dropped.
                claves.AddRange(lineas
                    .Where(l => !l.EsTexto && !string.IsNullOrEmpty(l.Fk_articulo) && l.Linea > 0)
                    .Select(l => Tuple.Create(doc.Serie, doc.Numero, l.Linea)));
                if (claves.Count == 0)
                {
                    Dialogos.Error("Selecciona una o más líneas de artículo para convertir.\nCtrl+clic: selección individual\nMayús+clic: selección de rango");
                    return;
                }
            }
            else
            {
                var sels = LineasConsultaSeleccionadas();
                if (sels.Count > 0)
                {
                    claves.AddRange(sels.Select(l => Tuple.Create(l.Serie, l.Numero, l.Linea)));
                }
                else
                {
                    var origen = DocumentoSeleccionado();
                    if (origen == null)
                    {
                        Dialogos.Error("Selecciona el pedido o las líneas que quieres convertir en órdenes de producción.");
                        return;
                    }
                    // With no lines selected in the list, every saved article line of the selected
                    // pedido is used.
                    claves.AddRange(DocModel.LineasDeArticuloGuardadas(Tipo, origen.Item1, origen.Item2)
                        .Select(n => Tuple.Create(origen.Item1, origen.Item2, n)));
                }
            }

            // One ctlOpsRest tab per key, so three lines open three tabs. DoEvents lets the UI
            // process each tab before the next one opens.
            foreach (var c in claves)
            {
                var control = new ctlOpsRest(c.Item1, c.Item2, c.Item3);
                OASView.principal.Presenter.AgregaControlATabYEnfoca(
                    OASView.principal.Presenter.MenuName(control), control,
                    $"Op (Pedido {c.Item1}/{c.Item2} linea {c.Item3})");
                control.TabGeneral.SelectedIndex = 1;
                control.RefrescaContextos();
                Funciones.DoEvents();
            }
        }

        /// <summary>
        /// Covers ten document types. Any other TipoDoc maps to the default TipoDocumentoEnum
        /// value.
        /// </summary>
        public static TipoDocumentoEnum TipoDocumentoDeTipoDoc(TipoDoc tipo)
        {
            switch (tipo)
            {
                case TipoDoc.Presupuestos_venta:
                    return TipoDocumentoEnum.PresupuestoVenta;
                case TipoDoc.ContratosVenta:
                    return TipoDocumentoEnum.ContratoVenta;
                case TipoDoc.Pedidos_venta:
                    return TipoDocumentoEnum.PedidoVenta;
                case TipoDoc.Albaranes_venta:
                    return TipoDocumentoEnum.AlbaranVenta;
                case TipoDoc.Facturas_venta:
                    return TipoDocumentoEnum.FacturaVenta;
                case TipoDoc.Factura_simplificada:
                    return TipoDocumentoEnum.FacturaSimplificada;
                case TipoDoc.ContratosCompra:
                    return TipoDocumentoEnum.ContratoCompra;
                case TipoDoc.Pedidos_compra:
                    return TipoDocumentoEnum.PedidoCompra;
                case TipoDoc.Albaranes_compra:
                    return TipoDocumentoEnum.AlbaranCompra;
                case TipoDoc.Facturas_compra:
                    return TipoDocumentoEnum.FacturaCompra;
                default:
                    return default(TipoDocumentoEnum);
            }
        }

        /// <summary>
        /// Inverse of TipoDocumentoDeTipoDoc for the same ten pairs. Unlisted values give
        /// default(TipoDoc), which the caller treats as unsupported.
        /// </summary>
        public static TipoDoc TipoDocDeTipoDocumento(TipoDocumentoEnum tipo)
        {
            switch (tipo)
            {
                case TipoDocumentoEnum.PresupuestoVenta:
                    return TipoDoc.Presupuestos_venta;
                case TipoDocumentoEnum.ContratoVenta:
                    return TipoDoc.ContratosVenta;
                case TipoDocumentoEnum.PedidoVenta:
                    return TipoDoc.Pedidos_venta;
                case TipoDocumentoEnum.AlbaranVenta:
                    return TipoDoc.Albaranes_venta;
                case TipoDocumentoEnum.FacturaVenta:
                    return TipoDoc.Facturas_venta;
                case TipoDocumentoEnum.FacturaSimplificada:
                    return TipoDoc.Factura_simplificada;
                case TipoDocumentoEnum.ContratoCompra:
                    return TipoDoc.ContratosCompra;
                case TipoDocumentoEnum.PedidoCompra:
                    return TipoDoc.Pedidos_compra;
                case TipoDocumentoEnum.AlbaranCompra:
                    return TipoDoc.Albaranes_compra;
                case TipoDocumentoEnum.FacturaCompra:
                    return TipoDoc.Facturas_compra;
                default:
                    return default(TipoDoc);
            }
        }

        /// <summary>
        /// Genera un documento nuevo del tipo destino a partir del seleccionado (o de los marcados).
        /// Desde un pedido o una oferta de venta, la conversión a Compra genera los pedidos de compra
        /// correspondientes.
        /// </summary>
        public void Convertir(TipoDoc destino)
        {
            // With the card tab open, the current document is saved before converting. From the
            // list, the selected saved document is converted directly.
            if (TabGeneral.SelectedIndex == 1)
            {
                ConvertirDesdeFicha(destino);
                return;
            }
            var sel = DocumentoSeleccionado();
            if (sel == null) { Dialogos.Error("Selecciona el documento que quieres convertir."); return; }
            ConvertirGuardado(sel.Item1, sel.Item2, destino, LineasSeleccionadasParaConvertir());
        }

        /// <summary>
        /// Desde la ficha convierte preguntando antes, guarda el documento vigente y continúa con la
        /// conversión habitual.
        /// </summary>
        private void ConvertirDesdeFicha(TipoDoc destino)
        {
            // The conversion rule is checked before the user is asked or anything is saved.
            string motivo = ConversorDocumentos.MotivoNoConvertible(doc, destino);
            if (motivo != null) { Dialogos.Error(motivo); return; }

            // When no profile exists for the destination, the enum name is used as the title.
            string titulo = PerfilesDocumento.Get(destino)?.Titulo ?? destino.ToString();
            if (!Dialogos.Pregunta(
                $"¿Desea guardar el documento y convertirlo?{Environment.NewLine}{Environment.NewLine}Destino: {titulo}",
                "Convertir"))
                return;

            // The selected lines are read before saving, because NuevoDato(true) below replaces
            // the card.
            var lineasOrigen = LineasSeleccionadasParaConvertir();
            // The profile can ask to save without validation or printing for this destination.
            // Without a hook this is false.
            bool guardarSinValidarNiImprimir = _perfil.GuardarSinValidarNiImprimirAlConvertirA?.Invoke(destino) ?? false;
            if (!GuardarDato(out SerieNumero guardado, guardarSinValidarNiImprimir, true)) return;
            NuevoDato(true);
            // Converts from the key returned by the save, not from the card, which is already
            // blank by then.
            ConvertirGuardado(guardado.Serie, guardado.Numero, destino, lineasOrigen);
        }

        private void ConvertirGuardado(string serie, long numero, TipoDoc destino,
            List<Guid> lineas)
        {
            // Loads into a separate DocModel, so the form's own docModel and card are left
            // untouched.
            var modelo = new DocModel();
            var r = modelo.Cargar(Tipo, serie, numero);
            if (!r.Ok) { Dialogos.Mostrar(r); return; }

            // Orders and quotes converted to purchase orders go through their own path, which can produce
            // several purchase orders or reuse open existing ones.
            if ((Tipo == TipoDoc.Pedidos_venta || Tipo == TipoDoc.Presupuestos_venta) && destino == TipoDoc.Pedidos_compra)
            {
                // The user can back out here, before any purchase order is created.
                if (!ConfirmaReconversionACompra(modelo.doc, lineas)) return;
                // PreguntaPedidoAbierto is passed as a callback. Each result opens with its
                // Existente flag, and a null result opens nothing.
                var documentos = ConversorDocumentos.ConvertirPedidoVentaEnPedidosCompra(
                    modelo.doc, lineas, PreguntaPedidoAbierto);
                if (documentos != null)
                    foreach (var documento in documentos)
                        OASView.principal.Presenter.AbreDocumentoConvertido(
                            destino, documento.Doc, documento.Existente);
                Dialogos.MostrarLegado();
                return;
            }

            // Conversión estándar entre cualesquiera tipos documentales.
            var resultado = ConversorDocumentos.Convertir(modelo.doc, destino, lineas, true);
            // When the conversion returns null, only the pending legacy messages are shown.
            if (resultado == null) { Dialogos.MostrarLegado(); return; }

            OASView.principal.Presenter.AbreDocumentoConvertido(destino, resultado, false);
            Dialogos.MostrarLegado();
        }
    }
}
