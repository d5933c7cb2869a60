using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Mensajes;
using Aplicacion.Model;
using BelteFen;
using RestSharp;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Globales;
using Infragistics.Controls.Menus;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Reporting;
using GlobalesClientes;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

namespace Aplicacion.Views {
    /// <summary>
    /// Vista unica (REST) del documento, que se pinta segun su <see cref="PerfilDocumento"/>.
    /// </summary>
    public partial class ctlDocumentoRest : UserControl, Model.IProgresoConsulta, IFormDatos, IFormControlBarraPrincipal, IFormControl, IGuardarContinuar, Interfaces.IFormLayoutCampos, Interfaces.IDeca, IAbono, IBotonAnularRestante, IBotonDesAnularRestante, Interfaces.IDocumentoConvertible, Interfaces.IAñadirDocumento, IFirmar, IFirmarDigitalmente, IMailing, IBotonPowerBI, IExportarPdftoPath, IReportePdfPorEmail, IActMasiva, GlobalesClientes.IMenuAccesosDirectos, ILinkFactura, IPuedeCerrarFormulario {
        private ListBoxItem _itemDestinoNav;


        #region Navegador por líneas (arrastrar para reordenar)

        private void LstNavLineas_DragOver(object sender, DragEventArgs e) {
            e.Handled = true;
            // Start from None so that every early return refuses the drop; Move is only set once
            // origin and target are both valid.
            e.Effects = DragDropEffects.None;

            Doc_lineasDto origen = e.Data.GetDataPresent(typeof(Doc_lineasDto)) ? e.Data.GetData(typeof(Doc_lineasDto)) as Doc_lineasDto : null;
            ListBoxItem item = ItemDeLista(e.OriginalSource);
            // Kit components cannot be dragged on their own, and dropping a line on itself is
            // ignored; in those cases the marker is cleared so a stale border does not remain from
            // a previous hover.
            if (!(item?.DataContext is Doc_lineasDto destino) || origen == null || ReferenceEquals(origen, destino) || origen.EsComponenteKit) {
                QuitaMarcaDestinoNav();
                return;
            }

            List<Doc_lineasDto> lineas = LineasOrdenadas();
            // Compare positions in the sorted list, not in the ListBox, so the marker side matches
            // how MueveLineaAOrden will count: moving line 1 onto line 4 marks below, moving line
            // 4 onto line 1 marks above.
            MarcaDestinoNav(item, lineas.IndexOf(origen) < lineas.IndexOf(destino)); // al bajar por debajo del destino, al subir por encima
            e.Effects = DragDropEffects.Move;
        }

        private void LstNavLineas_DragLeave(object sender, DragEventArgs e) {
            QuitaMarcaDestinoNav();
        }

        private void LstNavLineas_Drop(object sender, DragEventArgs e) {
            QuitaMarcaDestinoNav();
            e.Handled = true;

            Doc_lineasDto origen = e.Data.GetDataPresent(typeof(Doc_lineasDto)) ? e.Data.GetData(typeof(Doc_lineasDto)) as Doc_lineasDto : null;
            // Drop repeats the DragOver checks because a drop can arrive without a last DragOver
            // having accepted it, and the data object may not carry a Doc_lineasDto.
            if (!(ItemDeLista(e.OriginalSource)?.DataContext is Doc_lineasDto destino) || origen == null || ReferenceEquals(origen, destino) || origen.EsComponenteKit) {
                return;
            }

            // The drop always lands after the target's position in the ordered list, matching the
            // bottom border shown when dragging down; when dragging up the marker is on top, so
            // this index relies on MueveLineaAOrden's own handling of the removed origin. Example:
            // with lines A,B,C, dropping C on A gives index 1.
            MueveLineaAOrden(origen, LineasOrdenadas().IndexOf(destino) + 1);
            RefrescaNavLineas(true);
        }

        /// <summary>
        /// Indicador de a dónde caerá la línea arrastrada: el borde del destino, arriba o abajo.
        /// </summary>
        /// <param name="item">Fila del navegador del destino.</param>
        /// <param name="debajo"><c>true</c> si la línea irá después del destino; si no, antes.</param>
        private void MarcaDestinoNav(ListBoxItem item, bool debajo) {
            // Only one row carries the marker: when the pointer moves to another row, the previous
            // row's border is restored first.
            if (!ReferenceEquals(_itemDestinoNav, item)) {
                QuitaMarcaDestinoNav();
            }
            _itemDestinoNav = item;
            item.BorderBrush = new SolidColorBrush(_colorDestinoArrastre);
            item.BorderThickness = debajo ? new Thickness(0, 0, 0, 3) : new Thickness(0, 3, 0, 0);
        }

