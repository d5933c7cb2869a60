/*
 * Handles several actions on the document control. It deletes the proposed pallets of the active
 * line's lots, creates a sales invoice linked to a chosen order, and dispatches the shortcut
 * buttons that open or print other screens. GetAction reads the rows chosen by DocsElegidos. Some
 * actions run directly, such as printing, opening or copying; the rest fill a FiltroAccesoDirecto
 * and pass it to OASView.principal.SetAction. Line-level shortcuts go through LineaElegida, which
 * takes the line from the open document or from the consultation lines grid, and DocCompleto loads
 * the full document from the server when the open one is not it. Throughout, TabGeneral index 0 is
 * the consultation and index 1 is the open document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Model;
using Aplicacion.Mensajes;
using BelteFen;
using Globales;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    public partial class ctlDocumentoRest
    {
        /// <summary>
        /// Deletes pallets of the active line's pallet proposal on the server, then clears them
        /// locally and proposes them again; the lot rows themselves stay on the line.
        /// </summary>
        private void BtnEtiquetasPaletsBorrar_Click(object sender, RoutedEventArgs e)
        {
            var linea = _LineaActiva;
            // With no active line or no pallet proposal there is nothing to delete, so the click
            // does nothing.
            if (linea == null || _propuestaPalets == null) return;

            // lote → nº de palets
            var porLote = _propuestaPalets.Palets
                .GroupBy(x => x.Palet.Lote ?? "")
                .ToDictionary(g => g.Key, g => g.Count());

            // The lot row selected in grdLotes, if the grid has an active data record bound to a
            // lot DTO.
            var loteFila = (grdLotes.ActiveRecord as DataRecord)?.DataItem as Doc_lineas_lotesDto;
            // Only the selected lot is deleted when it actually has pallets in the proposal;
            // otherwise every lot with pallets is, e.g. selected "B" with no pallets and proposal
            // {"A": 3, "": 1} gives ["A", ""].
            var lotes = loteFila != null && porLote.ContainsKey(loteFila.Lote ?? "")
                ? new List<string> { loteFila.Lote ?? "" }
                : porLote.Keys.ToList();

            var peticion = new BorrarPaletsLineaPeticion
            {
                Tipo = Tipo, Serie = doc.Serie, Numero = doc.Numero, Linea = linea.Linea, Lotes = lotes
            };
            // BorrarLotes gets the pallet count of the chosen lots, e.g. ["A"] gives 3; when it
            // returns false nothing local is touched.
            if (!EtiquetasPaletsCompra.BorrarLotes(peticion, lotes.Sum(x => porLote[x]))) return;

            // Se limpian los palets de los lotes en el documento abierto; el lote sigue
            // en la línea y los palets se proponen de nuevo.
            if (HayCambiosSinGuardar())
                Dialogos.Aviso("Palets borrados. El documento sigue teniendo cambios sin guardar.", TituloPalets);

            // Matches lines' lots with the same null-to-empty rule, so a lot with null Lote clears
            // when the "" key was deleted.
            foreach (var lote in linea.Docs_lineas_lotes.Where(x => lotes.Contains(x.Lote ?? "")))
                lote.Aux_palets = null;
            // Rebuilds the pallet proposal for the line now that the affected lots have no
            // Aux_palets.
            ProponerEtiquetasPalets(linea);
        }

        /// <summary>
        /// Null stays null; any other value goes through Convert.ToInt32, so a value it cannot
        /// convert throws instead of yielding null.
        /// </summary>
        private static int? ValorEntero(object valor)
        {
            return valor == null ? null : (int?)Convert.ToInt32(valor);
        }

        /// <summary>
        /// Crea una factura de venta enlazada al pedido elegido.
        /// </summary>
        public void LinkFactura(object sender, ExecutedRoutedEventArgs e)
        {
            // Checks the action is allowed before anything is read or built.
            if (AccionNoAdmitida(AccionesDoc.LinkFactura, "el enlace a factura")) return;

            // Only the first chosen row is used even if several are selected.
            var elegido = DocsElegidos().FirstOrDefault();
            if (elegido == null)
            {
                Dialogos.Aviso("Selecciona el pedido del que quieres crear la factura enlazada.");
                return;
            }

            var modelo = new DocModel();
            modelo.NuevoDoc(Tipo);
            // Loads the order as a new document so its header (person, addresses and so on) can be
            // reused; on failure the result is shown and nothing opens.
            var res = modelo.CargarComoNuevo(elegido.Serie, elegido.Numero, false, true);
            if (!res.Ok)
            {
                Dialogos.Mostrar(res);
                return;
            }

            // The loaded copy becomes a sales invoice dated now, with all lines, VAT, taxes, due
            // dates and advanced-invoice entries cleared, so only header data is carried over.
            var d = modelo.doc;
            d.Tipo = TipoDoc.Facturas_venta;
            d.Fecha_hora = DateTime.Now;
            d.Docs_lineas.Clear();
            d.Docs_ivas.Clear();
            d.Docs_impuestos.Clear();
            d.Docs_vencimientos.Clear();
            d.Docs_ListFacturasAvanzadas.Clear();
            d.Notas_factura = null;
            // The link fields point back at the chosen order, using the serie type of this
            // screen's profile.
            d.SerieTipoDoc_link = SerieTipoDocDelPerfil();
            d.Serie_link = elegido.Serie;
            d.Numero_link = elegido.Numero;
            // Totals are recalculated after the collections were emptied: other taxes first, then
            // VAT and taxes, then the invoice total.
            d.ActualizaTotalesOtrosImpuestos();
            d.ActualizaTotalesIvasImpuestos();
            d.ActualizaTotalesFactura();

            // The invoice is opened as a converted document in the invoice screen; nothing is
            // saved here.
            OASView.principal.Presenter.AbreDocumentoConvertido(TipoDoc.Facturas_venta, d);
        }

        #region Accesos directos a pantallas
        /// <summary>
        /// Falls back to the document lines shortcut screen when the profile sets none.
        /// </summary>
        public ControlAccesoDirectoEnum TipoPantallaAccesosDirectos =>
            _perfil.AccesosDirectos ?? ControlAccesoDirectoEnum.LineasDocumentos;

        /// <summary>
        /// El acceso directo que otra pantalla pasa a esta (frmPrincipal.VerDocumento): abre en la ficha el
        /// documento de la serie y número del filtro.
        /// </summary>
        public void AccionAccesoDirecto(OpcionAccesoDirectoEnum tipo, FiltroAccesoDirecto filtro)
        {
            // Only VerDocumento with a non-empty serie and a positive number does anything; other
            // shortcut types and a null filter are ignored.
            if (tipo == OpcionAccesoDirectoEnum.VerDocumento && !string.IsNullOrEmpty(filtro?.Serie) && filtro.Numero > 0)
                EditarDesdeConsulta(filtro.Serie, filtro.Numero);
        }

        /// <summary>
        /// Al pulsar un botón de opciones avanzadas de accesos directos: arma el filtro
        /// con el documento/línea/persona elegido y abre la pantalla.
        /// </summary>
        public void GetAction(OpcionAccesoDirectoEnum tipoAccion)
        {
            // The full selection is kept for the transport cases; every other case uses only the
            // first chosen row.
            var elegidos = DocsElegidos();
            var elegido = elegidos.FirstOrDefault();
            // Persona is null when nothing is chosen, and cases that reach SetAction pass it as
            // is.
            var filtro = new FiltroAccesoDirecto { Persona = elegido?.Persona };

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.VerDocumento:
                    if (HayDocumento(elegido)) EditarDesdeConsulta(elegido.Serie, elegido.Numero);
                    return;

                case OpcionAccesoDirectoEnum.ImprimirDocumento:
                    if (HayDocumento(elegido))
                        ImpresionDocumento.Imprimir(Tipo, elegido.Serie, elegido.Numero, true, ToString());
                    return;

                case OpcionAccesoDirectoEnum.ImprimirPakckingList:
                    if (HayDocumento(elegido))
                        ImpresionDocumento.Imprimir(Tipo, elegido.Serie, elegido.Numero,
                            new Views.Impresion.OpcionesImpresionDocumento { PackingList = true }, ToString());
                    return;

                case OpcionAccesoDirectoEnum.ImprimirActaMuestras:
                    if (HayDocumento(elegido)) ImprimirActaMuestras(elegido);
                    return;

                case OpcionAccesoDirectoEnum.ImprimirMarcaPaletsModelo1:
                    if (HayDocumento(elegido))
                        new Views.Impresion.ImpresionMarcasPalets().ImprimirMarcasPaletsMod1_DeAlbVenta(elegido.Serie, elegido.Numero);
                    return;

                // Invoices use the invoice variant; every other type prints the carrier letter
                // with the "AV" code.
                case OpcionAccesoDirectoEnum.CartaPortesFitosanitarios:
                    if (!HayDocumento(elegido)) return;
                    var sn = new SerieNumeroDTO { Serie = elegido.Serie, Numero = elegido.Numero };
                    if (Tipo == TipoDoc.Facturas_venta) Views.Impresion.DocPrinter.ImprimirCartaPortesFitosanitariosFactura(sn);
                    else Views.Impresion.DocPrinter.ImprimirCartaPortesFitosanitarios("AV", sn);
                    return;

                // Transport documents are generated from all chosen delivery notes, not just the
                // first.
                case OpcionAccesoDirectoEnum.Generar_doc_transporte:
                    var a = AlbaranesParaTransporte(elegidos);
                    if (a != null) Views.Impresion.DocPrinter.GenerarDocumentosTransporte(a);
                    return;

                // Both transport print actions share one path; the flag picks the olis variant.
                case OpcionAccesoDirectoEnum.Imprimir_doc_transporte:
                case OpcionAccesoDirectoEnum.Imprimir_doc_transporte_olis:
                    ImprimirDocumentosTransporte(elegidos, tipoAccion == OpcionAccesoDirectoEnum.Imprimir_doc_transporte_olis);
                    return;

                case OpcionAccesoDirectoEnum.Generar_albaranes_usando_patron:
                    if (HayDocumento(elegido)) GenerarAlbaranesSegunPatron(elegido);
                    return;

                case OpcionAccesoDirectoEnum.Copiar_personas_filtradas:
                    CopiarPersonasFiltradas();
                    return;

                case OpcionAccesoDirectoEnum.Imprimir_etiquetas_art_estanteria:
                    if (HayDocumento(elegido)) Views.Impresion.DocPrinter.ImprimirEtiquetasEstanteria(elegido.ComoSerieNumero(SerieTipoDocDelPerfil()));
                    return;

                case OpcionAccesoDirectoEnum.ActualizacionMasivaRepartos:
                    ActualizacionMasivaRepartos();
                    return;

                // These three act on a single line rather than a document, so they go through
                // AccesoSobreLinea.
                case OpcionAccesoDirectoEnum.Expediente:
                case OpcionAccesoDirectoEnum.SimulacionNecesidades:
                case OpcionAccesoDirectoEnum.Pantalla_imprimir_palets:
                    AccesoSobreLinea(tipoAccion);
                    return;

                case OpcionAccesoDirectoEnum.LibrosCrearOEditar:
                    // The permission check comes before the selection check, so a disallowed
                    // action never asks for a document.
                    if (AccionNoAdmitida(AccionesDoc.PasarALibros, "pasar a libros")) return;
                    if (HayDocumento(elegido)) OAS.PasarDocumentoALibros(SerieTipoDocDelPerfil(), elegido.Serie, elegido.Numero);
                    return;

                case OpcionAccesoDirectoEnum.Imprimir_documento_firmado:
                    if (HayDocumento(elegido) && !OAS.LanzaDocFirmadoDigitalmente(SerieTipoDocDelPerfil(), elegido.Serie, elegido.Numero))
                        Dialogos.Aviso("Este documento no está firmado.");
                    return;

                // Opens due dates for the chosen person over the 24 months ending now; no document
                // fields are filled.
                case OpcionAccesoDirectoEnum.Vencimientos:
                    filtro.FechaFin = DateTime.Now;
                    filtro.FechaInicio = filtro.FechaFin.Value.AddMonths(-24);
                    break;

                case OpcionAccesoDirectoEnum.Ver_emcs:
                    // The EMCS screen needs the full document to read its EMCS number, which is
                    // passed in strAux.
                    if (!HayDocumento(elegido)) return;
                    var docCompleto = DocCompleto(elegido);
                    if (docCompleto == null) return;
                    if (string.IsNullOrEmpty(docCompleto.Numero_EMCS))
                    {
                        Dialogos.Aviso("Este documento no tiene EMCS.", "Ver EMCS");
                        return;
                    }
                    RellenaDocumento(filtro, elegido);
                    filtro.strAux = docCompleto.Numero_EMCS;
                    break;

                // Other shortcuts open their screen even with no selection, then with only the
                // filter's person empty too.
                default:
                    if (elegido != null) RellenaDocumento(filtro, elegido);
                    break;
            }
            // Only cases that break out of the switch reach this; those that return have already
            // acted or warned.
            OASView.principal.SetAction(tipoAccion, filtro);
        }

        /// <summary>
        /// Copies the chosen row's document identity into the filter, using this profile's serie
        /// type.
        /// </summary>
        private void RellenaDocumento(FiltroAccesoDirecto filtro, DocElegido fila)
        {
            filtro.SerieTipoDoc = SerieTipoDocDelPerfil();
            filtro.Serie = fila.Serie;
            filtro.Numero = fila.Numero;
            filtro.Centro = fila.Centro;
            filtro.Empresa = fila.Empresa;
        }

        /// <summary>
        /// Warns and returns false when no row is chosen, so callers can simply skip the action.
        /// </summary>
        private static bool HayDocumento(DocElegido fila)
        {
            if (fila != null) return true;
            Dialogos.Aviso("Seleccione un documento.");
            return false;
        }

        /// <summary>
        /// El documento completo del elegido: el abierto en la ficha si es el mismo, o cargado del servidor.
        /// </summary>
        private DocDto DocCompleto(DocElegido elegido)
        {
            // The open document is reused only when its tab is shown and serie and number match,
            // so unsaved edits are what the caller sees; otherwise a fresh copy is loaded and null
            // is returned after showing any load error.
            if (TabGeneral.SelectedIndex == 1 && doc.Serie == elegido.Serie && doc.Numero == elegido.Numero) return doc;

            var modelo = new DocModel();
            var res = modelo.Cargar(Tipo, elegido.Serie, elegido.Numero);
            if (!res.Ok)
            {
                Dialogos.Mostrar(res);
                return null;
            }
            return modelo.doc;
        }

        /// <summary>
        /// La línea sobre la que trabajan los accesos de línea: la activa del grid de
        /// líneas de la consulta, la activa de la pestaña Líneas del documento abierto,
        /// o la activa del propio documento.
        /// </summary>
        private (DocDto documento, Doc_lineasDto linea) LineaElegida()
        {
            // In the document tab, the Lines subtab (index 1) uses _LineaActiva; otherwise the
            // grid's active line, falling back to _LineaActiva.
            if (TabGeneral.SelectedIndex == 1)
                return (doc, TabLineas.SelectedIndex == 1 ? _LineaActiva : (LineaActivaDelGrid() ?? _LineaActiva));

            // In the consultation only the lines grid counts; the whole document is loaded and the
            // line found by number, so a line missing from it yields a null line.
            if (GridConsultaActivo() == DataGridLineasCons && DataGridLineasCons.ActiveRecord is DataRecord r
                && r.DataItem is DocConsultaLineaDto fila)
            {
                var d = DocCompleto(ElegidoDe(fila));
                return (d, d?.Docs_lineas.FirstOrDefault(x => x.Linea == fila.Linea));
            }
            return (null, null);
        }

        private void AccesoSobreLinea(OpcionAccesoDirectoEnum tipoAccion)
        {
            // Here doc is the tuple's document, which shadows the field holding the open document.
            var (doc, linea) = LineaElegida();
            // When the document cannot be loaded the line is null too, so this check covers that
            // case as well.
            if (linea == null)
            {
                Dialogos.Aviso("Elija una línea del documento, en la ficha o en la pestaña de líneas de la consulta.");
                return;
            }
            var filtro = new FiltroAccesoDirecto
            {
                Persona = doc.Codigo_persona,
                SerieTipoDoc = SerieTipoDocDelPerfil(),
                Serie = doc.Serie,
                Numero = doc.Numero,
                NumeroLinea = linea.Linea
            };

            switch (tipoAccion)
            {
                case OpcionAccesoDirectoEnum.Expediente:
                    // An expediente needs both serie and number on the line.
                    if (string.IsNullOrEmpty(linea.Serie_expediente) || !linea.Numero_expediente.HasValue)
                    {
                        Dialogos.Aviso("La línea no tiene expediente.", "Expediente");
                        return;
                    }
                    // Los expedientes se abren por su entrada del menú; sin pantalla en esta versión se dice.
                    if (!OASView.principal.Presenter.MenuClick("expedientes"))
                        Dialogos.Aviso("La pantalla de expedientes no está disponible en esta versión.", "Expediente");
                    return;

                case OpcionAccesoDirectoEnum.SimulacionNecesidades:
                    // A simulation needs article, technical sheet and a positive quantity; a null
                    // or zero quantity is refused.
                    if (!linea.Fk_articulo.HasValue() || !linea.Fk_ficha_tecnica.HasValue() || linea.Cantidad == null || linea.Cantidad <= 0)
                    {
                        Dialogos.Aviso("Para simular las necesidades la línea tiene que llevar artículo, ficha técnica y cantidad.", "Simulación de necesidades");
                        return;
                    }
                    filtro.Articulo = linea.Fk_articulo;
                    filtro.FichaTecnica = linea.Fk_ficha_tecnica;
                    filtro.Cantidad = linea.Cantidad;
                    break;

                case OpcionAccesoDirectoEnum.Pantalla_imprimir_palets:
                    // Any type other than a sales delivery note is treated as a transfer note for
                    // the pallet screen.
                    filtro.EtiquetasOrigenDoc = Tipo == TipoDoc.Albaranes_venta
                        ? EtiquetasPaletsTipoDocumento.AlbaranVenta
                        : EtiquetasPaletsTipoDocumento.AlbaranTraspaso;
                    break;
            }
            // Only SimulacionNecesidades and Pantalla_imprimir_palets reach this; Expediente has
            // returned already.
            OASView.principal.SetAction(tipoAccion, filtro);
        }

        private void ImprimirActaMuestras(DocElegido fila)
        {
            // Each of the four sales and purchase delivery note and invoice types has its own
            // sample report; any other type shows an error.
            ListadosEnum tipoListado;
            switch (Tipo)
            {
                case TipoDoc.Albaranes_venta: tipoListado = ListadosEnum.ACTMUE_AV; break;
                case TipoDoc.Facturas_venta: tipoListado = ListadosEnum.ACTMUE_FV; break;
                case TipoDoc.Albaranes_compra: tipoListado = ListadosEnum.ACTMUE_AC; break;
                case TipoDoc.Facturas_compra: tipoListado = ListadosEnum.ACTMUE_FC; break;
                default:
                    Dialogos.Error(_perfil.Titulo + ": este documento no tiene acta de muestras.");
                    return;
            }
            new Views.Impresion.ImpresionActaMuestras().ImprimirActaMuestras(tipoListado, fila.Serie, fila.Numero);
        }

        private List<Dto_doc_transporte> AlbaranesParaTransporte(List<DocElegido> elegidos)
        {
            // Builds one transport entry per chosen row; an empty selection warns and returns
            // null.
            if (!elegidos.Any()) { Dialogos.Aviso("Seleccione 1 o más albaranes para el documento de transporte."); return null; }
            var res = new List<Dto_doc_transporte>();
            foreach (var fila in elegidos)
            {
                var d = DocCompleto(fila);
                // If any document fails to load the whole list is dropped (DocCompleto has shown
                // the error), so callers treat null as abort.
                if (d == null) return null;
                res.Add(new Dto_doc_transporte
                {
                    Serie = d.Serie,
                    Numero = d.Numero,
                    Fk_persona = d.Codigo_persona,
                    Fk_doc_transporte = d.Fk_doc_transporte,
                    Fk_centro = d.Fk_centro,
                    Envio_direccion_completa = d.Envio_direccion_completa,
                    Envio_codigo_postal = d.Envio_codigo_postal,
                    Envio_municipio = d.Envio_municipio
                });
            }
            return res;
        }

        private void ImprimirDocumentosTransporte(List<DocElegido> elegidos, bool olis)
        {
            var a = AlbaranesParaTransporte(elegidos);
            if (a == null) return;
            // Collects the distinct transport documents of the chosen notes, skipping notes
            // without one, e.g. ids 5, 5 and none give [5].
            var docs = a.Where(x => x.Fk_doc_transporte.HasValue).Select(x => x.Fk_doc_transporte.Value).Distinct().ToList();
            if (!docs.Any())
            {
                Dialogos.Aviso("Ninguno de los albaranes elegidos está en un documento de transporte.");
                return;
            }
            Views.Impresion.DocPrinter.ImprimirDocumentosTransporte(docs, olis);
        }

        private void GenerarAlbaranesSegunPatron(DocElegido fila)
        {
            // Unsaved changes only matter when the open document tab is shown, since the pattern
            // is read from the server.
            if (TabGeneral.SelectedIndex == 1 && HayCambiosSinGuardar())
            {
                Dialogos.Aviso("Guarde antes el albarán que va a usar de patrón.", "Generar albaranes usando patrón");
                return;
            }
            // Reads the chosen delivery note from the service and recalculates its totals; a null
            // read shows an error.
            var alb = new ServicioClase().Proxi.Alb_venta_GetByIdIncludesPersonalizado_AutoClose(fila.Serie, fila.Numero);
            if (alb == null)
            {
                Dialogos.Error($"No se ha podido leer el albarán {fila.Serie}/{fila.Numero}.");
                return;
            }
            alb.ActualizaTotalesFactura();
            // La generación masiva de albaranes desde un patrón (ctlGenerarAlbaranesDeBase) no está en esta versión: se dice.
            Dialogos.Aviso("La generación masiva de albaranes no está disponible en esta versión.", "Generar albaranes usando patrón");
        }

        private void CopiarPersonasFiltradas()
        {
            // A null grid means no consultation grid is active, e.g. the open document tab is in
            // front.
            var grid = GridConsultaActivo();
            if (grid == null)
            {
                Dialogos.Aviso("Las personas se copian desde la pestaña de consulta.");
                return;
            }
            // Walks every data record the grid shows after filtering and keeps one entry per
            // person code, e.g. rows for P1, P1, P2 give two; names come from
            // OAS.colPersonasNombre, or from the first row when the code is not in it.
            var personas = OAS.GetAllDataRecords(grid.ViewableRecords)
                .Select(r => ElegidoDe(r.DataItem)).Where(x => x != null && !string.IsNullOrEmpty(x.Persona))
                .GroupBy(x => x.Persona)
                .Select(g => OAS.colPersonasNombre.FirstOrDefault(p => p.Codigo == g.Key)
                             ?? new V_PersonasNombreDto { Codigo = g.Key, NombreCompleto = g.First().PersonaNombre })
                .ToList();
            if (!personas.Any())
            {
                Dialogos.Aviso("No hay personas en el grid. Busque y filtre primero los documentos.");
                return;
            }
            // Stores the list for pasting into other screens' person filters.
            OAS.CopiaListPersonasMemoria(personas);
            Dialogos.Ok($"{personas.Count} personas copiadas en memoria.\n\nAhora puede pegarlas en cualquier pantalla que disponga de un filtro de personas.");
        }

        private void ActualizacionMasivaRepartos()
        {
            // The mass update works on the consultation, so the document tab is refused.
            if (TabGeneral.SelectedIndex != 0)
            {
                Dialogos.Aviso("La actualización masiva de repartos se hace desde la pestaña Repartos de la consulta.");
                return;
            }
            // si los repartos no están al frente, los lleva
            if (TabCons.SelectedIndex != 3)
            {
                TabCons.SelectedIndex = 3;
                Dialogos.Aviso("Busque y filtre en esta pestaña los repartos que quiera actualizar y vuelva a pulsar el botón.", "Actualización masiva de repartos");
                return;
            }
            // Runs the mass update handler directly, with null sender and arguments.
            ActualizacionMasiva(null, null);
        }

        #endregion
    }
}
