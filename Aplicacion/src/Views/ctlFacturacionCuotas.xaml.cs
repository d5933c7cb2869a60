namespace Aplicacion.Views
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using Aplicacion.Presenters;
    using Aplicacion.Extensions;
    using BelteFen;
    using CalreNix;
    using Infragistics.Windows.DataPresenter.Events;
    using Infragistics.Windows.DataPresenter;
    using Globales;
    using System.Text.Json;
    using Aplicacion.Model;
    using Aplicacion.Views.Impresion;

    /// <summary>
    /// Control de facturacion de cuotas.
    /// </summary>
    public partial class ctlFacturacionCuotas : UserControl, IFormControl, IFormControlBarraPrincipal
    {
        #region [  CONSTRUCTOR  ]

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ctlFacturacionCuotas()
        {
            InitializeComponent();
            Presenter = new FacturacionCuotasPresenter(this);
        }

        /// <summary>
        /// Huellas y opciones apuntadas durante la VALIDACION de cada factura.
        /// Al guardar, se mandan junto a la factura correspondiente.
        /// </summary>
        private readonly HuellasValidacion _huellas = new HuellasValidacion();

        #endregion

        #region [  MANTENIMIENTO  ]

        private string _menuName;

        /// <summary>
        /// Propiedad con el nombre de la pantalla (es distinto para cada sitio donde se incrusta)
        /// </summary>
        public string MenuName
        {
            get => _menuName;
            set
            {
                _menuName = value;
                ESTADO.EstadoCambiado();
            }
        }

        /// <summary>
        /// Deshabilita o no los botones que no tiene acceso
        /// </summary>
        /// <param name="menuName"></param>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }
        /// <summary>
        /// Controla el estado del Control
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        #endregion

        #region [  Comandos Mantenimiento  ]

        private FacturacionCuotasPresenter Presenter;

        /// <summary>
        /// Guarda el objeto actual en pantalla
        /// </summary>
        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Cancela los cambios en curso a la espera de guardar
        /// </summary>
        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Comando para indicar la puesta en edicion de un nuevo objeto.
        /// </summary>
        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Comando para indicar la duplicacion en pantalla de un objeto.
        /// </summary>
        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Comando para indicar la edicion del objeto actual.
        /// </summary>
        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Borra el objeto actual
        /// </summary>
        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Imprime los datos del objeto actual
        /// </summary>
        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        /// <summary>
        /// Exporta a Excel la consulta de facturas
        /// </summary>
        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Exporta a XPS la consulta de facturas
        /// </summary>
        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Imprime los datos de la búsqueda, en la parte de búsqueda
        /// </summary>
        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }
        
        #endregion

        #region [  Eventos Control  ]

        /// <summary>
        /// Inicia los datos de los controles en el formulario
        /// </summary>
        public void IniciaDatos()
        {
            cboSerie.ItemsSource = OAS.colSeriesFacturasVenta;
            cboCentro.ItemsSource = OAS.colCentros;
            cboEmpresa.ItemsSource = OAS.colEmpresas;

            // The PC's default centre is preselected when it is set. Its company is proposed right
            // after.
            if (OAS.ParametrosGeneralesPorPC.Centro.HasValue())
            {
                cboCentro.SelectedItem = OAS.colCentros.FirstOrDefault(x => x.Codigo == OAS.ParametrosGeneralesPorPC.Centro.ToInt());
            }

            // This runs after the centre is preselected, so the default centre's company can be
            // proposed.
            ProponerEmpresaDesdeCentro(true);
        }

        /// <summary>
        /// Se ha activado el control
        /// </summary>
        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        public void ControlActivado()
        {
        }

        /// <summary>
        /// Se ha cerrado la ventana
        /// </summary>
        public void OnClose()
        {
            this.Presenter.OnClose();
            // The presenter is released after OnClose. Any later handler on this control would
            // find it null.
            Presenter = null;
        }


        /// <summary>
        /// Boton de siguiente: genera las facturas y pasa a la pestaña de resultados
        /// </summary>
        private void btnSiguiente_Click(object sender, RoutedEventArgs e)
        {
            this.btnSiguiente.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // The result grids are cleared first. A failed or empty generation then leaves no
                // invoices from an earlier run on screen.
                xamDataGridLineas.DataContext = null;
                grdTotalPagos.DataContext = null;
                grdTotalLiquidacion.DataContext = null;
                xamDataGridLiquidaciones.DataContext = null;

                // An empty or invalid date is passed as DateTime.MinValue. It is left to
                // GeneraFacturas to reject it.
                DateTime fecha = dateFechaFactura.Value != null && dateFechaFactura.Value != DBNull.Value && dateFechaFactura.Value is DateTime ? (DateTime)dateFechaFactura.Value : DateTime.MinValue;
                Series_facturas_ventaDto serie = cboSerie.SelectedItem as Series_facturas_ventaDto;
                // With no series selected, an empty string is passed.
                string serieFactura = serie != null ? serie.Serie : string.Empty;

                int? centro = (cboCentro.SelectedItem as CentrosDto)?.Codigo;
                int? empresa = (cboEmpresa.SelectedItem as EmpresasDto)?.Codigo;

                bool result = this.Presenter.GeneraFacturas(fecha, serieFactura, centro, empresa, UCTags.ListCodigosPersona, PB, lblPB);
                PB.Value = 0;
                lblPB.Content = string.Empty;

                // This stops when generation fails or returns no invoices. The user stays on the
                // selection tab and only sees the messages.
                if (!result || !Presenter.ListFacturas.Any())
                {
                    MyAppCommands.ShowAllMessages();
                    return;
                }

                bool valido = ValidateFacturas();

                // The results tab is shown even when validation fails, so the user can look at the
                // invoices. Finalizar is enabled only when every check passed.
                TabControl1.SelectedIndex = 1;
                xamDataGridLiquidaciones.DataContext = Presenter.ListFacturas;
                grdTotalPagos.DataContext = getImportesTotal();
                this.btnFinalizar.IsEnabled = valido;

                // Messages are also shown when validation passed but left warnings.
                if (!valido || LiteralManager.LiteralList.HasWarnings())
                {
                    MyAppCommands.ShowAllMessages();
                }
            }
            finally
            {
                // The button is enabled again and the cursor restored even if generation or
                // validation throws.
                this.btnSiguiente.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Valida las facturas generadas:
        ///   - Control 1: ninguna linea sin IVA.
        ///   - Control 2: no hay lineas con IVA de tipo "Iva recibido".
        ///   - Control 3: todas las facturas tienen empresa.
        ///   - Verificacion previa: cada factura se manda al backend en modo validar.
        /// </summary>
        /// <returns>true si no hay errores; false en caso contrario (mensajes en LiteralManager)</returns>
        private bool ValidateFacturas()
        {
            bool hayErrores = false;

            // Control 1: any line without VAT is an error. One message is added per line, so a
            // client can appear more than once.
            var lineasSinIva = Presenter.ListFacturas
                .SelectMany(x => x.Facturas_venta_lineas)
                .Where(x => x.Codigo_iva == null)
                .ToList();

            if (lineasSinIva.Any())
            {
                LiteralManager.LiteralList.AddError("Las siguientes facturas tienen lineas sin IVA. Revise la configuración de IVAS o las cuotas del cliente:");
                foreach (Facturas_venta_lineas l in lineasSinIva)
                {
                    LiteralManager.LiteralList.AddError("Factura cliente " + OAS.GetNombrePersona(l.Facturas_venta?.Codigo_cliente));
                }
                hayErrores = true;
            }

            // Control 2: lines whose VAT code is one of the received-VAT codes. Lines with no VAT
            // are already covered by control 1.
            var codigosIvasRecibidos = OAS.colIvasRecibidos.Select(y => y.Codigo).ToList();
            var lineasIvasRecibidos = Presenter.ListFacturas
                .SelectMany(x => x.Facturas_venta_lineas)
                .Where(x => x.Codigo_iva.HasValue && codigosIvasRecibidos.Contains(x.Codigo_iva.ToShort()))
                .ToList();

            if (lineasIvasRecibidos.Any())
            {
                LiteralManager.LiteralList.AddError("Las siguientes facturas tienen lineas con IVA de tipo recibido:");
                foreach (Facturas_venta_lineas l in lineasIvasRecibidos)
                {
                    LiteralManager.LiteralList.AddError("Factura cliente " + OAS.GetNombrePersona(l.Facturas_venta?.Codigo_cliente));
                }
                hayErrores = true;
            }

            // Control 3: an invoice without a company cannot be saved.
            var facturasSinEmpresa = Presenter.ListFacturas
                .Where(f => !f.Fk_empresa.HasValue)
                .ToList();

            if (facturasSinEmpresa.Any())
            {
                LiteralManager.LiteralList.AddError("La empresa es obligatoria: no se pueden generar facturas sin empresa. Revise la empresa habitual de la serie de factura:");
                foreach (Facturas_venta f in facturasSinEmpresa)
                {
                    LiteralManager.LiteralList.AddError(DescribeFactura(f));
                }
                hayErrores = true;
            }

            // Validacion ANTES de facturar: cada factura generada se manda al backend en modo
            // validar, y se apuntan sus huellas para mandarlas despues al guardar.
            PB.Maximum = Presenter.ListFacturas.Count;
            PB.Value = 0;
            int n = 0;
            // The prints gathered in an earlier validation run are cleared first. Every invoice in
            // the current list then gets a print taken from this run, and Guardar later sends that
            // print with the same invoice object.
            _huellas.Limpiar();
            foreach (Facturas_venta fv in Presenter.ListFacturas)
            {
                n++;
                PB.Value = n;
                lblPB.Content = string.Format("Validando {0} de {1}", n, Presenter.ListFacturas.Count);
                // DoEvents keeps the progress bar and label redrawing while the loop runs on the
                // UI thread.
                Funciones.DoEvents();

                DocModel dm = new DocModel();
                dm.CopyEntityToDoc(fv);
                // Every invoice goes to the backend in validate mode, even when the local checks
                // above already failed. This way the user sees all the errors at once. The options
                // gathered so far go along with each request.
                ApiResp resp = OAS.Uow.Docs.Validar(new GuardarDocPeticion { Documento = dm.doc, Opciones = _huellas.Opciones });
                // The print is recorded before the error check, so an invoice with a failed
                // validation still has an entry.
                _huellas.Apuntar(fv, resp);
                // A null response is not treated as an error here. Only a response flagged with
                // Error counts.
                if (resp != null && resp.Error)
                {
                    LiteralManager.LiteralList.AddError(DescribeFactura(fv) + " → " + resp);
                    hayErrores = true;
                }
            }
            PB.Value = 0;
            lblPB.Content = string.Empty;

            return !hayErrores;
        }

        /// <summary>
        /// Descripción legible de una factura generada (Serie-Número y cliente)
        /// </summary>
        private string DescribeFactura(Facturas_venta f)
        {
            // Invoices without a client show an empty name instead of a lookup.
            string nombre = f.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(f.Codigo_cliente) : string.Empty;
            return string.Format("Factura {0}-{1} (cliente {2} - {3})", f.Serie, f.Numero, f.Codigo_cliente, nombre);
        }

        /// <summary>
        /// Retorna los importes totales de las liquidaciones generadas
        /// </summary>
        private ImportesResumen getImportesTotal()
        {
            IEnumerable<Facturas_venta_ivas> ivas = Presenter.ListFacturas.SelectMany(x => x.Facturas_venta_ivas);
            return getImportesFactura(ivas);
        }

        /// <summary>
        /// Retorna los importes por factura
        /// </summary>
        /// <param name="listIvas">Ivas de la factura</param>
        private ImportesResumen getImportesFactura(IEnumerable<Facturas_venta_ivas> listIvas)
        {
            // Each amount treats a null value as 0. An empty list of VAT lines gives all zeros.
            // The neto amount is the sum of Importe_total.
            return new ImportesResumen()
            {
                Importe_base = listIvas.Sum(x => x.Importe_base.GetValueOrDefault(0)),
                Importe_irpf = listIvas.Sum(x => x.Importe_irpf.GetValueOrDefault(0)),
                Importe_iva = listIvas.Sum(x => x.Importe_iva.GetValueOrDefault(0)),
                Importe_neto = listIvas.Sum(x => x.Importe_total.GetValueOrDefault(0)),
            };
        }

        #endregion

        #region [  Eventos xamDataGridLiquidaciones  ]

        /// <summary>
        /// Al activar una factura, se muestran sus totales y sus lineas
        /// </summary>
        private void xamDataGridLiquidaciones_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // Only data records holding a sales invoice update the totals and the lines grid.
            // Group or header records are ignored.
            if (xamDataGridLiquidaciones.ActiveRecord is DataRecord && ((DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem is Facturas_venta)
            {
                Facturas_venta factura = (Facturas_venta)((DataRecord)xamDataGridLiquidaciones.ActiveRecord).DataItem;
                ImportesResumen importes = getImportesFactura(factura.Facturas_venta_ivas);
                grdTotalLiquidacion.DataContext = importes;

                string nombre = factura.Codigo_cliente.HasValue() ? OAS.GetNombrePersona(factura.Codigo_cliente) : string.Empty;
                grpTotalLiquidacion.Header = string.Format("{0} {1} - {2}", factura.Serie, factura.Numero, nombre).ToUpper();
                xamDataGridLineas.DataContext = factura.Facturas_venta_lineas;
            }
        }

        /// <summary>
        /// Inicia el registro de la grilla
        /// </summary>
        private void xamDataGridLiquidaciones_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            var dr = e.Record as DataRecord;
            if (dr != null && dr.DataItem != null && dr.DataItem is Facturas_venta)
            {
                Facturas_venta fv = dr.DataItem as Facturas_venta;

                // The raw client code is written back into its cell because the cell is bound to
                // Codigo_cliente. The name goes into the unbound Persona cell. With no client, the
                // code is shown as it is.
                string clienteBBDD = (dr.DataItem as Facturas_venta).Codigo_cliente;
                string cliente = clienteBBDD.HasValue() ? OAS.GetNombrePersona(clienteBBDD) : clienteBBDD;
                dr.Cells["Persona"].Value = cliente;
                dr.Cells["Codigo_cliente"].Value = clienteBBDD;
                // The Serie cell shows "series - number", replacing the raw series value.
                dr.Cells["Serie"].Value = string.Format("{0} - {1}", fv.Serie, fv.Numero);
                dr.Cells["Centro"].Value = OAS.GetNombreCentro(fv.Fk_centro);
                dr.Cells["Empresa"].Value = ControlEmpresaSeries.NombreEmpresa(fv.Fk_empresa);
            }
        }

        #endregion

        #region [  Selects  ]

        /// <summary>
        /// Al cambiar la serie, se propone su empresa habitual
        /// </summary>
        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            // The series' usual company always replaces the current company. Without one, the
            // centre's company is proposed only when no company is selected.
            Series_facturas_ventaDto serie = cboSerie.SelectedItem as Series_facturas_ventaDto;
            if (serie != null)
            {
                if (serie.Fk_empresa_habitual.HasValue)
                {
                    cboEmpresa.SelectedItem = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == serie.Fk_empresa_habitual.Value);
                    return;
                }
            }
            ProponerEmpresaDesdeCentro(true);
        }

        /// <summary>
        /// Al cambiar el centro, se propone su empresa habitual
        /// </summary>
        private void cboCentro_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            ProponerEmpresaDesdeCentro(true);
        }

        /// <summary>
        /// Propone en el combo de empresa la empresa habitual del centro seleccionado.
        /// </summary>
        /// <param name="siNoHayEmpresa">Si es true, solo propone cuando no hay ninguna empresa seleccionada</param>
        private void ProponerEmpresaDesdeCentro(bool siNoHayEmpresa)
        {
            // With siNoHayEmpresa set, a company already chosen by the user is kept.
            if (siNoHayEmpresa && cboEmpresa.SelectedItem != null)
            {
                return;
            }
            CentrosDto centro = cboCentro.SelectedItem as CentrosDto;
            if (centro != null)
            {
                // A centre without a usual company leaves the company combo as it is.
                if (centro.Fk_empresa_habitual.HasValue)
                {
                    cboEmpresa.SelectedItem = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == centro.Fk_empresa_habitual.Value);
                }
            }
        }

        #endregion

        #region [  Eventos xamDataGridLineas  ]

        /// <summary>
        /// Inicia el registro de la grilla de lineas
        /// </summary>
        private void xamDataGridLineas_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            var dr = e.Record as DataRecord;
            if (dr != null && dr.DataItem != null && dr.DataItem is Facturas_venta_lineas)
            {
                string articulo = (dr.DataItem as Facturas_venta_lineas).Articulo;
                string nombre = articulo.HasValue() ? OAS.GetNombreArticulo(articulo) : string.Empty;
                // This guards against a record with no cells yet before writing the unbound
                // article name.
                if (dr.Cells.Count > 0)
                {
                    dr.Cells["Articulo"].Value = nombre;
                }
            }
        }

        #endregion

        #region [  Botones  ]

        /// <summary>
        /// Vuelve a la pestaña de selección
        /// </summary>
        private void btnAnterior_Click(object sender, RoutedEventArgs e)
        {
            TabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Guarda definitivamente las facturas generadas.
        /// Cada factura se guarda por separado. El numerador de cada serie solo se avanza cuando
        /// la factura se guarda correctamente (en caso de error no se consume ningún número).
        /// </summary>
        private void btnFinalizar_Click(object sender, RoutedEventArgs e)
        {
            // Finalizar stays disabled after a run, even when it fails. The user has to go back
            // and press Siguiente to generate and validate again.
            this.btnFinalizar.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // The list of saved numbers is rebuilt on every run. It feeds the batch print, so
                // it must hold only this run's invoices.
                Presenter.ListFacturasGeneradas.Clear();

                Dictionary<string, long> numeradorPorSerie = new Dictionary<string, long>();
                List<string> errores = new List<string>();
                int guardadas = 0;
                int noEnviadasAVerifactu = 0;

                OAS.LogMessageToFile(string.Format("FACTURACION CUOTAS - INICIO ({0} facturas a generar)", Presenter.ListFacturas.Count));

                // The bar counts every invoice, whether it saved or failed.
                PBFin.Maximum = Presenter.ListFacturas.Count();
                PBFin.Value = 0;
                foreach (Facturas_venta fv in Presenter.ListFacturas)
                {
                    PBFin.Value += 1;
                    lblPBFin.Content = string.Format("Generando {0} de {1}", PBFin.Value, Presenter.ListFacturas.Count);
                    Funciones.DoEvents();

                    DocModel dm = new DocModel();
                    dm.CopyEntityToDoc(fv);

                    string serie = dm.doc.Serie;
                    if (!numeradorPorSerie.ContainsKey(serie))
                    {
                        // The number generated for the first invoice of the series seeds the
                        // counter.
                        numeradorPorSerie[serie] = dm.doc.Numero; // numero que viene de la factura
                    }
                    // Numbers are taken from this per-series counter, not from each generated
                    // invoice. Only the first invoice of a series seeds it with its own number.
                    // After that, each saved invoice moves the counter one past the number it
                    // ended up with. Example: the first invoice of series "A" carries 120 and is
                    // saved as 120, so the next invoice in "A" is sent as 121 whatever number it
                    // was generated with.
                    long numero = numeradorPorSerie[serie];
                    dm.doc.Numero = numero;

                    // Si ya existía una factura con esa serie y número antes de guardar, su
                    // existencia no prueba después que esta factura se haya guardado.
                    bool existiaAntes = true;
                    try
                    {
                        existiaAntes = OAS.Uow.Docs.ExistDoc("FV", serie, numero);
                    }
                    catch { }

                    ApiResp resp = null;
                    string errorExcepcion = null;
                    try
                    {
                        // Se mandan la huella y las opciones apuntadas en la validación.
                        resp = OAS.Uow.Docs.Guardar(new GuardarDocPeticion
                        {
                            Documento = dm.doc,
                            Opciones = _huellas.Opciones,
                            Huella = _huellas.De(fv)
                        });
                    }
                    catch (Exception ex)
                    {
                        // The inner exception message is added because it usually holds the
                        // backend's cause.
                        errorExcepcion = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                    }

                    // A null response counts as a failure just like an exception or an Error flag,
                    // and it leads to the existence check below.
                    bool guardadaConError = errorExcepcion != null || resp == null || resp.Error;
                    if (!guardadaConError)
                    {
                        // Consumir numero de la serie, con el numero que devuelve el Guardar.
                        long numeroGuardado = numero;
                        try
                        {
                            // The number the backend returns in the response body wins over the
                            // number that was sent. If the body cannot be read, the catch below
                            // keeps the sent number. The save still counts as good either way.
                            DocDto jsonResp = JsonSerializer.Deserialize<DocDto>(resp.JsonObject);
                            if (jsonResp != null)
                            {
                                numeroGuardado = jsonResp.Numero;
                                if (jsonResp.SII_Estado.HasValue)
                                {
                                    // Any Verifactu state other than 104 is counted as a Verifactu
                                    // problem. The invoice still counts as saved and keeps its
                                    // number. A missing state counts as nothing.
                                    if (jsonResp.SII_Estado.Value != 104)
                                    {
                                        // Guardada, pero con problema de Verifactu
                                        noEnviadasAVerifactu++;
                                        OAS.LogMessageToFile(string.Format("FACTURACION CUOTAS - VERIFACTU KO (estado {0}): {1} (nº {2})", jsonResp.SII_Estado, DescribeFactura(fv), numeroGuardado));
                                    }
                                }
                            }
                        }
                        catch { }
                        // The counter only moves on after a confirmed save, so a failed invoice
                        // does not consume a number. The next invoice of the series is sent with
                        // the same number the failed one tried.
                        numeradorPorSerie[serie] = numeroGuardado + 1;
                        Presenter.ListFacturasGeneradas.Add(numeroGuardado);
                        guardadas++;

                        try
                        {
                            // Fees are marked as invoiced only after their invoice is saved. If
                            // marking fails, the user is warned so the same client is not invoiced
                            // twice by mistake.
                            Presenter.MarcarCuotasFacturadas(fv.Id);
                        }
                        catch (Exception exCuotas)
                        {
                            OAS.LogMessageToFile(string.Format("FACTURACION CUOTAS - AVISO: factura {0}-{1} guardada pero NO se han podido marcar sus cuotas como facturadas: {2}", serie, numeroGuardado, exCuotas.Message));
                            LiteralManager.LiteralList.Add(string.Format("La factura {0}-{1} se guardó, pero no se pudieron marcar sus cuotas como facturadas. Revise antes de volver a facturar ese cliente.", serie, numeroGuardado), TypeLiteralEnum.Warning);
                        }
                        // DoEvents lets the UI refresh before moving to the next invoice.
                        Funciones.DoEvents();
                        continue;
                    }

                    // Ni la respuesta ni la excepción confirmaron el guardado. Se comprueba contra la
                    // base de datos si la factura con ese número existe realmente, para no reportar
                    // como error una factura que sí se ha guardado y avanzar el numerador.
                    bool existeRealmente = false;
                    try
                    {
                        // This runs only when neither the response nor the exception confirmed the
                        // save. It checks whether a sales invoice ("FV") with this series and
                        // number exists, and did not before. If the check itself throws, the
                        // invoice is treated as not saved and reported as an error.
                        existeRealmente = !existiaAntes && OAS.Uow.Docs.ExistDoc("FV", serie, numero);
                    }
                    catch { }

                    if (existeRealmente)
                    {
                        // The invoice is handled as saved with the number that was sent, because
                        // no response body was read. The counter and the printed list move on
                        // exactly as in the confirmed path.
                        numeradorPorSerie[serie] = numero + 1;
                        Presenter.ListFacturasGeneradas.Add(numero);
                        guardadas++;
                        try
                        {
                            // If marking the fees fails here, it is logged and the user is
                            // warned, just as in the confirmed path above.
                            Presenter.MarcarCuotasFacturadas(fv.Id);
                        }
                        catch (Exception exCuotas)
                        {
                            OAS.LogMessageToFile(string.Format("FACTURACION CUOTAS - AVISO: factura {0}-{1} guardada pero NO se han podido marcar sus cuotas como facturadas: {2}", serie, numero, exCuotas.Message));
                            LiteralManager.LiteralList.Add(string.Format("La factura {0}-{1} se guardó, pero no se pudieron marcar sus cuotas como facturadas. Revise antes de volver a facturar ese cliente.", serie, numero), TypeLiteralEnum.Warning);
                        }
                        OAS.LogMessageToFile(string.Format("FACTURACION CUOTAS - AVISO: respuesta de error pero la factura SÍ se ha guardado. {0} (nº {1})", DescribeFactura(fv), numero));
                    }
                    else
                    {
                        // The error text prefers the exception message, then the response text.
                        string errorTexto = errorExcepcion ?? (resp != null ? resp.ToString() : "Error desconocido");
                        errores.Add(DescribeFactura(fv) + " → " + errorTexto);
                        OAS.LogMessageToFile("FACTURACION CUOTAS - ERROR: " + DescribeFactura(fv) + " → " + errorTexto);
                    }

                    Funciones.DoEvents();
                }
                // The bar is reset once the loop ends, whatever the outcome.
                PBFin.Value = 0;
                lblPBFin.Content = string.Empty;
                OAS.LogMessageToFile(string.Format("FACTURACION CUOTAS - FIN: {0} generadas correctamente, {1} con error, {2} con problema de Verifactu.", guardadas, errores.Count, noEnviadasAVerifactu));
                if (noEnviadasAVerifactu > 0)
                {
                    LiteralManager.LiteralList.Add(string.Format("{0} factura(s) se han guardado pero NO se han podido enviar a Verifactu o han dado error. Revíselas en el registro Verifactu.", noEnviadasAVerifactu), TypeLiteralEnum.Warning);
                }
                if (errores.Any())
                {
                    // Invoices that were saved are kept. Only the failed ones need generating
                    // again.
                    LiteralManager.LiteralList.AddError(string.Format("Facturación finalizada: {0} facturas generadas correctamente, {1} con error (no se ha eliminado ninguna factura).", guardadas, errores.Count));
                    LiteralManager.LiteralList.AddError("No se han podido generar las siguientes facturas:");
                    foreach (string er in errores)
                    {
                        LiteralManager.LiteralList.AddError(er);
                    }
                    LiteralManager.LiteralList.AddError("Corrija los errores indicados y vuelva a generar (botón Anterior → Siguiente) las facturas que han quedado pendientes.");
                    MyAppCommands.ShowAllMessages();
                }
                else
                {
                    LiteralManager.LiteralList.Add(string.Format("Facturación realizada: {0} facturas generadas.", guardadas));
                    // When there are no errors, the messages are shown through the other overload,
                    // which takes true.
                    MyAppCommands.ShowAllMessages(true);
                }

                // Only invoices that were actually saved get printed. A run with no saved invoices
                // prints nothing, even when the box is ticked.
                if (Presenter.ListFacturasGeneradas.Any() && chkImprimir.IsChecked.HasValue && chkImprimir.IsChecked.Value)
                {
                    ImprimirFacturasGeneradas();
                }
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// Imprime (batch) las facturas cuyo numero se ha guardado correctamente
        /// </summary>
        private void ImprimirFacturasGeneradas()
        {
            // Every number is printed under Presenter.SerieDestino, not under the series each
            // invoice was saved with.
            ImpresionDocumento.Imprimir(TipoDoc.Facturas_venta, Presenter.ListFacturasGeneradas.Select(n => new SerieNumero() { Serie = Presenter.SerieDestino, Numero = n }).ToList(), new OpcionesImpresionDocumento() { ObviarNoImprimir = false }, string.Empty);
        }

        #endregion
    }
}