        /// <summary>
        /// Quita el indicador de destino del arrastre.
        /// </summary>
        private void QuitaMarcaDestinoNav() {
            if (_itemDestinoNav == null) {
                return;
            }
            // ClearValue rather than setting values back, so the row returns to whatever its style
            // or template defines.
            _itemDestinoNav.ClearValue(Control.BorderBrushProperty);
            _itemDestinoNav.ClearValue(Control.BorderThicknessProperty);
            _itemDestinoNav = null;
        }

        /// <summary>
        /// Dato de la fila del grid a la que pertenece el boton pulsado.
        /// </summary>
        /// <param name="sender">Control pulsado; el recorrido hasta su celda.</param>
        private static object DataItemDesdeBoton(object sender) {
            // The search includes the control itself; any control outside a grid cell yields null.
            CellValuePresenter celda = Infragistics.Windows.Utilities.GetAncestorFromType(sender as DependencyObject, typeof(CellValuePresenter), true) as CellValuePresenter;
            return celda?.Record?.DataItem;
        }

        #endregion

        /// <summary>
        /// Documentos elegidos para las acciones (firmar, imprimir, mandar por mail...): en la pestaña
        /// Documento, el único documento cargado; en Consultas, las filas seleccionadas del grid activo
        /// (líneas, lotes, repartos o cabeceras). Un mismo documento varias veces solo cuenta una.
        /// </summary>
        /// <returns>Lista de documentos elegidos, sin repetir.</returns>
        private List<DocElegido> DocsElegidos() {
            List<DocElegido> resultado = new List<DocElegido>();
            if (TabGeneral.SelectedIndex == 1) {
                // pestaña Formulario: el documento actual (solo si está guardado en base de datos)
                if (!string.IsNullOrEmpty(doc.Serie) && doc.Numero != 0) {
                    resultado.Add(new DocElegido { Serie = doc.Serie, Numero = doc.Numero, Persona = doc.Codigo_persona, PersonaNombre = doc.Fiscal_razon_social, Total = doc.Total_factura, Centro = doc.Fk_centro, Empresa = doc.Fk_empresa });
                }
                return resultado;
            }
            // pestaña Consultas: el grid activo, y si no hay ninguno, el de cabeceras (el principal)
            XamDataGridExtension grid = GridConsultaActivo() ?? DataGridCabeceras;
            // Rows are ordered by grid index, not by selection order, so "the first chosen
            // document" is the top-most selected row.
            List<DataRecord> filas = grid.SelectedItems?.Records?.OfType<DataRecord>().OrderBy(r => r.Index).ToList()
                                     ?? new List<DataRecord>();
            if (filas.Count == 0) {
                // sin filas de registro: la selección son celdas
                if (grid.SelectedItems?.Cells != null) {
                    filas = grid.SelectedItems.Cells.OfType<Cell>().Select(c => c.Record).OfType<DataRecord>()
                        .Distinct().OrderBy(r => r.Index).ToList();
                }
            }
            // Last resort when nothing is selected: the active row, and only if it is a data row,
            // not a group-by or summary row.
            if (filas.Count == 0 && grid.ActiveRecord is DataRecord activa && activa.RecordType == RecordType.DataRecord) {
                filas.Add(activa);
            }
            resultado.AddRange(filas.Select(r => ElegidoDe(r.DataItem)).Where(x => x != null));
            // Several grid rows can belong to the same document (lines, lots or allocations), so
            // they are collapsed by serie and number keeping the first, which follows row order.
            // Example: three selected lines of document A-12 yield one entry.
            return resultado.GroupBy(x => x.Serie + "|" + x.Numero).Select(g => g.First()).ToList();
        }

