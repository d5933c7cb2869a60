/*
 * Utilities panel: each handler runs one maintenance operation on the company's data. The
 * operations are changing a SEPA document's state, bulk-changing the VAT of unbilled sales
 * delivery notes, shrinking the transaction log, recomputing net quantities of liquidation notes,
 * replacing one person code with another, moving an OP closing date and marking default person
 * accounts. Most handlers follow the same pattern: validate the on-screen input, ask for a Yes/No
 * confirmation, delegate to Presenter, OAS.Uow or OAS.Servicio, and report the ObjGlobal or list
 * results in a MessageBox. The VAT change relies on state that AddArticuloCambioIvaALista keeps in
 * lstArticulosCambioIvaAlbVenta, where each item's Tag holds an article code that
 * btnCambioIvaAlbVenta_Click reads back.
 */
namespace Aplicacion.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Infragistics.Controls.Editors;
    using Infragistics.Windows.DataPresenter;
    using Microsoft.Win32;
    using Aplicacion.Model;
    using CalreNix;
    using Globales;
    using BelteFen;

    /// <summary>
    /// Lógica de interacción para ctlUtilidades.xaml
    /// </summary>
    public partial class ctlUtilidades : UserControl, IRetornaObjGlobal, IFormControl
    {
        #region Botones

        #region Rectificativa
        /// <summary>
        /// Requires a SEPA series and a state before building the Sepa_cabecera from series, number
        /// and state code. The header is sent to Presenter.CambiaEstadoDocumentoSepa only after a
        /// Yes answer, and the result's Estado decides between the success text and the returned
        /// Mensaje.
        /// </summary>
        private void btnModificarEstadoSepa_Click(object sender, RoutedEventArgs e)
        {
            Series_documentos_sepaDto objSerieSepa = cboSerieDocumentoSepa.SelectedItem as Series_documentos_sepaDto;

            if (objSerieSepa == null)
            {
                MessageBox.Show("Serie de documento Sepa incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (cboEstadoSepa.SelectedItem == null)
            {
                MessageBox.Show("Estado de documento SEPA incorrecto.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            Sepa_cabecera objEstadoSepa = new Sepa_cabecera();
            objEstadoSepa.Serie = objSerieSepa.Serie;
            objEstadoSepa.Numero = txtNumeroSepa.Value.ToLong();
            var objEstadoSelecionado = cboEstadoSepa.SelectedItem as ColCombo;
            // The state combo holds ColCombo items, and their byteCodigo is stored as the header's
            // Estado byte.
            objEstadoSepa.Estado = objEstadoSelecionado.byteCodigo.ToByte();

            // Only Yes reaches the else branch; any other answer leaves the SEPA document
            // untouched.
            if (MessageBox.Show("Esta opción cambiará el estado del documento Sepa." + "¿Esta seguro?",
                    "Confirmación", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {

            }
            else
            {
                ObjGlobal resultPres = Presenter.CambiaEstadoDocumentoSepa(objEstadoSepa);

                if (resultPres.Estado)
                {
                    MessageBox.Show("Cambio realizado correctamente");
                }
                else
                {
                    MessageBox.Show(resultPres.Mensaje);
                }
            }
        }

        private void btnRecalculoImportesDocumento_Click(object sender, RoutedEventArgs e)
        {

        }


        #region ALBARANES DE VENTA - CAMBIO DE TIPO DE IVA

        /// <summary>
        /// The item source is bound only on the first focus; later focus events keep the existing
        /// binding and its selection.
        /// </summary>
        private void cboIvaDestinoCambioIvaAlbVenta_GotFocus(object sender, RoutedEventArgs e)
        {
            if (cboIvaDestinoCambioIvaAlbVenta.ItemsSource == null)
                cboIvaDestinoCambioIvaAlbVenta.ItemsSource = OAS.colIvasExpedidos;
        }

        /// <summary>
        /// Same lazy binding as the VAT combo, here to the active sales delivery note series.
        /// </summary>
        private void cboSerieCambioIvaAlbVenta_GotFocus(object sender, RoutedEventArgs e)
        {
            if (cboSerieCambioIvaAlbVenta.ItemsSource == null)
                cboSerieCambioIvaAlbVenta.ItemsSource = OAS.colSeriesAlbaranesVentaActivas;
        }

        private void btnAddArticuloCambioIvaAlbVenta_Click(object sender, RoutedEventArgs e)
        {
            AddArticuloCambioIvaALista();
        }

        /// <summary>
        /// Moves the article code typed in ucArticuloCambioIvaAlbVenta into the list and returns
        /// whether the caller may go on. A blank code adds nothing and returns true, so the VAT
        /// change can still run with the current list. An unknown code shows a warning and returns
        /// false. A known code is added once, and the input is cleared either way.
        /// </summary>
        private bool AddArticuloCambioIvaALista()
        {
            var codigo = ucArticuloCambioIvaAlbVenta.ArticuloCodigo?.Trim();
            if (string.IsNullOrWhiteSpace(codigo))
                return true;

            // The match is exact and case-sensitive, made against Codigo after trimming the input.
            var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == codigo);
            if (art == null)
            {
                MessageBox.Show("El artículo con código " + codigo + " no existe.", "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Duplicates are detected by Tag, so typing "A1" twice leaves a single list item.
            if (!lstArticulosCambioIvaAlbVenta.Items.Cast<ListBoxItem>().Any(x => (string)x.Tag == codigo))
            {
                lstArticulosCambioIvaAlbVenta.Items.Add(new ListBoxItem
                {
                    Tag = codigo,
                    Content = codigo + " - " + art.Descripcion
                });
            }

            // Clearing the input makes a second call with nothing typed return true without side
            // effects, which is what lets btnCambioIvaAlbVenta_Click call this first.
            ucArticuloCambioIvaAlbVenta.ArticuloCodigo = string.Empty;
            ucArticuloCambioIvaAlbVenta.ArticuloDescripcion = string.Empty;
            return true;
        }

        /// <summary>
        /// Removes only the selected entry; with no selection nothing happens.
        /// </summary>
        private void btnQuitarArticuloCambioIvaAlbVenta_Click(object sender, RoutedEventArgs e)
        {
            if (lstArticulosCambioIvaAlbVenta.SelectedItem != null)
            {
                lstArticulosCambioIvaAlbVenta.Items.Remove(lstArticulosCambioIvaAlbVenta.SelectedItem);
            }
        }

        /// <summary>
        /// Changes the VAT of the lines of unbilled sales delivery notes in a series and date
        /// range. It first flushes any pending article into the list, then collects matching notes
        /// with one search per listed article and removes duplicates. After a confirmation it loads
        /// each note, rewrites the tax fields of the chosen lines, recalculates line amounts and
        /// totals, and saves. Invoiced notes, notes without matching lines and failures are counted
        /// separately and summarised at the end.
        /// </summary>
        private void btnCambioIvaAlbVenta_Click(object sender, RoutedEventArgs e)
        {
            //No obliga a pulsar +
            if (!AddArticuloCambioIvaALista())
                return;

            // The series is read as text from SelectedValue. ivaDestino is looked up by the
            // selected value converted with ToShort, so it stays null when nothing is selected or
            // the code is not in OAS.colIvasExpedidos.
            var serie = cboSerieCambioIvaAlbVenta.SelectedValue?.ToString()?.Trim();
            IvasDto ivaDestino = null;
            if (cboIvaDestinoCambioIvaAlbVenta.SelectedValue != null)
                ivaDestino = OAS.colIvasExpedidos.FirstOrDefault(x => x.Codigo == cboIvaDestinoCambioIvaAlbVenta.SelectedValue.ToShort());

            // Article codes come from each item's Tag, in list order; an empty list means every
            // article.
            var articulos = lstArticulosCambioIvaAlbVenta.Items.Cast<ListBoxItem>().Select(x => (string)x.Tag).ToList();

            // All four inputs are required; the order of the two dates is not compared here.
            if (string.IsNullOrWhiteSpace(serie) || !dteFechaDesdeCambioIvaAlbVenta.Fecha.HasValue
                || !dteFechaHastaCambioIvaAlbVenta.Fecha.HasValue || ivaDestino == null)
            {
                MessageBox.Show("Debe informar serie, fecha desde, fecha hasta y el IVA destino.",
                    "ATENCIÓN", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                #region Localizar albaranes afectados (sin facturar y con líneas a modificar)

                //El buscador sólo filtra por artículo (uno). Lanzamos una consulta por cada artículo
                //de la lista (o una sólo, con todos los artículos a null, si la lista está vacía).
                var albaranesACambiar = new List<SerieNumero>();
                // DefaultIfEmpty(null) turns an empty list into one null entry, so the loop still
                // runs exactly once. For example, codes A and B give two searches, and an empty
                // list gives one search with Articulo null.
                foreach (string art in articulos.DefaultIfEmpty(null))
                {
                    var objBusqueda = new FiltroBusquedaServicio
                    {
                        SerieAlbVenta = serie,
                        FechaInicio = dteFechaDesdeCambioIvaAlbVenta.Fecha,
                        FechaFin = dteFechaHastaCambioIvaAlbVenta.Fecha,
                        Articulo = art
                    };

                    // A null result is skipped. One note can be returned by several searches when
                    // it has several listed articles, so the grouping that follows keeps the first
                    // entry per Serie and Numero and then sorts by Numero only.
                    var list = OAS.Uow.AlbaranesVenta.GetListaSerieNumeroFiltrado(objBusqueda);
                    if (list != null)
                        albaranesACambiar.AddRange(list);
                }
                //Distinct (por serie-numero) sólo en memoria
                albaranesACambiar = albaranesACambiar
                    .GroupBy(x => new { x.Serie, x.Numero })
                    .Select(g => g.First())
                    .OrderBy(x => x.Numero)
                    .ToList();

                // Returning here still runs the finally block, which sets the button enabled
                // again.
                if (albaranesACambiar.Count == 0)
                {
                    MessageBox.Show("No hay ningún albarán con ese filtro.");
                    return; //if no records, no continue
                }

                // This only shapes the confirmation text; the same articulos.Count == 0 test later
                // decides which lines change.
                string descArticulos = articulos.Count == 0 ? "TODOS los artículos" : "los artículos de la lista";
                // Cancelling returns before the button is disabled or any note is touched.
                if (MessageBox.Show(
                        $"Se van a cambiar al IVA {ivaDestino.Codigo} - {ivaDestino.Descripcion} las líneas de {descArticulos} en {albaranesACambiar.Count} albaranes de venta, recalculando líneas, pies de IVA y totales.\r\n" +
                        "Los albaranes con factura asociada NO se modificarán (elimine antes las facturas y vuelva a ejecutar el proceso).\r\n" +
                        "¿Continuar?",
                        "Confirmación", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    return;

                #endregion

                #region Recálculo importes documento

                // The button stays disabled during the loop, and the finally block re-enables it
                // after success, an early return or an exception. The progress bar's maximum is
                // the number of distinct notes.
                btnCambioIvaAlbVenta.IsEnabled = false;
                PBCambioIvaAlbVenta.Maximum = albaranesACambiar.Count;
                PBCambioIvaAlbVenta.Value = 0;

                // procesados counts saved notes, and sinLineas counts loaded notes with no
                // matching line. facturados and errores collect "serie-numero" texts for the final
                // summary.
                int procesados = 0, sinLineas = 0;
                var facturados = new List<string>();
                var errores = new List<string>();

                foreach (SerieNumero albaran in albaranesACambiar)
                {
                    // The value is incremented before the note is handled, so the label shows a
                    // 1-based position, such as 3/10 for the third of ten notes.
                    PBCambioIvaAlbVenta.Value++;
                    lblProgresoCambioIvaAlbVenta.Text = $"Procesando albarán {albaran.Serie}-{albaran.Numero} ({PBCambioIvaAlbVenta.Value:0}/{albaranesACambiar.Count})";
                    Funciones.DoEvents();

                    //Si el albarán tiene factura asociada, no se modifica
                    var objFactura = OAS.Uow.AlbaranesVenta.GetFacturaAsociada(albaran.Serie, albaran.Numero);
                    // Any note with an associated invoice is listed and skipped, as the
                    // confirmation message warns.
                    if (objFactura != null)
                    {
                        facturados.Add($"{albaran.Serie}-{albaran.Numero} (factura {objFactura.Serie}-{objFactura.Numero})");
                        continue;
                    }

                    var model = new BelteFen.DocModel();
                    // A note that fails to load is recorded as an error and skipped, so nothing is
                    // saved for it.
                    if (!model.LoadDoc(BelteFen.TipoDoc.Albaran_venta, albaran.Serie, albaran.Numero))
                    {
                        errores.Add($"{albaran.Serie}-{albaran.Numero}: no se ha podido cargar el documento");
                        continue;
                    }

                    // Besides its lines, the loaded document supplies the tariff-includes-VAT
                    // flag, the currency and the two header discounts used when recalculating each
                    // line.
                    var objDoc = model.doc;

                    //Líneas a cambiar de IVA: todas si la lista está vacía, o sólo las de los artículos indicados
                    var lineasACambiar = objDoc.Docs_lineas
                        .Where(x => articulos.Count == 0 || articulos.Contains(x.Fk_articulo)).ToList();

                    // Such a note is counted but not saved; with an empty article list this
                    // happens only when a note has no lines at all.
                    if (lineasACambiar.Count == 0)
                    {
                        sinLineas++;
                        continue;
                    }

                    foreach (var objLinea in lineasACambiar)
                    {
                        //IVA de la línea
                        objLinea.Codigo_iva = ivaDestino.Codigo;
                        // The percentages, the IRPF application and the surcharge are copied
                        // together with the code, so no line keeps its previous rates beside the
                        // new code. ActualizaTotales runs only after every chosen line has been
                        // recalculated, so the VAT breakdown and totals include all the changes.
                        objLinea.Valor_iva = ivaDestino.Pc_iva;
                        objLinea.Aplicacion_irpf = ivaDestino.Aplicacion_irpf;
                        objLinea.Valor_irpf = ivaDestino.Pc_irpf;
                        objLinea.Valor_recargo = ivaDestino.Pc_re;

                        //Recalcula lineas de documento sin recalcular historicos de precios (sera historico anterior)
                        objLinea.ActualizaImportes(objDoc.Tarifa_iva_incluido, objDoc.DivisaEty, objDoc.Dto_pp, objDoc.Dto_esp);
                    }

                    //Recalcula importes separados iva y totales de pie
                    objDoc.ActualizaTotales();

                    //Guarda el documento
                    var resp = OAS.Uow.Docs.SaveDoc(objDoc, false);
                    // A null response or one with Error set is logged using resp.ToString(); only
                    // other responses count as processed.
                    if (resp == null || resp.Error)
                        errores.Add($"{albaran.Serie}-{albaran.Numero}: {(resp != null ? resp.ToString() : "error al guardar")}");
                    else
                        procesados++;
                }

                // Clears the progress text once every note has been handled.
                lblProgresoCambioIvaAlbVenta.Text = "";

                // Each list shows at most 15 entries; for example, 20 invoiced notes show 15 lines
                // followed by "... y 5 más".
                string mensaje = $"Albaranes modificados: {procesados}\r\n" +
                                 $"Con factura asociada (NO modificados): {facturados.Count}\r\n" +
                                 $"Sin líneas de esos artículos: {sinLineas}\r\n" +
                                 $"Errores: {errores.Count}";
                if (facturados.Count > 0)
                {
                    mensaje += "\r\n\r\nFacturados:\r\n" + string.Join("\r\n", facturados.Take(15));
                    if (facturados.Count > 15) mensaje += $"\r\n... y {facturados.Count - 15} más";
                }
                if (errores.Count > 0)
                {
                    mensaje += "\r\n\r\nErrores:\r\n" + string.Join("\r\n", errores.Take(15));
                    if (errores.Count > 15) mensaje += $"\r\n... y {errores.Count - 15} errores más";
                }
                MessageBox.Show(mensaje);

                #endregion
            }
            catch (Exception ex)
            {
                // The exception message and the inner exception's message, when present, are
                // joined with a carriage return.
                MessageBox.Show(ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty));
            }
            finally
            {
                // This runs after the early returns inside try as well, so the button never stays
                // disabled.
                btnCambioIvaAlbVenta.IsEnabled = true;
            }
        }

        #endregion


        /// <summary>
        /// After a Yes answer, switches the database named by OAS.BaseDatos to the simple recovery
        /// model and then shrinks the log file named in the second statement with TRUNCATEONLY. The
        /// shrink runs only if the first statement does not throw. Any exception is shown with its
        /// inner message.
        /// </summary>
        private void btnReducirRegistro_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Esta opción lanzará el proceso de reducción del fichero de transacciones.\r\nLa realización de este proceso se debe realizar sin mas usuarios conectados a la aplicación.",
                "Confirmación", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                try
                {
                    // Closing brackets in the name are doubled so it stays inside the bracketed
                    // identifier; for example, a]b becomes [a]]b]. A null name becomes an empty
                    // string.
                    OAS.Uow.BasesDeDatos.ExecuteSql("ALTER DATABASE [" + (OAS.BaseDatos ?? string.Empty).Replace("]", "]]") + "] SET RECOVERY SIMPLE WITH NO_WAIT");
                    OAS.Uow.BasesDeDatos.ExecuteSql("DBCC SHRINKFILE (N'Solrelor_log' , 0, TRUNCATEONLY)");
                    MessageBox.Show("Proceso realizado correctamente");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty));
                }
            }
        }

        /// <summary>
        /// ToBool turns the checkbox's nullable IsChecked into the overwrite flag passed to
        /// Presenter.CrearGruposDtoClienteYAsociar.
        /// </summary>
        private void btnCrearGruposDtoClienteYAsociar_Click(object sender, RoutedEventArgs e)
        {
            Presenter.CrearGruposDtoClienteYAsociar(chkSobreescribirGruposDtoCliente.IsChecked.ToBool());
        }

        /// <summary>
        /// All of the work and any messages are left to
        /// Presenter.ReorganizarFechaHoraLoteMovsNoCerrados.
        /// </summary>
        private void btnReorganizarFechaHoraLoteMovsNoCerrados_Click(object sender, RoutedEventArgs e)
        {
            Presenter.ReorganizarFechaHoraLoteMovsNoCerrados();
        }

        /// <summary>
        /// Asks the service for the compared invoice and delivery note amounts in the chosen range
        /// and binds the result to the grid. An empty result sets DataContext to null, so rows from
        /// an earlier query disappear.
        /// </summary>
        private void btnRefrescaGridAlbaranesFacturasTotales_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ImportesFacturasAlbaranesVenta jsonParametros = new ImportesFacturasAlbaranesVenta();
                // A date that fails Funciones.IsDate leaves its property unassigned in the
                // parameters sent to the service.
                if (Funciones.IsDate(dteFechaDesdeImpFacVentaAlbVenta.Fecha))
                    jsonParametros.Fecha_desde = dteFechaDesdeImpFacVentaAlbVenta.Fecha;
                if (Funciones.IsDate(dteFechaHastaImpFacVentaAlbVenta.Fecha))
                    jsonParametros.Fecha_hasta = dteFechaHastaImpFacVentaAlbVenta.Fecha;

                // The filter travels inside an ObjGlobal. The reply's Estado decides between
                // deserialising the list and showing Mensaje.
                ObjGlobal objResp = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.ObtenerImportesFacturasAlbaranesVenta, new ObjGlobal(jsonParametros));
                if (objResp.Estado)
                {
                    List<ImportesFacturasAlbaranesVenta> list = objResp.DeSerializa<List<ImportesFacturasAlbaranesVenta>>();
                    if (list.Count > 0)
                    {
                        DataGridImportesFacVentaAlbVentaComparar.DataContext = list;
                    }
                    else
                    {
                        DataGridImportesFacVentaAlbVentaComparar.DataContext = null;
                    }
                }
                else
                {
                    MessageBox.Show(objResp.Mensaje, "Error");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty));
            }
        }

        /// <summary>
        /// Recomputes the net quantity of each line of the liquidation delivery notes that the
        /// service returns for the date range. For each note it loads the note with totals,
        /// computes Cantidad_neta from the gross quantity, the article, the line parameters, the
        /// section and the campaign, and passes every partition to updateParticion. It then sends
        /// the whole note back. Successes and failures are counted per note.
        /// </summary>
        private void btnCalculoNetos_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                AlbaranesLiqModel albLiqModel = new AlbaranesLiqModel();
                int cont = 0;
                int contErrores = 0;
                BelteFen.FiltroBusquedaServicio objBusqueda = new BelteFen.FiltroBusquedaServicio();

                // Both dates are copied as they are, including when they are empty.
                objBusqueda.FechaInicio = dteFechaDesdeCalculaNetos.Fecha;
                objBusqueda.FechaFin = dteFechaHastaCalculaNetos.Fecha;

                ObjGlobal objRespuesta = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GetListaSerieNumeroFiltradoAlbLiq, new ObjGlobal(objBusqueda));
                if (objRespuesta.Estado)
                {
                    List<SerieNumero> list = objRespuesta.DeSerializa<List<SerieNumero>>();
                    if (list.Count > 0)
                    {
                        PB.Maximum = list.Count;
                        PB.Value = 0;

                        foreach (SerieNumero objAlbaran in list)
                        {
                            //Obtengo Albaran
                            Alb_liq objAlbLiq = OAS.Servicio.Proxi.Alb_liq_GetByIdIncludesTotal(objAlbaran.Serie, objAlbaran.Numero);

                            foreach (Alb_liq_lin objLin in objAlbLiq.Alb_liq_lin)
                            {
                                // Calculo Netos
                                objLin.Cantidad_neta = OAS.GetCalculaNetosAlbLiq(objLin.Cantidad_bruta.ToDecimal(), objLin.Articulo,
                                    objLin.Alb_liq_lin_param.ToList(), objAlbLiq.Fk_seccion, objAlbLiq.Fk_campaña);
                                // Partitions are handled after Cantidad_neta has been set, so
                                // updateParticion receives the line with its new net quantity. The
                                // same partition is passed as both the first and second argument.
                                foreach (Alb_liq_lin_part objPart in objLin.Alb_liq_lin_part)
                                {
                                    albLiqModel.updateParticion(objPart, objPart, objLin);
                                }
                            }

                            //Graba 
                            if (OAS.Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.AlbLiq, new ObjGlobal(objAlbLiq)).Estado)
                            {
                                cont++;
                            }
                            else
                            {
                                contErrores++;
                            }

                            // Progress advances after the save, one step per note.
                            PB.Value++;
                            Funciones.DoEvents();
                        }

                        MessageBox.Show("Actualizados: " + cont + "\r\nErrores: " + contErrores);
                    }
                    else
                    {
                        MessageBox.Show("No hay ningún albaran con ese filtro");
                    }
                }
                else
                {
                    MessageBox.Show(objRespuesta.Mensaje, "Error");
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty));
            }
        }

        /// <summary>
        /// Replaces the origin person code with the destination code after two confirmations, the
        /// second warning that the change cannot be undone. The _PREGUNTA1_persona format receives
        /// the origin code, the origin name, the destination code and the destination name, in that
        /// order.
        /// </summary>
        private void btnCambioPersona_Click(object sender, RoutedEventArgs e)
        {
            string sPersonaCodigoOrigen = UCPersonaOrigen.PersonaCodigo;
            string sPersonaCodigoDestino = UCPersonaDestino.PersonaCodigo;

            if (MessageBox.Show(string.Format(_PREGUNTA1_persona, sPersonaCodigoOrigen, UCPersonaOrigen.txtNombrePersona.Text, sPersonaCodigoDestino, UCPersonaDestino.txtNombrePersona.Text),
                 "Confirmación", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }

            if (MessageBox.Show("Esta opción cambiará todas las referencias en base de datos y no podrá echarse atrás. ¿Continuar?",
                             "Confirmación", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }

            Presenter.CambioPersona(sPersonaCodigoOrigen, sPersonaCodigoDestino);

            // Errors take precedence; information messages are shown only when there are no
            // errors, after the success notice.
            if (Presenter.ListErrores.HasErrors())
            {
                MyAppCommands.ShowAllMessages(Presenter.ListErrores);
            }
            else
            {
                if (Presenter.ListErrores.HasInformation())
                {
                    MessageBox.Show("Cambio realizado correctamente en está empresa, pero hay mensajes de información adicional.");
                    MyAppCommands.ShowAllMessages(true, Presenter.ListErrores);
                }
                else
                {
                    MessageBox.Show("Cambio realizado correctamente");

                }
            }
        }

        /// <summary>
        /// True only when both the origin and destination codes exist in OAS.colPersonasNombre; the
        /// same code for both also passes.
        /// </summary>
        private bool validatePersonas()
        {
            //Validamos persona origen y destino
            return OAS.colPersonasNombre.Any(x => x.Codigo == UCPersonaOrigen.PersonaCodigo)
                && OAS.colPersonasNombre.Any(x => x.Codigo == UCPersonaDestino.PersonaCodigo);
        }

        /// <summary>
        /// The refresh runs only once focus has left the combo and all its inner parts, not when
        /// focus moves between those inner parts.
        /// </summary>
        private void CboSerieOpCambioFechaCierre_OnLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!cboSerieOpCambioFechaCierre.IsKeyboardFocusWithin)
                RefrescaCierresOp();
        }

        /// <summary>
        /// Same rule for the OP number editor: the refresh waits until focus is outside it.
        /// </summary>
        private void LngNumeroOp_OnLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (!lngNumeroOp.IsKeyboardFocusWithin)
                RefrescaCierresOp();
        }

        /// <summary>
        ///  Buscamos los cierres de la op seleccionada
        /// </summary>
        private void RefrescaCierresOp()
        {
            // Comprobacion Series OP
            Series_opDto objSerie = cboSerieOpCambioFechaCierre.SelectedItem as Series_opDto;
            // Clearing first means that, without a valid series, the combo stays empty instead of
            // listing closures of an earlier OP.
            cboCierre.ItemsSource = null;

            if (objSerie != null)
            {
                long? lngNumeroOtra = lngNumeroOp.Value.ToLong();

                // The series and number travel as a SerieNumero, and the reply is deserialised
                // into Op_cierres items for the closure combo.
                var resp = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.obtenerCierresOp,
                new ObjGlobal(new SerieNumero { Serie = objSerie.Serie, Numero = lngNumeroOtra.Value }));

                List<Op_cierres> data = resp.DeSerializa<List<Op_cierres>>();

                cboCierre.ItemsSource = data;
            }
        }

        /// <summary>
        /// Checks the series, number, selected closure and new date in that order and stops at the
        /// first failure. It then sends the closure with its new date through CambiarFechCierreOp,
        /// but only after a Yes answer.
        /// </summary>
        private void btnCambiarFechaCierreOp_Click(object sender, RoutedEventArgs e)
        {
            // Comprobacion Series OP
            Series_opDto objSerie = cboSerieOpCambioFechaCierre.SelectedItem as Series_opDto;
            if (objSerie == null)
            {
                MessageBox.Show("Serie de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Comprobacion Numero de OP
            if (lngNumeroOp.Value == null)
            {
                MessageBox.Show("Numero de OP incorrecta.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Comprobacion Cierre de OP
            if (cboCierre.SelectedItem == null)
            {
                MessageBox.Show("Seleccione un cierre.", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Comprobacion Fecha
            if (!dteFechaCierreOp.Fecha.EsFechaValida())
            {
                MessageBox.Show("Nueva fecha de cierre incorrecta", "Validación", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }


            Op_cierres cierreOp = cboCierre.SelectedItem as Op_cierres;
            // The new day keeps the original closure's time of day; for example, a closure at
            // 14:35:20 moved to another day still shows 14:35:20.
            cierreOp.Aux_fecha = dteFechaCierreOp.Fecha.ToDateTime().Date + new TimeSpan(cierreOp.Fecha.Hour, cierreOp.Fecha.Minute, cierreOp.Fecha.Second);
            // The note records the original and new dates in short format, the user id and the
            // current date.
            cierreOp.Observaciones = string.Format("Cambio fecha por utilidad. Fecha origen:{0}  Fecha destino:{1}  Usuario:{2}  Fecha realización{3}", cierreOp.Fecha.ToString("d"), cierreOp.Aux_fecha.ToString("d"), OAS.Usuari.Id_usuario, DateTime.Now.ToString("d"));

            ObjGlobal respGlobal = new ObjGlobal(cierreOp);

            // A No answer sends nothing, though Aux_fecha and Observaciones have already been set
            // on the selected Op_cierres object in memory.
            if (MessageBox.Show("Esta opción cambiará la fecha de cierre y la entrada del estoc de la fabricación.¿Esta seguro?",
                    "Confirmación", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {

            }
            else
            {
                respGlobal = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.CambiarFechCierreOp, new ObjGlobal(cierreOp));
                if (respGlobal.Estado)
                {
                    MessageBox.Show("Cambio realizado correctamente");
                }
                else
                {
                    MessageBox.Show(respGlobal.Mensaje);
                }
            }
        }

        /// <summary>
        /// Runs a single SQL update that marks default accounts. A failure is wrapped as an Error
        /// literal and shown through ShowAllMessages.
        /// </summary>
        private void btnAsignarcuentasdepersonapordefecto_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ServicioClase servicioModel = new ServicioClase();

                // For each person, marks the account with the lowest codigo as default; the
                // minimum is taken over all of that person's accounts, e.g. accounts 5 and 8 give
                // account 5, and persons that already have a default account are not touched.
                string strSql = @"update personas_cuentas 
					set Predeterminada = 1 
					where codigo in (select min(codigo) from Personas_cuentas group by Codigo_persona) and predeterminada = 0 
					and not exists (select 1 from Personas_cuentas pd where pd.Codigo_persona = personas_cuentas.Codigo_persona and pd.Predeterminada = 1) ";

                // The success message appears whenever ExecuteSql returns without throwing, even
                // if no row met the conditions.
                OAS.Uow.BasesDeDatos.ExecuteSql(strSql);

                MessageBox.Show("Actualización realizado correctamente");

            }
            catch (Exception ex)
            {
                LiteralList ErrorLittleBag = new LiteralList
                {
                    new BelteFen.Literal(ex.Message, TypeLiteralEnum.Error)
                };
                MyAppCommands.ShowAllMessages(ErrorLittleBag);
            }
        }

        #endregion  

        #endregion

    }
}
