/*
 * Lists invoices that can be sent to the FACe and e.FACT e-invoicing services and lets the user
 * send them, save them as signed files, check their status or ask for them to be cancelled. It
 * also shows a searchable log of past submissions. Each invoice is built unsigned on the server,
 * signed on this machine with the company's certificate, then sent or saved, and the result is
 * recorded through the same server service. Both grids are loaded into row lists that are rebuilt
 * on every search. Every action refreshes the invoices grid when it ends, but not the log grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Aplicacion.Interfaces;
using BelteFen;
using Aplicacion.Mensajes;
using Aplicacion.FACe;
using Globales;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlRegistroComunicacion.xaml
    /// </summary>
    public partial class ctlRegistroComunicacion : UserControl, IFormDatos
    {
        /// <summary>
        /// Backing value for MenuName; it is kept here and also passed on to ESTADO by
        /// AplicaSeguridad.
        /// </summary>
        private string _menuName;
        /// <summary>
        /// Maintenance-state flags for the screen, created with all seven options off; the
        /// constructor, IniciaDatos and the MenuName setter update it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(false, false, false, false, false, false, false);

        /// <summary>
        /// Setting the menu name always notifies ESTADO, even when the value does not change.
        /// </summary>
        public string MenuName
        {
            get { return _menuName; }
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Sets MenuName first, which calls EstadoCambiado, and only then hands the name to
        /// ESTADO's security check.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        #region Filas de los grids (DTO + estado de interfaz)

        /// <summary>Fila del grid de presentables: DTO + marca de selección.</summary>
        public class FilaPresentable : FacturaPresentableDto, System.ComponentModel.INotifyPropertyChanged
        {
            /// <summary>
            /// Tick-box state of the row; it is screen-only and is not part of the copied DTO data.
            /// </summary>
            private bool _isSelected;
            public bool IsSelected
            {
                get { return _isSelected; }
                set
                {
                    // Raises no event when the value is unchanged, so ticking an already ticked
                    // row does not trigger a recount.
                    if (_isSelected == value) return;
                    _isSelected = value;
                    PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsSelected)));
                }
            }

            /// <summary>
            /// BuscarPresentables subscribes to this on every row so the ticked-row counter stays
            /// current.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Worked out again on every read from the shared code lists, so it tracks any change
            /// to those lists.
            /// </summary>
            public string DescCanal { get { return ctlRegistroComunicacion.DescDe(EnumColecciones.ColCanalComunicacion, Canal); } }
            /// <summary>
            /// A null state means the invoice has never been submitted and shows "(sin presentar)"
            /// instead of a code description.
            /// </summary>
            public string DescEstado { get { return Estado.HasValue ? ctlRegistroComunicacion.DescDe(EnumColecciones.ColEstadoComunicacion, Estado.Value) : "(sin presentar)"; } }
            /// <summary>
            /// Both null and zero show as blank, so only non-zero cancellation states get a
            /// description.
            /// </summary>
            public string DescAnulacion { get { return Estado_anulacion.HasValue && Estado_anulacion != 0 ? ctlRegistroComunicacion.DescDe(EnumColecciones.ColEstadoAnulacionFace, Estado_anulacion.Value) : ""; } }
        }

        /// <summary>Fila del grid de registro: DTO de consulta + descripciones.</summary>
        public class FilaComunicacion : RegistroComunicacionConsultaDto
        {
            /// <summary>
            /// Same lookup as in the invoice rows, but here Canal, Direccion and Estado always have
            /// a value, so only the cancellation state needs a null or zero check.
            /// </summary>
            public string DescCanal { get { return ctlRegistroComunicacion.DescDe(EnumColecciones.ColCanalComunicacion, Canal); } }
            public string DescDireccion { get { return ctlRegistroComunicacion.DescDe(EnumColecciones.ColDireccionComunicacion, Direccion); } }
            public string DescEstado { get { return ctlRegistroComunicacion.DescDe(EnumColecciones.ColEstadoComunicacion, Estado); } }
            public string DescAnulacion { get { return Estado_anulacion.HasValue && Estado_anulacion != 0 ? ctlRegistroComunicacion.DescDe(EnumColecciones.ColEstadoAnulacionFace, Estado_anulacion.Value) : ""; } }
        }

        /// <summary>
        /// Replaced with a new list on each search, and old rows are dropped together with their
        /// event handlers.
        /// </summary>
        private List<FilaPresentable> _colPresentables = new List<FilaPresentable>();
        private List<FilaComunicacion> _colRegistro = new List<FilaComunicacion>();

        #endregion

        #region Constructor, datos y interfaz IFormControl/IFormDatos

        /// <summary>
        /// The flag is set before InitializeComponent, so it is already in place while the XAML
        /// builds the control.
        /// </summary>
        public ctlRegistroComunicacion()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
        }

        /// <summary>Descripción de un código en una colección de combos; si no está, el propio código.</summary>
        private static string DescDe(System.Collections.ObjectModel.ObservableCollection<ColCombo> col, byte codigo)
        {
            // Falls back to the number as text, so code 7 missing from the list shows "7" rather
            // than an empty cell.
            return col.FirstOrDefault(x => x.byteCodigo == codigo)?.Descripcion ?? codigo.ToString();
        }

        /// <summary>Copia por propiedades (DTO → fila del grid).</summary>
        private static T Copia<T>(object origen) where T : new()
        {
            // Needs a parameterless constructor, which both row classes have through their DTO
            // base classes.
            T destino = new T();
            // Only source properties that can be both read and written are copied; read-only
            // computed ones are skipped.
            foreach (var pOrigen in origen.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite))
            {
                // Matching is by name only; a destination property with the same name but a
                // different type would make SetValue throw.
                var pDestino = typeof(T).GetProperty(pOrigen.Name);
                if (pDestino != null && pDestino.CanWrite) pDestino.SetValue(destino, pOrigen.GetValue(origen));
            }
            return destino;
        }

        /// <summary>
        /// Default ranges are the last three months for invoices to submit and the last month for
        /// the log, both ending today. Query mode is set before both grids are loaded.
        /// </summary>
        public void IniciaDatos()
        {
            // Both series combos share the same list of active sales-invoice series.
            cboSeriePres.ItemsSource = OAS.colSeriesFacturasVentaActivas;
            cboSerieReg.ItemsSource = OAS.colSeriesFacturasVentaActivas;
            dteFechaDesdePres.Value = DateTime.Today.AddMonths(-3);
            dteFechaHastaPres.Value = DateTime.Today;
            dteFechaDesdeReg.Value = DateTime.Today.AddMonths(-1);
            dteFechaHastaReg.Value = DateTime.Today;
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.Consulta;
            Busqueda();
        }

        /// <summary>Esta pantalla no edita maestros: acciones del toolbar no aplicables.</summary>
        public void Guardar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Cancelar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Nuevo(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Duplicar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Editar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Borrar(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void Imprimir(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void ExportarExcel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void ExportarXPS(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }
        public void ImprimirGrid(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) { }

        /// <summary>
        /// Refreshes the state flags each time the screen becomes active again.
        /// </summary>
        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        /// <summary>
        /// Unbinds both grids and the data context so the row lists are no longer held by the
        /// visual tree after closing.
        /// </summary>
        public void OnClose()
        {
            gridPresentables.DataSource = null;
            gridRegistro.DataSource = null;
            this.DataContext = null;
        }

        /// <summary>Busca los dos grids (presentables y registro).</summary>
        public void Busqueda()
        {
            // The two searches run one after the other; each one catches and shows its own error,
            // so a failure in the first does not stop the second.
            BuscarPresentables();
            BuscarRegistro();
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion

        #region Presentables (facturas no presentadas o pendientes de reintento)

        private void BuscarPresentables()
        {
            try
            {
                // The wait cursor is always cleared in the finally block, even when the query
                // fails.
                Mouse.OverrideCursor = Cursors.Wait;

                // With no series selected SelectedValue is null; a blank or null series becomes
                // null in the filter, so no series filter is applied.
                string serie = cboSeriePres.SelectedValue as string;
                var filtro = new FacturasPresentablesFiltroDto
                {
                    FechaDesde = (DateTime?)dteFechaDesdePres.Value,
                    FechaHasta = (DateTime?)dteFechaHastaPres.Value,
                    Serie = string.IsNullOrWhiteSpace(serie) ? null : serie.Trim(),
                    SoloPendientes = chkSoloPendientes.IsChecked == true
                };

                // A null reply is treated as an empty list, so the grid is cleared rather than
                // left showing old rows.
                var colData = OAS.Uow.RegistroComunicacion.GetFacturasPresentables(filtro) ?? new List<FacturaPresentableDto>();
                _colPresentables = colData.Select(Copia<FilaPresentable>).ToList();
                foreach (var f in _colPresentables)
                {
                    // Every new row gets a handler that recounts the ticked rows whenever
                    // IsSelected changes.
                    f.PropertyChanged += (s, a) => RefrescaMarcados();
                }

                // Clearing the data source before setting the new list makes the grid drop its old
                // records and rebuild from the new rows.
                gridPresentables.DataSource = null;
                gridPresentables.DataSource = _colPresentables;
                lblTotalPresentables.Content = _colPresentables.Count + " facturas";
                // If the box was ticked, unticking it runs its Unchecked handler over the newly
                // loaded rows, which start unticked anyway.
                chkMarcarFiltrados.IsChecked = false;
                // Resets the counter to the new list's ticked count, which is zero right after
                // loading.
                RefrescaMarcados();
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Presentación FACe/e.FACT");
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void btnBuscarPresentables_Click(object sender, RoutedEventArgs e)
        {
            BuscarPresentables();
        }

        private void chkMarcarFiltrados_Checked(object sender, RoutedEventArgs e)
        {
            MarcarFiltrados(true);
        }

        private void chkMarcarFiltrados_Unchecked(object sender, RoutedEventArgs e)
        {
            MarcarFiltrados(false);
        }

        /// <summary>Marca o desmarca las filas que cumplen el filtro del grid (excluidas las filtradas con «Excluir»).</summary>
        private void MarcarFiltrados(bool marcar)
        {
            // Only records that pass the grid's current column filters are changed; rows hidden by
            // a filter keep their state.
            foreach (var rec in gridPresentables.RecordManager.GetFilteredInDataRecords())
            {
                var fila = rec.DataItem as FilaPresentable;
                if (fila != null) fila.IsSelected = marcar;
            }
        }

        private void RefrescaMarcados()
        {
            // Counts over the whole list, not only the filtered rows, so rows that are ticked but
            // hidden by a filter still count.
            txtMarcadosPres.Text = _colPresentables.Count(f => f.IsSelected).ToString();
        }

        /// <summary>Facturas sobre las que actuar: marcadas, o si ninguna, la activa del grid.</summary>
        private List<FilaPresentable> FilasSeleccionadas()
        {
            // Priority order: ticked rows first, then rows selected in the grid, then the active
            // row alone. For example, two ticked rows win over a different row that is
            // highlighted.
            var marcadas = _colPresentables.Where(f => f.IsSelected).ToList();
            if (marcadas.Count > 0) return marcadas;

            var seleccionadas = gridPresentables.SelectedItems.Records
                .OfType<Infragistics.Windows.DataPresenter.DataRecord>()
                .Select(r => r.DataItem).OfType<FilaPresentable>().ToList();
            // The active row is used only when nothing is ticked or selected and it is a data
            // record, not a group or header.
            if (seleccionadas.Count == 0 && OAS.EsDataRecord(gridPresentables.ActiveRecord))
            {
                var activa = (gridPresentables.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as FilaPresentable;
                if (activa != null) seleccionadas.Add(activa);
            }
            return seleccionadas;
        }

        private void btnPresentar_Click(object sender, RoutedEventArgs e)
        {
            PresentarFilas(false);
        }

        private void btnGenerarFichero_Click(object sender, RoutedEventArgs e)
        {
            PresentarFilas(true);
        }

        /// <summary>Empresa (del proveedor) con su configuración de firma, o null si no se localiza.</summary>
        private EmpresasDto EmpresaDe(int? fkEmpresa)
        {
            // Returns null both when no company code is given and when the code is not among the
            // loaded companies.
            return fkEmpresa.HasValue ? OAS.colEmpresas.FirstOrDefault(x => x.Codigo == fkEmpresa.Value) : null;
        }

        /// <summary>Presenta las facturas seleccionadas (o solo genera el XML firmado).</summary>
        private void PresentarFilas(bool soloGenerar)
        {
            var seleccionadas = FilasSeleccionadas();
            if (seleccionadas.Count == 0)
            {
                Dialogos.Mostrar(new Resultado().Aviso("Marca o selecciona al menos una factura del grid."), "Presentación FACe/e.FACT");
                return;
            }
            // All companies involved are checked before the confirmation dialog, so an incomplete
            // setup stops the action before anything is sent.
            if (!ConfiguracionEmpresasCompleta(seleccionadas.Select(f => f.FkEmpresa), "Presentación FACe/e.FACT")) return;

            // These counts use each row's channel as shown in the grid, and only feed the
            // confirmation text and the final summary. The channel used for sending comes from the
            // server's reply for each invoice.
            int nFace = seleccionadas.Count(f => f.Canal == (byte)Canal.Face);
            int nEfact = seleccionadas.Count(f => f.Canal == (byte)Canal.Efact);
            // Example: 3 FACe rows and 1 e.FACT row give "3 en FACe y 1 en e.FACT". Only e.FACT
            // rows give "en e.FACT". Any other mix gives "en FACe".
            string resumen = nFace > 0 && nEfact > 0
                ? string.Format("{0} en FACe y {1} en e.FACT", nFace, nEfact)
                : nEfact > 0 ? "en e.FACT" : "en FACe";
            string accion = soloGenerar
                ? string.Format("generar el fichero Facturae firmado de {0} factura(s)", seleccionadas.Count)
                : string.Format("presentar {0} factura(s) {1}", seleccionadas.Count, resumen);
            if (!Dialogos.Pregunta("¿Seguro que quieres " + accion + "?", "Presentación FACe/e.FACT")) return;

            var mensajes = new List<Mensaje>();
            int okFace = 0, okEfact = 0;
            // A single timestamp is used for the whole batch; it goes into every saved file name
            // and into the summary message.
            string tandaFecha = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            // Collects the distinct output folders, ignoring case, so the summary lists each
            // folder once.
            var rutasGeneradas = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // Each invoice has its own try/catch, so one failure is recorded as a message and
                // the loop moves on to the next invoice.
                foreach (var fila in seleccionadas)
                {
                    // abierto is true only between the moment the server opens a record for this
                    // invoice and the moment this code hands the record back. While it is true,
                    // the finally block closes the record as not saved.
                    Guid? idRegistro = null;
                    bool abierto = false;
                    try
                    {
                        // 1) Generar en ugcore el XML sin firmar
                        var resp = OAS.Uow.RegistroComunicacion.GenerarSinFirmar(new FacePresentarRequestDto
                        {
                            Serie = fila.Serie,
                            Numero = fila.Numero,
                            SoloGenerar = soloGenerar
                        });
                        // A failed or empty reply opens no record, so nothing needs closing; the
                        // server's errors are reported against this invoice.
                        if (resp == null || !resp.Ok || string.IsNullOrEmpty(resp.XmlSinFirmarBase64))
                        {
                            mensajes.AddRange(ErroresDe(resp?.Errores, Factura(fila)));
                            continue;
                        }
                        idRegistro = resp.IdRegistro;
                        abierto = true;

                        var empresa = EmpresaDe(resp.FkEmpresa);

                        // 2) Firmar el XML con el certificado de la empresa
                        Mouse.OverrideCursor = null;
                        // The wait cursor is lifted only while the certificate is fetched, so
                        // anything that call shows to the user is not hidden behind a busy cursor.
                        var certificado = FaceClienteWpf.CertificadoDeEmpresa(empresa);
                        Mouse.OverrideCursor = Cursors.Wait;
                        // The server sends the XML as Base64 of UTF-8 bytes; it is decoded back to
                        // text before signing, and signing returns the signed document as bytes.
                        byte[] xmlFirmado = FaceClienteWpf.FirmarFacturae(
                            Encoding.UTF8.GetString(Convert.FromBase64String(resp.XmlSinFirmarBase64)), certificado);

                        if (soloGenerar)
                        {
                            string ruta = empresa.Face_ruta_ficheros.Trim();
                            string rutaFichero = GuardarFicheroLocal(ruta, fila.Serie, fila.Numero, tandaFecha, xmlFirmado);
                            // abierto is cleared before the close call, so if that call fails the
                            // finally block does not try a second close marked as not saved.
                            abierto = false;
                            // A failure to record the close is ignored here, because the file has
                            // already been written to disk.
                            try { OAS.Uow.RegistroComunicacion.CerrarGeneracion(new FaceCierreGeneracionDto { IdRegistro = idRegistro.Value, FicheroGuardado = true, RutaFichero = rutaFichero }); } catch { }
                            rutasGeneradas.Add(ruta);
                            // Saved files are counted in okFace whatever their channel, and the
                            // summary for file generation reads only this counter.
                            okFace++;
                            continue;
                        }

                        // 3) Enviar al canal elegido y registrar el resultado
                        if (resp.Canal == (byte)Canal.Efact)
                        {
                            // The signed file is sent back to the server, which submits it to
                            // e.FACT itself. If this call throws, abierto is still true and the
                            // finally block closes the record.
                            var enviadoEfact = OAS.Uow.RegistroComunicacion.PresentarEfact(new EfactPresentarRequestDto
                            {
                                IdRegistro = idRegistro.Value,
                                XmlFirmadoBase64 = Convert.ToBase64String(xmlFirmado),
                                NombreFichero = resp.NombreFichero
                            });
                            abierto = false;
                            if (enviadoEfact != null && enviadoEfact.Ok) okEfact++;
                            else mensajes.AddRange(ErroresDe(enviadoEfact?.Errores, Factura(fila)));
                            continue;
                        }

                        FaceResultadoEnvioDto resultado;
                        try
                        {
                            // Test or live environment comes from the company setting; a missing
                            // value means false.
                            resultado = FaceClienteWpf.EnviarFactura(certificado, empresa.Face_entorno_pruebas.GetValueOrDefault(),
                                xmlFirmado, resp.NombreFichero, empresa.Face_email_notificaciones.Trim());
                        }
                        catch (Exception exEnvio)
                        {
                            // Fallo en el transporte (red, SOAP): se registra en el controlador y se sigue con la siguiente
                            abierto = false;
                            // A transport failure is recorded as a failed submission with code
                            // "EXCEPCION" and the exception text. Then the loop moves to the next
                            // invoice.
                            OAS.Uow.RegistroComunicacion.RegistrarResultadoEnvio(new FaceResultadoEnvioDto
                            {
                                IdRegistro = idRegistro.Value, TipoOperacion = (byte)TipoOperacionFace.Presentar,
                                Ok = false, Codigo = "EXCEPCION", Descripcion = exEnvio.Message
                            });
                            mensajes.Add(Mensaje.Error("Fallo llamando a FACe: " + exEnvio.Message, Factura(fila)));
                            continue;
                        }

                        // The record is handed over before saving the result, so the finally block
                        // leaves it alone even if saving the result throws.
                        abierto = false;
                        resultado.IdRegistro = resp.IdRegistro.Value;
                        resultado.TipoOperacion = (byte)TipoOperacionFace.Presentar;
                        var registrado = OAS.Uow.RegistroComunicacion.RegistrarResultadoEnvio(resultado);
                        if (resultado.Ok) okFace++;
                        else mensajes.Add(Mensaje.Error("FACe la ha rechazado: " + resultado.Descripcion + " (" + resultado.Codigo + ")", Factura(fila)));
                        if (registrado != null && registrado.Errores.Count > 0)
                            mensajes.AddRange(ErroresDe(registrado.Errores, Factura(fila)));
                    }
                    catch (Exception ex)
                    {
                        mensajes.Add(Mensaje.Error(ex, Factura(fila)));
                    }
                    finally
                    {
                        // Si algo ha fallado a medias, se cierra la generación para no dejarla «en generación»
                        if (abierto && idRegistro.HasValue)
                        {
                            try { OAS.Uow.RegistroComunicacion.CerrarGeneracion(new FaceCierreGeneracionDto { IdRegistro = idRegistro.Value, FicheroGuardado = false }); }
                            catch { }
                        }
                    }
                }
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }

            // The summary text follows the action type and the channel mix counted before sending,
            // not the channels actually used.
            string titulo;
            if (soloGenerar)
            {
                titulo = string.Format("{0} fichero(s) generado(s) correctamente (tanda {1}).", okFace, tandaFecha)
                    + (rutasGeneradas.Count > 0 ? Environment.NewLine + "Ruta: " + string.Join("; ", rutasGeneradas) : "");
            }
            else if (nFace > 0 && nEfact > 0)
            {
                titulo = string.Format("{0} factura(s) presentada(s) correctamente en FACe y {1} en e.FACT.", okFace, okEfact);
            }
            else if (nEfact > 0)
            {
                titulo = string.Format("{0} factura(s) presentada(s) correctamente en e.FACT.", okEfact);
            }
            else
            {
                titulo = string.Format("{0} factura(s) presentada(s) correctamente en FACe.", okFace);
            }
            var res = new Resultado();
            // No errors gives a plain information message. Errors with at least one success show
            // the summary in a modal first, followed by the errors. Errors with no success at all
            // show only the errors.
            if (mensajes.Count == 0) res.Info(titulo);
            else if (okFace + okEfact > 0) res.Add(Mensaje.InfoModal(titulo));
            res.Agrega(mensajes);
            Dialogos.Mostrar(res, "Presentación FACe/e.FACT");
            // Reloading the grid clears all ticks and shows the new submission states.
            BuscarPresentables();
        }

        private static string Factura(FilaPresentable fila)
        {
            // For series "A" and number 42 this gives "Factura A/42", used as the context of every
            // message about that invoice.
            return string.Format("Factura {0}/{1}", fila.Serie, fila.Numero);
        }

        /// <summary>Convierte una lista de errores (string) en mensajes.</summary>
        private static IEnumerable<Mensaje> ErroresDe(IEnumerable<string> errores, string contexto)
        {
            // Blank entries are dropped and a null list counts as empty. An empty result becomes
            // one "no reply" message, so a failed call always shows at least one error.
            var lista = errores?.Where(x => !string.IsNullOrWhiteSpace(x)).ToList() ?? new List<string>();
            if (lista.Count == 0) lista.Add("Sin respuesta del servidor.");
            // The Select is lazy; the messages are built when the caller enumerates them, for
            // example through AddRange.
            return lista.Select(x => Mensaje.Error(x, contexto));
        }

        /// <summary>Comprueba que cada empresa implicada tiene configurada la firma para FACe. En falta muestra un aviso y devuelve false, sin lanzar una excepción.</summary>
        private bool ConfiguracionEmpresasCompleta(IEnumerable<int?> fkEmpresas, string titulo)
        {
            var avisos = new List<string>();
            // Distinct keeps a null key as one entry; it finds no company and gives a warning with
            // an empty code.
            foreach (var fk in fkEmpresas.Distinct())
            {
                var empresa = EmpresaDe(fk);
                if (empresa == null)
                {
                    avisos.Add(string.Format("Empresa {0}: no se ha podido localizar en las empresas cargadas.", fk));
                    continue;
                }
                var faltan = new List<string>();
                // All three settings are required for every company, whatever the channel. For
                // example, a company with no certificate and no email gets "falta el certificado
                // de firma, el email de notificaciones".
                if (string.IsNullOrWhiteSpace(empresa.Face_nombre_certificado)) faltan.Add("el certificado de firma");
                if (string.IsNullOrWhiteSpace(empresa.Face_email_notificaciones)) faltan.Add("el email de notificaciones");
                if (string.IsNullOrWhiteSpace(empresa.Face_ruta_ficheros)) faltan.Add("la ruta de ficheros");
                if (faltan.Count > 0)
                    avisos.Add(string.Format("Empresa {0} {1}: falta {2}.", empresa.Codigo, empresa.Descripcion, string.Join(", ", faltan)));
            }
            if (avisos.Count == 0) return true;

            var res = new Resultado();
            foreach (var a in avisos) res.Aviso(a, "Falta configuración de factura electrónica (Empresas, grupo «FACe / e.FACT»)");
            // Every problem found is shown in one dialog, so the user sees all missing settings at
            // once.
            Dialogos.Mostrar(res, titulo);
            return false;
        }

        /// <summary>Guarda el XML firmado en la ruta configurada de la empresa. Devuelve la ruta completa del fichero.</summary>
        private static string GuardarFicheroLocal(string ruta, string serie, long numero, string fechaHoraTanda, byte[] contenido)
        {
            // CreateDirectory does nothing if the folder already exists, and creates any missing
            // parent folders.
            System.IO.Directory.CreateDirectory(ruta);
            // The name is made of the trimmed series, the number and the batch stamp, joined by
            // underscores. Series "A " and number 15 give "A_15_" plus the stamp, followed by
            // ".xsig".
            string rutaCompleta = System.IO.Path.Combine(ruta,
                string.Format("{0}_{1}_{2}.xsig", serie.Trim(), numero, fechaHoraTanda));
            // WriteAllBytes replaces any file with the same name, such as an earlier run with the
            // same series, number and stamp.
            System.IO.File.WriteAllBytes(rutaCompleta, contenido);
            return rutaCompleta;
        }

        #endregion

        #region Actualizar estados (consulta a FACe de las presentaciones vivas)

        private void btnActualizarEstados_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // 1) Presentaciones vivas en FACe: se consultan agrupadas por empresa, con el certificado de cada una
                var filtro = new RegistroComunicacionFiltroDto { Canal = (byte)Canal.Face, SoloVivas = true };
                // Only live FACe submissions that have a registry number and a state of at least 1
                // are queried; a null reply counts as empty.
                var vivas = (OAS.Uow.RegistroComunicacion.GetConsulta(filtro)
                    ?? new List<RegistroComunicacionConsultaDto>())
                    .Where(r => !string.IsNullOrEmpty(r.Numero_registro) && r.Estado >= 1)
                    .ToList();

                int consultadasFace = 0, actualizadasFace = 0;
                var mensajes = new List<Mensaje>();

                // The cursor is cleared before the check, because the check can show a dialog and
                // the early return skips the later reset.
                Mouse.OverrideCursor = null;
                if (vivas.Count > 0 && !ConfiguracionEmpresasCompleta(vivas.Select(v => v.Fk_empresa), "Actualizar estados FACe/e.FACT")) return;
                Mouse.OverrideCursor = Cursors.Wait;

                // Grouping by company means each certificate is fetched only once for all of that
                // company's submissions.
                foreach (var grupo in vivas.GroupBy(v => v.Fk_empresa))
                {
                    var empresa = EmpresaDe(grupo.Key);
                    if (empresa == null)
                    {
                        mensajes.Add(Mensaje.Error(string.Format("No se ha podido determinar la empresa de {0} presentación(es).", grupo.Count()), "FACe"));
                        continue;
                    }
					System.Security.Cryptography.X509Certificates.X509Certificate2 certificado;
					try
					{
						Mouse.OverrideCursor = null;
						// If the certificate cannot be obtained, the whole company group is
						// skipped with a single error message.
						certificado = FaceClienteWpf.CertificadoDeEmpresa(empresa);
						Mouse.OverrideCursor = Cursors.Wait;
					}
					catch (Exception exCert)
					{
						mensajes.Add(Mensaje.Error(exCert.Message, string.Format("FACe · empresa {0}", empresa.Codigo)));
						continue;
					}
					foreach (var viva in grupo)
					{
						// Counts attempts, including those that later fail; actualizadasFace
						// counts only the results that were saved.
						consultadasFace++;
						string contexto = string.Format("FACe · {0}/{1} (nº registro {2})", viva.Serie, viva.Numero, viva.Numero_registro);
						try
						{
							var respFace = FaceClienteWpf.ConsultarFactura(certificado, empresa.Face_entorno_pruebas.GetValueOrDefault(), viva.Numero_registro);
							// A reply with neither a processing code nor a cancellation code is
							// not saved; it is reported only if the reply is not Ok.
							if (respFace.CodigoTramitacion == null && respFace.CodigoAnulacion == null)
							{
								if (!respFace.Ok) mensajes.Add(Mensaje.Error(respFace.Descripcion, contexto));
								continue;
							}

							// The reply is tied to the log record and marked as a status query
							// before it is saved through the same service used for submissions.
							respFace.IdRegistro = viva.Id;
							respFace.TipoOperacion = (byte)TipoOperacionFace.ConsultarEstado;
							OAS.Uow.RegistroComunicacion.RegistrarResultadoEnvio(respFace);
							actualizadasFace++;
						}
						catch (Exception exf)
						{
							mensajes.Add(Mensaje.Error(exf, contexto));
						}
					}
                }

                // 2) e.FACT: la actualización de sus documentos vivos la hace el servidor
                int consultadasEfact = 0, actualizadasEfact = 0;
                var avisosEfact = new List<Mensaje>();
                try
                {
                    // e.FACT is refreshed by a single server call, which returns its own counts,
                    // errors and warnings.
                    var respEf = OAS.Uow.RegistroComunicacion.ActualizarEstadosEfact();
                    if (respEf != null)
                    {
                        consultadasEfact = respEf.Consultadas;
                        actualizadasEfact = respEf.Actualizadas;
                        mensajes.AddRange(respEf.Errores.Select(x => Mensaje.Error(x, "e.FACT")));
                        if (respEf.Avisos != null) avisosEfact.AddRange(respEf.Avisos.Select(x => Mensaje.Aviso(x, "e.FACT")));
                    }
                }
                catch (Exception exE)
                {
                    mensajes.Add(Mensaje.Error(exE, "e.FACT"));
                }

                Mouse.OverrideCursor = null;

                string titulo = string.Format("FACe: consultadas {0} presentaciones vivas, {1} actualizadas.", consultadasFace, actualizadasFace)
                    + Environment.NewLine + string.Format("e.FACT: consultadas {0} presentaciones vivas, {1} actualizadas.", consultadasEfact, actualizadasEfact);
                var res = new Resultado();
                // Warnings alone are enough to switch to the modal summary; they are shown before
                // the errors.
                if (mensajes.Count == 0 && avisosEfact.Count == 0) res.Info(titulo);
                else res.Add(Mensaje.InfoModal(titulo));
                res.Agrega(avisosEfact);
                res.Agrega(mensajes);
                Dialogos.Mostrar(res, "Actualizar estados FACe/e.FACT");
                // Only the invoices grid is reloaded; the log grid keeps its old rows until it is
                // searched again.
                BuscarPresentables();
            }
            catch (Exception ex)
            {
                // This catch clears the cursor too, because an exception can occur while the wait
                // cursor is on.
                Mouse.OverrideCursor = null;
                Dialogos.Error(ex, "Actualizar estados FACe/e.FACT");
            }
        }

        #endregion

        #region Probar e.FACT

        private void btnProbarEfact_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Empresa de la selección (para saber de cuál coger credenciales y entorno); si no, la primera empresa cargada
                var empresa = EmpresaDe(FilasSeleccionadas().FirstOrDefault()?.FkEmpresa)
                    ?? OAS.colEmpresas.FirstOrDefault();

                Mouse.OverrideCursor = Cursors.Wait;
                var res = OAS.Uow.RegistroComunicacion.ProbarEfact(new EfactProbarRequestDto
                {
                    FkEmpresa = empresa?.Codigo
                });
                // This line is reached only on success; the catch block handles the cursor when
                // the call throws.
                Mouse.OverrideCursor = null;

                if (res == null)
                {
                    Dialogos.Error("Sin respuesta del servidor.", "Probar e.FACT");
                    return;
                }

                var resultado = new Resultado();
                // Every message uses the same id of company and environment, and the same
                // credential detail.
                string idMensaje = "Empresa " + (empresa != null ? empresa.Codigo.ToString() + " " + empresa.Descripcion : "(ninguna)") + " · " + res.Entorno;
                string detalle = "Credencial de ugcore: " + (res.CredencialObtenida ? "obtenida (integrador " + res.CodigoIntegrador + ")." : "NO obtenida.");
                if (res.Ok) resultado.Add(new Mensaje(TipoMensaje.Info, res.Mensaje, idMensaje) { Detalle = detalle });
                else foreach (var e2 in res.Errores) resultado.Add(new Mensaje(TipoMensaje.Error, e2, idMensaje) { Detalle = detalle });
                Dialogos.Mostrar(resultado, "Probar e.FACT");
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                Dialogos.Error(ex, "Probar e.FACT");
            }
        }

        #endregion

        #region Anulación de una presentación viva (FACe)

        private void btnAnular_Click(object sender, RoutedEventArgs e)
        {
            var seleccionadas = FilasSeleccionadas();
            // Needs exactly one row with both a log record id and a registry number. Rows are
            // chosen in FilasSeleccionadas order, so one ticked row wins over the highlighted one.
            if (seleccionadas.Count != 1 || !seleccionadas[0].IdRegistro.HasValue || string.IsNullOrEmpty(seleccionadas[0].NumeroRegistro))
            {
                Dialogos.Mostrar(new Resultado().Aviso("Selecciona una única factura con presentación registrada en FACe."), "Solicitar anulación");
                return;
            }
            // e.FACT rows are turned away before the configuration check and before the reason
            // prompt.
            if (seleccionadas[0].Canal == (byte)Canal.Efact)
            {
                Dialogos.Mostrar(new Resultado().Aviso("e.FACT no admite solicitudes de anulación por servicio web: la anulación hay que gestionarla en la bústia de lliurament de e.FACT o directamente con el organismo receptor.", Factura(seleccionadas[0])), "Solicitar anulación");
                return;
            }
            if (!ConfiguracionEmpresasCompleta(new int?[] { seleccionadas[0].FkEmpresa }, "Solicitar anulación")) return;

            // InputBox returns an empty string when cancelled, so cancelling and leaving the box
            // empty both end the action below.
            string motivo = Microsoft.VisualBasic.Interaction.InputBox(
                string.Format("Motivo de la anulación de la factura {0}/{1} (nº registro {2}):", seleccionadas[0].Serie, seleccionadas[0].Numero, seleccionadas[0].NumeroRegistro),
                "Solicitar anulación en FACe", "");
            if (string.IsNullOrWhiteSpace(motivo)) return;

            try
            {
                var empresa = EmpresaDe(seleccionadas[0].FkEmpresa);
                var certificado = FaceClienteWpf.CertificadoDeEmpresa(empresa);
                Mouse.OverrideCursor = Cursors.Wait;
                // The reason is trimmed once when sent and again when stored, so both hold the
                // same text.
                var resultadoFace = FaceClienteWpf.AnularFactura(certificado, empresa.Face_entorno_pruebas.GetValueOrDefault(),
                    seleccionadas[0].NumeroRegistro, motivo.Trim());
                resultadoFace.IdRegistro = seleccionadas[0].IdRegistro.Value;
                resultadoFace.TipoOperacion = (byte)TipoOperacionFace.Anular;
                resultadoFace.MotivoAnulacion = motivo.Trim();
                var registrado = OAS.Uow.RegistroComunicacion.RegistrarResultadoEnvio(resultadoFace);
                Mouse.OverrideCursor = null;

                var res = new Resultado();
                // Success needs both FACe's acceptance and the result being saved. A FACe
                // rejection is reported first. If FACe accepted but saving failed, the save errors
                // are shown.
                if (resultadoFace.Ok && registrado != null && registrado.Ok)
                    res.Add(Mensaje.InfoModal("Solicitud de anulación enviada a FACe. La Administración debe aceptarla o rechazarla (usa «Actualizar estados» para seguirla).", Factura(seleccionadas[0])));
                else if (!resultadoFace.Ok)
                    res.Error("FACe ha rechazado la solicitud: " + resultadoFace.Descripcion + " (" + resultadoFace.Codigo + ")", Factura(seleccionadas[0]));
                else
                    res.Agrega(ErroresDe(registrado?.Errores, Factura(seleccionadas[0])));
                Dialogos.Mostrar(res, "Solicitar anulación");
                // The request only asks for cancellation; the new state appears after "Actualizar
                // estados" brings back FACe's decision.
                BuscarPresentables();
            }
            catch (Exception ex)
            {
                Mouse.OverrideCursor = null;
                Dialogos.Error(ex, "Solicitar anulación");
            }
        }

        #endregion

        #region Registro de comunicaciones (consulta y detalle de respuesta)

        private void BuscarRegistro()
        {
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                string serie = cboSerieReg.SelectedValue as string;
                // Each control's empty value is meant to give a null filter field, so that
                // criterion is not applied.
                var filtro = new RegistroComunicacionFiltroDto
                {
                    Canal = cboCanalFiltro.Value.ToByteNullable(),
                    Estado = cboEstadoFiltro.Value.ToByteNullable(),
                    FechaDesde = dteFechaDesdeReg.Value as DateTime?,
                    FechaHasta = dteFechaHastaReg.Value as DateTime?,
                    Serie = string.IsNullOrWhiteSpace(serie) ? null : serie.Trim(),
                    Numero = txtNumeroReg.Value.ToLongNullable(),
                    SoloVivas = chkSoloVivas.IsChecked == true
                };

                var colData = OAS.Uow.RegistroComunicacion.GetConsulta(filtro) ?? new List<RegistroComunicacionConsultaDto>();
                _colRegistro = colData.Select(Copia<FilaComunicacion>).ToList();

                gridRegistro.DataSource = null;
                gridRegistro.DataSource = _colRegistro;
                lblTotalRegistro.Content = _colRegistro.Count + " registros";
                // The detail box is cleared because the row it described is no longer in the grid.
                txtDetalleRespuesta.Text = "";
            }
            catch (Exception ex)
            {
                Dialogos.Error(ex, "Registro de comunicaciones");
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        private void btnBuscarRegistro_Click(object sender, RoutedEventArgs e)
        {
            BuscarRegistro();
        }

        private void btnLimpiarFiltros_Click(object sender, RoutedEventArgs e)
        {
            // Resets only channel, state, series, number and the live-only box; the dates stay as
            // they are and no new search runs.
            cboCanalFiltro.Value = null;
            cboEstadoFiltro.Value = null;
            cboSerieReg.SelectedValue = null;
            txtNumeroReg.Value = null;
            chkSoloVivas.IsChecked = false;
        }

        /// <summary>Muestra en el detalle el texto completo de la respuesta (y la observación si la hay) de la fila activa.</summary>
        private void gridRegistro_RecordActivated(object sender, Infragistics.Windows.DataPresenter.Events.RecordActivatedEventArgs e)
        {
            // Group or header records are skipped; only data rows have a detail to show.
            if (!OAS.EsDataRecord(gridRegistro.ActiveRecord)) return;
            var fila = (gridRegistro.ActiveRecord as Infragistics.Windows.DataPresenter.DataRecord).DataItem as FilaComunicacion;
            if (fila == null) return;
            string detalle = "";
            // Observations come first, followed by a blank line and then the full reply; either
            // part is left out when it is empty.
            if (!string.IsNullOrEmpty(fila.Observaciones)) detalle += fila.Observaciones + Environment.NewLine + Environment.NewLine;
            if (!string.IsNullOrEmpty(fila.Respuesta)) detalle += fila.Respuesta;
            txtDetalleRespuesta.Text = detalle;
        }

        #endregion
    }
}