        /// <summary>
        /// Serie y número de un dato del grid de consulta, sea del tipo que sea.
        /// </summary>
        /// <param name="item">Fila del grid (cabecera, línea, lote o reparto).</param>
        /// <returns>Serie y número, o nulo si no es uno de esos datos.</returns>
        private static DocElegido ElegidoDe(object item) {
            switch (item) {
                case DocConsultaCabeceraDto cab:
                    return new DocElegido { Serie = cab.Serie, Numero = cab.Numero, Persona = cab.Persona, PersonaNombre = cab.PersonaNombre, Total = cab.Total_documento, Centro = cab.Fk_centro, Empresa = cab.Fk_empresa };
                case DocConsultaLineaDto lin:
                    return new DocElegido { Serie = lin.Serie, Numero = lin.Numero, Persona = lin.Persona, PersonaNombre = lin.PersonaNombre, Centro = lin.Fk_centro, Empresa = lin.Fk_empresa };
                case DocConsultaLoteDto lot:
                    // Lot and allocation rows carry no total or company, so those fields stay at
                    // their default values.
                    return new DocElegido { Serie = lot.Serie, Numero = lot.Numero, Persona = lot.Persona, PersonaNombre = lot.PersonaNombre, Centro = lot.Fk_centro };
                case DocConsultaRepartoDto rep:
                    return new DocElegido { Serie = rep.Serie, Numero = rep.Numero, Persona = rep.Persona, PersonaNombre = rep.PersonaNombre, Centro = rep.Fk_centro };
            }
            return null;
        }

        /// <summary>Comprueba que el perfil del doc admite la accion; avisa y devuelve true si no.</summary>
        private bool AccionNoAdmitida(AccionesDoc accion, string nombre) {
            if (_perfil.Puede(accion)) {
                return false;
            }
            Dialogos.Error(string.Format("{0}: este documento no admite {1}.", _perfil.Titulo, nombre));
            return true;
        }

        /// <summary>
        /// Firmar los documentos elegidos (pestaña Documento: este; pestaña Consultas: las filas
        /// seleccionadas). Pide el usuario y su contraseña, pide confirmación y firma.
        /// </summary>
        public void Firmar(object sender, ExecutedRoutedEventArgs e) {
            if (AccionNoAdmitida(AccionesDoc.Firmar, "la firma")) {
                return;
            }
            List<DocElegido> elegidos = DocsElegidos();
            if (!elegidos.Any()) {
                Dialogos.Aviso("Seleccione 1 documento para firmar");
                return;
            }

            UsuarioBeldeDexDto usuario = new frmContraseñaControl().SolicitarUsuarioBeldeDex();
            // Both a cancelled dialog (null) and a user without id end here with the same message.
            if (usuario == null || !usuario.Id_usuario.HasValue()) {
                Dialogos.Error("Usuario o contraseña incorrectos");
                return;
            }

            // Each chosen document is turned into serie and number with the document type of the
            // profile, so every one is signed as that type.
            List<SerieNumero> docs = elegidos.Select(x => x.ComoSerieNumero(SerieTipoDocDelPerfil())).ToList();
            string cuales = docs.Count == 1 ? string.Format("el documento {0} - {1}", docs[0].Serie, docs[0].Numero) : string.Format("{0} documentos seleccionados", docs.Count);
            if (!Dialogos.Pregunta(string.Format("¿Está seguro de firmar {0}?", cuales), "Firmar")) {
                return;
            }
            try {
                if (OAS.Uow.FirmasDocumentos.Firmar(usuario.Id_usuario, docs)) {
                    Dialogos.Ok("Documento/s firmado/s correctamente.");
                }
                else {
                    Dialogos.Error("No se han podido firmar los documentos.");
                }
            }
            catch (Exception ex) {
                Dialogos.Error(ex);
            }
        }

        /// <summary>
        /// Firma con la tableta digital el primer documento elegido (pestaña Documento: este;
        /// pestaña Consultas: la primera fila seleccionada).
        /// </summary>
        public void FirmarDigitalmente(object sender, ExecutedRoutedEventArgs e) {
            if (AccionNoAdmitida(AccionesDoc.FirmarDigitalmente, "la firma digital")) {
                return;
            }
            DocElegido elegido = DocsElegidos().FirstOrDefault();
            if (elegido == null) {
                Dialogos.Aviso("Seleccione una fila para firmar con la tableta digital.", "Firma digital");
                return;
            }

            // The NIF is only taken from the loaded document on the form tab; otherwise it and a
            // missing name are looked up from the person code of the row.
            string nif = TabGeneral.SelectedIndex == 1 ? doc.Fiscal_identificacion : null;
            string persona = elegido.PersonaNombre;
            if (string.IsNullOrEmpty(nif) && !string.IsNullOrEmpty(elegido.Persona)) {
                PersonasDto p = OAS.Uow.Personas.Get(elegido.Persona);
                if (p != null) {
                    nif = p.Identificacion;
                    if (string.IsNullOrEmpty(persona)) {
                        persona = OAS.NombreCompletoRazonSocial(p);
                    }
                }
            }
            // The returned object is disposed straight away; the null-conditional call also covers
            // the case where nothing is returned.
            OAS.FirmaDigitalmenteDocumento(true, SerieTipoDocDelPerfil(), elegido.Serie, elegido.Numero, elegido.Total,
                                           nif, persona, null, null, null, null, true, null)?.Dispose();
        }

