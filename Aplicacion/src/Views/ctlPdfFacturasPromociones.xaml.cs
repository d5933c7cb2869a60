/*
 * Lets the user build a list of articles and a date range, find the sales invoices that contain
 * those articles, and turn those invoices into PDFs with a fixed report. The selection tab fills
 * _articulos, either by hand or from promotions valid in the date range. btnBuscar_Click sends
 * that list to the query, refills _facturas and switches to the invoices tab. On that tab the user
 * sets each invoice's Seleccionada flag; the PDF actions check the radio options, build print
 * options and either handle the active invoice or run the marked ones through GenerarPdfs.
 * GenerarPdfs shares _cancelarGeneracion with the cancel button and pumps the dispatcher so that a
 * click can be handled between invoices. The folder, distributor email and forced-title options
 * are read in the constructor and saved back as they change.
 */
using BelteFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Aplicacion.Views
{
    public partial class ctlPdfFacturasPromociones : UserControl, IFormControl
    {
        /// <summary>
        /// Section name used by every GetSetting and SaveSetting call here, so the three stored
        /// options are kept together.
        /// </summary>
        private const string __SECCION_REGISTRO = "PdfFacturasPromociones";
        /// <summary>
        /// Passed as InformeForzado in every option set that OpcionesPromociones builds, so
        /// viewing, emailing and batch export all use this report.
        /// </summary>
        private const string __REPORT_PROMOCIONES = "FacturasVentaPromociones.rpt";

        /// <summary>
        /// Article filter for the search; only code and description are filled, and AnadirArticulo
        /// keeps the codes unique.
        /// </summary>
        private readonly ObservableCollection<V_Art_num_serie_requeridoDto> _articulos = new ObservableCollection<V_Art_num_serie_requeridoDto>();
        /// <summary>
        /// Bound to the results grid and refilled after each successful search; its Seleccionada
        /// flags decide what batch generation processes.
        /// </summary>
        private readonly ObservableCollection<FacturaPromocionDto> _facturas = new ObservableCollection<FacturaPromocionDto>();
        /// <summary>
        /// Cleared by IniciarProgreso and set by the cancel button; GenerarPdfs checks it on every
        /// pass, and callers read it again after the run to choose their closing message.
        /// </summary>
        private bool _cancelarGeneracion;

        public ctlPdfFacturasPromociones()
        {
            InitializeComponent();

            // The default range runs from 1 January of the current year to today.
            dteDesde.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dteHasta.Value = DateTime.Today;

            cboSerie.ItemsSource = OAS.colSeriesFacturasVentaActivas;
            grdArticulos.DataSource = _articulos;
            grid.DataSource = _facturas;

            // Values saved on a previous run are restored; ForzarFactura defaults to "1", so the
            // box starts checked until the user saves another value, and only an exact "1" counts
            // as checked.
            txtCarpetaPdf.Text = Globales.Funciones.GetSetting("Solrelor", __SECCION_REGISTRO, "CarpetaPdf", "");
            txtEmailDistribuidor.Text = Globales.Funciones.GetSetting("Solrelor", __SECCION_REGISTRO, "EmailDistribuidor", "");
            chkForzarFactura.IsChecked = Globales.Funciones.GetSetting("Solrelor", __SECCION_REGISTRO, "ForzarFactura", "1") == "1";
        }

        public string MenuName { get; set; }

        /// <summary>
        /// Only stores the menu name; no other rights are applied in this control.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
        }

        /// <summary>
        /// These interface commands have empty bodies, so the host's generic toolbar actions have
        /// no effect on this control.
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e) { }

        public void IniciaDatos() { }
        public void ControlActivado() { }
        public void OnClose() { }

        #region Pestaña Selección

        private void btnAnadirArt_Click(object sender, RoutedEventArgs e)
        {
            // A null code is treated as empty; a code with no description is rejected too, so only
            // an article the picker resolved can be added.
            string codigo = (ucArticulo.ArticuloCodigo ?? "").Trim();
            if (codigo == "" || string.IsNullOrWhiteSpace(ucArticulo.ArticuloDescripcion))
            {
                MessageBox.Show("Artículo incorrecto.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            AnadirArticulo(codigo, ucArticulo.ArticuloDescripcion);
            // The picker is cleared after the call even when AnadirArticulo skipped a duplicate.
            ucArticulo.ArticuloCodigo = "";
        }

        private void AnadirArticulo(string codigo, string descripcion)
        {
            // Both manual entry and promotion import pass through here; a code already listed
            // (exact, case-sensitive match) is silently ignored.
            if (_articulos.Any(x => x.Fk_articulo == codigo)) return;
            _articulos.Add(new V_Art_num_serie_requeridoDto
            {
                Fk_articulo = codigo,
                Articulo_descripcion = descripcion
            });
        }

        private void btnQuitarArt_Click(object sender, RoutedEventArgs e)
        {
            // Removes only the grid's active record; with no active row nothing happens.
            var record = grdArticulos.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord;
            if (record == null) return;
            if (record.DataItem is V_Art_num_serie_requeridoDto item)
            {
                _articulos.Remove(item);
            }
        }

        private void btnAddPromociones_Click(object sender, RoutedEventArgs e)
        {
            DateTime? desde = dteDesde.Value as DateTime?;
            DateTime? hasta = dteHasta.Value as DateTime?;
            // Both dates are required here because they bound the promotion lookup.
            if (desde == null || hasta == null)
            {
                MessageBox.Show("Indique las fechas Desde y Hasta.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // If the query or loop throws, articles already added stay in the list, and the
                // cursor is still restored in finally.
                var articulos = OAS.Uow.ArtNumSerieRequerido.GetPromocionesVigentes(desde, hasta);
                foreach (var item in articulos)
                {
                    // Merging through AnadirArticulo means repeated imports or overlapping manual
                    // entries never create duplicate rows.
                    AnadirArticulo(item.Fk_articulo, item.Articulo_descripcion);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al buscar los artículos de promociones: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void btnBuscar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // Unlike the promotion import, dates are not checked here; a cleared date picker
                // passes null straight to the query.
                DateTime? desde = dteDesde.Value as DateTime?;
                DateTime? hasta = dteHasta.Value as DateTime?;
                string serie = cboSerie.SelectedValue as string;
                // The current article codes go to the query; the list may be empty.
                List<string> articulos = _articulos.Select(x => x.Fk_articulo).ToList();

                // A blank series is sent as null and any other value is trimmed.
                var facturas = OAS.Uow.FacturasVenta.GetFacturasPromociones(desde, hasta,
                    string.IsNullOrWhiteSpace(serie) ? null : serie.Trim(), null, articulos);

                // Results are cleared only after the query returns, so a failed search leaves the
                // previous results on screen.
                _facturas.Clear();
                foreach (var f in facturas)
                {
                    _facturas.Add(f);
                }

                // Moves to the invoices tab only when the search succeeded.
                TabControl1.SelectedIndex = 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al buscar las facturas: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        #endregion

        #region Pestaña Facturas

        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
        }

        private void btnMarcarTodas_Click(object sender, RoutedEventArgs e) { MarcarTodas(true); }
        private void btnDesmarcarTodas_Click(object sender, RoutedEventArgs e) { MarcarTodas(false); }
        private void btnMarcarSel_Click(object sender, RoutedEventArgs e) { MarcarSeleccionadas(true); }
        private void btnDesmarcarSel_Click(object sender, RoutedEventArgs e) { MarcarSeleccionadas(false); }

        private void MarcarTodas(bool valor)
        {
            // Sets the flag on every loaded row, including rows that share a series and number.
            foreach (var f in _facturas)
            {
                f.Seleccionada = valor;
            }
            RefrescarGrid();
        }

        private void MarcarSeleccionadas(bool valor)
        {
            // Acts on the grid's highlighted rows, not on the Seleccionada flags; rows without a
            // FacturaPromocionDto item are skipped.
            foreach (var record in grid.SelectedItems.Records.OfType<Infragistics.Windows.DataPresenter.DataRecord>())
            {
                if (record.DataItem is FacturaPromocionDto f)
                {
                    f.Seleccionada = valor;
                }
            }
            RefrescarGrid();
        }

        private void RefrescarGrid()
        {
            // Clearing and resetting DataSource makes the grid read the changed Seleccionada
            // values again.
            grid.DataSource = null;
            grid.DataSource = _facturas;
        }

        #endregion

        #region Generación de PDF

        private bool CheckOpciones()
        {
            // A choice in both radio groups is required; every PDF and email action calls this
            // first and stops on false.
            if (!(rbConCliente.IsChecked ?? false) && !(rbSinCliente.IsChecked ?? false))
            {
                MessageBox.Show("Elija si quiere las facturas con cliente o sin cliente.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            if (!(rbCopia.IsChecked ?? false) && !(rbOriginal.IsChecked ?? false))
            {
                MessageBox.Show("Elija si quiere las facturas COPIA o 'ORIGINALES'.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }
            return true;
        }

        private FacturaPromocionDto GetFacturaActiva()
        {
            // Returns the active row's invoice, or shows a notice and returns null; callers stop
            // on null.
            if (grid.ActiveRecord is Infragistics.Windows.DataPresenter.DataRecord record
                && record.DataItem is FacturaPromocionDto f)
            {
                return f;
            }
            MessageBox.Show("Seleccione una factura.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
            return null;
        }

        private List<FacturaPromocionDto> GetMarcadasUnicas()
        {
            // Marked rows are grouped by series and number, keeping the first of each. For
            // example, marked rows A-1, A-1 and A-2 give two invoices, so a repeated row yields
            // one PDF.
            return _facturas.Where(x => x.Seleccionada)
                .GroupBy(x => new { x.Serie, x.Numero })
                .Select(g => g.First())
                .ToList();
        }

        private Aplicacion.Views.Impresion.OpcionesImpresionDocumento OpcionesPromociones()
        {
            // A new option set is built on each call from the controls' current state.
            return new Aplicacion.Views.Impresion.OpcionesImpresionDocumento
            {
                SinCliente = rbSinCliente.IsChecked ?? false,
                SinPalabraCopia = rbOriginal.IsChecked ?? false,
                TituloForzado = (chkForzarFactura.IsChecked ?? false) ? "FACTURA" : "",
                ObviarNoImprimir = false,
                InformeForzado = __REPORT_PROMOCIONES
            };
        }

        private string NombreFicheroPdf(FacturaPromocionDto factura)
        {
            // Empresa 1, Serie A and Numero 25 give "Factura_1_A_25"; no extension is added here.
            return string.Format("Factura_{0}_{1}_{2}", factura.Empresa, factura.Serie, factura.Numero);
        }

        /// <summary>
        /// Procesa los mensajes pendientes del Dispatcher para que la interfaz
        /// refresque el progreso y atienda el botón de cancelar.
        /// </summary>
        private void ProcesarRenderPendiente()
        {
            // A synchronous Invoke of an empty action at Background priority returns only after
            // queued work of higher priority, such as rendering and input, has run. This lets the
            // UI-thread loop repaint progress and handle the cancel click.
            Dispatcher.Invoke(() => { }, DispatcherPriority.Background);
        }

        private void IniciarProgreso(int total)
        {
            // Each run starts uncancelled; the button panel is disabled so that no other action
            // can start while the loop is pumping messages.
            _cancelarGeneracion = false;
            prgProgreso.Minimum = 0;
            prgProgreso.Maximum = total;
            prgProgreso.Value = 0;
            txtProgreso.Text = "";
            btnCancelarProgreso.IsEnabled = true;
            pnlProgreso.Visibility = Visibility.Visible;
            pnlBotones.IsEnabled = false;
        }

        private void ActualizarProgreso(int actual, int total, FacturaPromocionDto factura)
        {
            // The bar shows the invoice about to be exported, and the pump after it lets a cancel
            // click land before that export begins.
            prgProgreso.Value = actual;
            txtProgreso.Text = string.Format("Generando factura {0} de {1} ({2}-{3})...", actual, total, factura.Serie, factura.Numero);
            ProcesarRenderPendiente();
        }

        private void FinalizarProgreso()
        {
            // The cancel button is left disabled if it was used; IniciarProgreso re-enables it on
            // the next run.
            pnlProgreso.Visibility = Visibility.Collapsed;
            pnlBotones.IsEnabled = true;
        }

        private void btnCancelarProgreso_Click(object sender, RoutedEventArgs e)
        {
            // Only raises the flag: an export already under way finishes, and the loop stops at
            // its next check.
            _cancelarGeneracion = true;
            btnCancelarProgreso.IsEnabled = false;
            txtProgreso.Text = "Cancelando...";
        }

        /// <summary>
        /// Exports invoices one after another into carpeta and returns the paths of those that
        /// succeeded. A null result or an exception is recorded for that invoice and the loop goes
        /// on, so one bad invoice does not stop the batch.
        /// </summary>
        private List<string> GenerarPdfs(List<FacturaPromocionDto> facturas, string carpeta)
        {
            var ficheros = new List<string>();
            var errores = new List<string>();

            IniciarProgreso(facturas.Count);
            try
            {
                for (int i = 0; i < facturas.Count; i++)
                {
                    ActualizarProgreso(i + 1, facturas.Count, facturas[i]);
                    // Progress is updated before the check, so cancelling during invoice 3 of 10
                    // leaves the bar at 3 while only 2 PDFs exist.
                    if (_cancelarGeneracion) break;

                    try
                    {
                        // Options are rebuilt per invoice from the radio buttons, which cannot
                        // change meanwhile because the button panel is disabled.
                        string fichero = Aplicacion.Model.ImpresionDocumento.ExportarPdf(TipoDoc.Facturas_venta,
                            facturas[i].Serie, facturas[i].Numero, carpeta,
                            NombreFicheroPdf(facturas[i]), OpcionesPromociones(), ToString());
                        if (fichero != null)
                        {
                            ficheros.Add(fichero);
                        }
                        else
                        {
                            // A null result is listed with series and number only; exceptions
                            // below also add their message.
                            errores.Add(string.Format("{0}-{1}", facturas[i].Serie, facturas[i].Numero));
                        }
                    }
                    catch (Exception ex)
                    {
                        errores.Add(string.Format("{0}-{1}: {2}", facturas[i].Serie, facturas[i].Numero, ex.Message));
                    }
                }
            }
            finally
            {
                // The panel is hidden and the buttons re-enabled even if something outside the
                // per-invoice catch throws.
                FinalizarProgreso();
            }

            if (errores.Count > 0)
            {
                // The failure summary appears after the progress panel has been hidden.
                MessageBox.Show("No se ha podido generar el PDF de las siguientes facturas:\n" + string.Join("\n", errores),
                    "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            return ficheros;
        }

        private void btnVerPdf_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckOpciones()) return;
            var factura = GetFacturaActiva();
            if (factura == null) return;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Writes to the user's temp folder; the file name repeats per invoice, so viewing
                // the same invoice again targets the same path.
                string fichero = Aplicacion.Model.ImpresionDocumento.ExportarPdf(TipoDoc.Facturas_venta,
                    factura.Serie, factura.Numero, Path.GetTempPath(),
                    NombreFicheroPdf(factura), OpcionesPromociones(), ToString());
                if (fichero != null)
                {
                    // Opens the file with the shell's default handler; a null result opens nothing
                    // and shows no message.
                    Process.Start(fichero);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al generar el PDF: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void btnPdfEmail_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckOpciones()) return;
            var factura = GetFacturaActiva();
            if (factura == null) return;

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                // Sends the active invoice by email using its Codigo_cliente and the same
                // promotion options as the PDFs.
                Aplicacion.Model.ImpresionDocumento.EnviarMail(TipoDoc.Facturas_venta,
                    factura.Serie, factura.Numero, factura.Codigo_cliente,
                    OpcionesPromociones(), null, null, ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al enviar el PDF por email: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void btnGenerarPdfs_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckOpciones()) return;

            string carpeta = txtCarpetaPdf.Text;
            // The destination must already exist; it is not created here, and the text is used
            // untrimmed.
            if (!Directory.Exists(carpeta))
            {
                MessageBox.Show("Carpeta destino inexistente.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                txtCarpetaPdf.Focus();
                return;
            }

            var facturas = GetMarcadasUnicas();
            if (facturas.Count == 0)
            {
                MessageBox.Show("No hay facturas marcadas.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;
                var ficheros = GenerarPdfs(facturas, carpeta);

                // The flag still holds its value from the run, so a cancelled run reports how many
                // PDFs were made before it stopped.
                if (_cancelarGeneracion)
                {
                    MessageBox.Show(string.Format("Generación cancelada. Se han generado {0} PDF's.", ficheros.Count),
                        "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    MessageBox.Show(string.Format("Se han generado {0} PDF's.", ficheros.Count),
                        "Información", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al generar los PDF's: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Async so the Graph draft call can be awaited; exceptions from before and after the await
        /// are caught below.
        /// </summary>
        private async void btnEnviarDistribuidor_Click(object sender, RoutedEventArgs e)
        {
            if (!CheckOpciones()) return;

            string emailDistribuidor = txtEmailDistribuidor.Text.Trim();
            if (emailDistribuidor == "")
            {
                MessageBox.Show("Indique el email del distribuidor.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                txtEmailDistribuidor.Focus();
                return;
            }

            var facturas = GetMarcadasUnicas();
            if (facturas.Count == 0)
            {
                MessageBox.Show("No hay facturas marcadas.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // A timestamp suffix to the second gives each run its own temp folder and zip
                // name.
                string sufijo = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string carpetaTemp = Path.Combine(Path.GetTempPath(), "FacturasPromociones_" + sufijo);
                Directory.CreateDirectory(carpetaTemp);

                var ficheros = GenerarPdfs(facturas, carpetaTemp);

                // After a cancel nothing is zipped or sent; the PDFs already made stay in the temp
                // folder.
                if (_cancelarGeneracion)
                {
                    MessageBox.Show("Envío cancelado.", "Aviso", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                // The zip is made only when at least one PDF exists; partial failures were already
                // listed by GenerarPdfs.
                if (ficheros.Count == 0)
                {
                    MessageBox.Show("No se ha podido generar ningún PDF.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }

                string zip = Path.Combine(Path.GetTempPath(), "Facturas_promociones_" + sufijo + ".zip");
                // The zip goes in the temp root, outside carpetaTemp, so it is not packed into
                // itself.
                System.IO.Compression.ZipFile.CreateFromDirectory(carpetaTemp, zip);

                string asunto = "Facturas de promociones";
                // A per-PC setting picks between creating a Graph draft and the mail helper popup;
                // the Utilizar_mapi setting chooses how the popup sends.
                if (Globales.Extensores.ToBool(OAS.ParametrosGeneralesPorPC.Utilizar_ms_graph_api))
                {
                    await Aplicacion.Views.Email.GraphApiDraftHelper.CrearBorradorYAbrirAsync(
                        asunto, "", new List<string> { zip }, new List<string> { emailDistribuidor });
                }
                else
                {
                    var ce = new Globales.Helpers.EnviarMail();
                    ce.AddAttachment(zip);
                    ce.addPara(emailDistribuidor);
                    ce.EnviarPopup(Globales.Extensores.ToBool(OAS.ParametrosGeneralesPorPC.Utilizar_mapi),
                        asunto, "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al enviar al distribuidor: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void btnCarpeta_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new System.Windows.Forms.FolderBrowserDialog();
            // The dialog starts at the current folder only when that folder exists.
            if (Directory.Exists(txtCarpetaPdf.Text))
            {
                dialog.SelectedPath = txtCarpetaPdf.Text;
            }
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtCarpetaPdf.Text = dialog.SelectedPath;
                // Saved only when the user confirms a folder; cancelling the dialog leaves text
                // and setting unchanged.
                Globales.Funciones.SaveSetting("Solrelor", __SECCION_REGISTRO, "CarpetaPdf", txtCarpetaPdf.Text);
            }
        }

        private void txtCarpetaPdf_LostFocus(object sender, RoutedEventArgs e)
        {
            // Typed changes are saved when the box loses focus, whether or not the folder exists.
            Globales.Funciones.SaveSetting("Solrelor", __SECCION_REGISTRO, "CarpetaPdf", txtCarpetaPdf.Text);
        }

        private void txtEmailDistribuidor_LostFocus(object sender, RoutedEventArgs e)
        {
            Globales.Funciones.SaveSetting("Solrelor", __SECCION_REGISTRO, "EmailDistribuidor", txtEmailDistribuidor.Text);
        }

        private void chkForzarFactura_Click(object sender, RoutedEventArgs e)
        {
            // Stored as "1" or "0", matching the comparison in the constructor.
            Globales.Funciones.SaveSetting("Solrelor", __SECCION_REGISTRO, "ForzarFactura",
                (chkForzarFactura.IsChecked ?? false) ? "1" : "0");
        }

        #endregion
    }
}