        /// <summary>
        /// Mailing masivo de las filas visibles del grid de consulta activo. Solo desde la pestaña Consultas.
        /// </summary>
        public void Mailing(object sender, ExecutedRoutedEventArgs e) {
            if (AccionNoAdmitida(AccionesDoc.Mailing, "el mailing")) {
                return;
            }
            if (TabGeneral.SelectedIndex != 0) {
                Dialogos.Error("El mailing se hace desde la consulta: filtra los documentos y vuelve a pulsar.");
                return;
            }
            // All visible rows are mailed, not only the selected ones, with "Persona" as the
            // recipient column.
            new frmEmailMasivo((GridConsultaActivo() ?? DataGridCabeceras).ViewableRecords, "Persona", false, "").Show();
        }

        /// <summary>
        /// Power BI de los documentos de la consulta de cabeceras, con la plantilla del perfil.
        /// </summary>
        void IBotonPowerBI.PowerBI(object sender, ExecutedRoutedEventArgs e) {
            if (AccionNoAdmitida(AccionesDoc.PowerBi, "Power BI")) {
                return;
            }
            if (string.IsNullOrEmpty(_perfil.PlantillaPowerBi)) {
                Dialogos.Error(string.Format("{0}: no hay plantilla de Power BI para este tipo de documento.", _perfil.Titulo));
                return;
            }
            // The dataset ids come from DocConsultaCabeceraDto rows, so any other grid would
            // produce an empty list.
            if (TabGeneral.SelectedIndex != 0 || !ReferenceEquals(GridConsultaActivo(), DataGridCabeceras)) {
                Dialogos.Aviso("Power BI habilitado unicamente desde la consulta de cabeceras");
                return;
            }

            List<Guid> ids = DataGridCabeceras.ViewableRecords.OfType<DataRecord>().Select(r => r.DataItem)
                .OfType<DocConsultaCabeceraDto>().Select(x => x.Id).ToList();
            if (!ids.Any()) {
                Dialogos.Aviso("No hay documentos en la consulta.");
                return;
            }

            DataSet datos = OAS.Uow.Docs.GetDatasetPowerBi(Tipo, ids);
            // The first table is used as headers and the second as lines; fewer than two tables
            // means the dataset cannot be split that way.
            if (datos.Tables.Count < 2) {
                Dialogos.Error("No se ha podido obtener el dataset de Power BI.");
                return;
            }
            DataSet cabeceras = new DataSet();
            // Tables are copied because a DataTable can belong to only one DataSet.
            cabeceras.Tables.Add(datos.Tables[0].Copy());
            DataSet lineas = new DataSet();
            lineas.Tables.Add(datos.Tables[1].Copy());

            OAS.CrearExelTmpGenericos();
            string ruta = Globales.Funciones.PathAplicacion() + "Temp\\";
            // The file names are built from the profile template name, plus "Lineas" for the lines
            // file, inside the application's Temp folder.
            Globales.CreateExcelFile.CreateExcelDocument(cabeceras, ruta + _perfil.PlantillaPowerBi + ".xlsx");
            Globales.CreateExcelFile.CreateExcelDocument(lineas, ruta + _perfil.PlantillaPowerBi + "Lineas.xlsx");
            Globales.CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_ArticulosAgrupaciones"), ruta + "GruposArticulos.xlsx");
            Globales.CreateExcelFile.CreateExcelDocument(OAS.Uow.BasesDeDatos.GetDataSet("SELECT * FROM V_PersonasAgrupaciones"), ruta + "GruposPersonas.xlsx");
            OAS.CargarBI(_perfil.PlantillaPowerBi);
        }

        /// <summary>
        /// Envía el PDF de los documentos elegidos por email: si edita uno, directamente; si va por
        /// la consulta, las filas seleccionadas (cada una con su propio destinatario).
        /// </summary>
        public void ReportePdfPorEmail(object sender, ExecutedRoutedEventArgs e) {
            if (AccionNoAdmitida(AccionesDoc.PdfPorEmail, "el envío del PDF por email")) {
                return;
            }
            if (TabGeneral.SelectedIndex == 1) {
                if (string.IsNullOrEmpty(doc.Serie) || doc.Numero == 0) {
                    return;
                }
                // The recipient is taken before saving, from the person code of the loaded
                // document.
                string email = doc.Codigo_persona;
                // The document is saved before sending, and the sending stops if saving fails.
                if (!GuardarDato(out SerieNumero sn, false, false)) {
                    return;
                }
                // Reloaded after saving so the PDF reflects any values the save recalculated.
                EditarDesdeConsulta(sn.Serie, sn.Numero); // por si el guardado ha recalculado
                Model.ImpresionDocumento.EnviarMail(Tipo, sn.Serie, sn.Numero, email, null, null, null, ToString());
                return;
            }

            List<DocElegido> elegidos = DocsElegidos();
            if (!elegidos.Any()) {
                Dialogos.Error("Selecciona los documentos que quieres enviar.");
                return;
            }
            foreach (DocElegido sel in elegidos) {
                // One mail per document, each to the person of its own row.
                Model.ImpresionDocumento.EnviarMail(Tipo, sel.Serie, sel.Numero, sel.Persona, null, null, null, ToString());
            }
        }

        /// <summary>
        /// Copia en una ruta el PDF de los documentos elegidos (o del que se edita, en la pestaña
        /// Documento).
        /// </summary>
        public void ExportarPdftoPath(object sender, ExecutedRoutedEventArgs e) {
            if (AccionNoAdmitida(AccionesDoc.ExportarPdfRuta, "la exportación de PDF a ruta")) {
                return;
            }
            if (TabGeneral.SelectedIndex == 1) {
                if (string.IsNullOrEmpty(doc.Serie) || doc.Numero == 0) {
                    return;
                }
                // The third argument differs from the email path, so saving behaves differently
                // here.
                if (!GuardarDato(out SerieNumero sn, false, true)) {
                    return;
                }
                EditarDesdeConsulta(sn.Serie, sn.Numero);
                OAS.ExportarDocumentosPdftoPath(SerieTipoDocDelPerfil(), sn.Serie, sn.Numero);
                return;
            }

            List<DocElegido> elegidos = DocsElegidos();
            if (!elegidos.Any()) {
                Dialogos.Error("Selecciona los documentos que quieres exportar.");
                return;
            }
            OAS.ExportarDocumentosPdftoPath(SerieTipoDocDelPerfil(), elegidos.Select(x => x.ComoSerieNumero(SerieTipoDocDelPerfil())).ToList());
        }
        /// <summary>
        /// Actualización en masa: cambia el valor de un campo en todas las filas visibles del grid de
        /// consulta activo (cabeceras, líneas, lotes o repartos).
        /// </summary>
        /// <param name="sender">Objeto generador del evento.</param>
        /// <param name="e">Los argumentos de la ejecución del evento.</param>
        public void ActualizacionMasiva(object sender, ExecutedRoutedEventArgs e) {
            if (AccionNoAdmitida(AccionesDoc.ActualizacionMasiva, "la actualización masiva")) {
                return;
            }
            XamDataGridExtension grillaConsulta = GridConsultaActivo();
            if (grillaConsulta == null) {
                Dialogos.Error("La actualización masiva se hace desde la pestaña de consulta.");
                return;
            }

            AmbitoDoc ambito; string objeto;
            // The scope is chosen by comparing the grid instance; any other grid counts as
            // headers.
            if (ReferenceEquals(grillaConsulta, DataGridLineasCons)) { ambito = AmbitoDoc.Lineas; objeto = "líneas"; }
            else if (ReferenceEquals(grillaConsulta, DataGridLotesCons)) { ambito = AmbitoDoc.Lotes; objeto = "lotes"; }
            else if (ReferenceEquals(grillaConsulta, DataGridRepartosCons)) { ambito = AmbitoDoc.Repartos; objeto = "repartos"; }
            else { ambito = AmbitoDoc.Cabeceras; objeto = "documentos"; }

            List<Guid> registros = new List<Guid>();
            // Every viewable data record is collected, so grid filters define which records are
            // updated; unknown row types are skipped.
            foreach (DataRecord rs in OAS.GetAllDataRecords(grillaConsulta.ViewableRecords)) {
                switch (rs.DataItem) {
                    case DocConsultaCabeceraDto cab: registros.Add(cab.Id); break;
                    case DocConsultaLineaDto lin: registros.Add(lin.Id); break;
                    case DocConsultaLoteDto lot: registros.Add(lot.Id); break;
                    case DocConsultaRepartoDto rep: registros.Add(rep.Id); break;
                }
            }
            if (registros.Count == 0) {
                Dialogos.Aviso("No hay registros en el grid. Busque y filtre primero los que quiera actualizar.", "Actualización masiva");
                return;
            }
            if (frmDocActualizacionMasiva.Mostrar(Window.GetWindow(this), Tipo, ambito, _perfil.Titulo + " (" + objeto + ")", registros)) {
                // Searches again after a confirmed update so the grid does not keep showing the
                // old values.
                BuscarConsAsync(); // para no seguir mostrando los valores de antes
            }
        }
        #region Etiquetas de caja

        /// <summary>
        /// Etiquetas de caja de todas las líneas del documento.
        /// </summary>
        /// <param name="sender">Botón Etiquetas.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void BtnEtiquetasCajaTodo_Click(object sender, RoutedEventArgs e) {
            // Labels are printed per lot, so a document with no lots at all cannot print any.
            if (!doc.Docs_lineas.Any(l => l.Docs_lineas_lotes.Any())) {
                Dialogos.Aviso("Las etiquetas salen por lote: el albarán no tiene ninguna línea con lotes.", "Etiquetas de caja");
                return;
            }
            EtiquetasCajaCompra.ImprimirTodo(doc, ToString());
        }

        /// <summary>
        /// Imprime el número de etiquetas de caja indicado para la línea activa, con la cantidad por
        /// caja indicada o, si no se indica, la cantidad por bulto del artículo.
        /// </summary>
        /// <param name="sender">Botón Etiquetas.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void BtnEtiquetasCajaLinea_Click(object sender, RoutedEventArgs e) {
            Doc_lineasDto linea = _LineaActiva;
            if (linea == null || linea.EsTexto || !linea.Docs_lineas_lotes.Any()) {
                Dialogos.Aviso("La línea no tiene lotes.", "Etiquetas de caja");
                return;
            }
            // An empty count field counts as 0 and is rejected.
            int numeroCajas = Convert.ToInt32(lngEtiquetasCajaNum.Value ?? 0);
            if (numeroCajas <= 0) {
                Dialogos.Aviso("Indica cuántas etiquetas quieres.", "Etiquetas de caja");
                return;
            }
            decimal cantidadCaja = Convert.ToDecimal(lngEtiquetasCajaCantidad.Value ?? 0);
            // Zero, negative or empty quantity falls back to the article's quantity per package,
            // and to 1 if there is no article. Example: blank field with 12 per package prints
            // boxes of 12.
            if (cantidadCaja <= 0) {
                cantidadCaja = linea.ArticuloEty?.Cantidad_por_bulto ?? 1;
            }
            EtiquetasCajaCompra.ImprimirLinea(doc, linea, cantidadCaja, numeroCajas, ToString());
        }
        #endregion

        #region Etiquetas de palets (por lote) desde la propia línea

        /// <summary>
        /// Las etiquetas de palets van por lote en los tipos de documento que lo admiten y con la
        /// sección de etiquetas de palets en el perfil.
        /// </summary>
        private bool PaletsPorLote {
            get {
                // Both conditions are needed: a production type and the pallet-label section in
                // the profile. This version's TipoDoc holds no production type (production orders
                // open in ctlOpsRest), so no document of this screen labels its pallets by lot.
                return false;
            }
        }

        /// <summary>
        /// El documento está guardado en base de datos y no tiene cambios pendientes.
        /// </summary>
        private bool DocumentoGuardadoSinCambios() {
            return DocumentoEnBD() && !HayCambiosSinGuardar();
        }

        /// <summary>
        /// El documento tiene serie y número y no es un alta.
        /// </summary>
        private bool DocumentoEnBD() {
            // An existing serie and number are not enough: a record still in Alta state counts as
            // not saved.
            return !string.IsNullOrEmpty(doc?.Serie) && doc.Numero > 0 && ESTADO.Flag != EnumFlagsEstadoMantenimiento.NUEVO;
        }

        /// <summary>
        /// Al desplegar la sección de etiquetas de palets, propone las de la línea activa.
        /// </summary>
        private void SecEtiquetasPalets_Expanded(object sender, RoutedEventArgs e) {
            // Expanded events bubble from nested expanders, so only the section's own event
            // counts, and only once the control and lines grid exist.
            if (!ReferenceEquals(e.OriginalSource, secEtiquetasPalets) || !IsLoaded || grdLineas == null) {
                return;
            }
            ProponerEtiquetasPalets(_LineaActiva);
        }
        #endregion
    }
}
