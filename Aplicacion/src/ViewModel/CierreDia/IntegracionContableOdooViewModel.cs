using Aplicacion.Integraciones_contables.Odoo.Api;
using Aplicacion.Integraciones_contables.Odoo.Maestros;
using Aplicacion.Views.CierreDia;
using Globales;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows;
using BelteFen;
using MilaRo.RepositoryV2;
using GalaSoft.MvvmLight.CommandWpf;

namespace Aplicacion.ViewModel.CierreDia
{
    /// <summary>
    /// Integración contable con Odoo: facturas de venta, facturas de compra y asientos.
    /// </summary>
    public class IntegracionContableOdooViewModel : IntegracionContableBaseViewModel
    {
        public static bool Habilitada = true;

        // ---------- Conexión ----------

        private string _OdooCompanyId = "";
        public string OdooCompanyId
        { get { return _OdooCompanyId; } set { _OdooCompanyId = value; OnPropertyChanged(nameof(OdooCompanyId)); } }

        /// <summary>
        /// Filled only by CargarEmpresasOdoo; the collection instance never changes, so the
        /// selector sees Clear and Add through the collection's own change notifications.
        /// </summary>
        private ObservableCollection<OdooEmpresa> _EmpresasOdoo = new ObservableCollection<OdooEmpresa>();
        public ObservableCollection<OdooEmpresa> EmpresasOdoo { get { return _EmpresasOdoo; } }

        /// <summary>
        /// Set once per run from EstadoOdoo, before anything is created; RegistrarMovimientoAsync
        /// and the result texts read it, so it has to be set before the first document is
        /// processed.
        /// </summary>
        private bool _registrarEnPasada;

        /// <summary>
        /// True only when the current run has a tiquet-series invoice and the Odoo instance has an
        /// is_invoice_summary field on account.move; reset to false at the start of every invoice
        /// run so an answer from an earlier connection is never reused.
        /// </summary>
        private bool _tieneCamposResumenOca;

        /// <summary>
        /// move_type used both when searching existing entries and when creating new ones, so the
        /// idempotency keys built from it match.
        /// </summary>
        private const string TipoMoveAsiento = "entry";

        /// <summary>
        /// Journal ids looked up lazily on the first document that needs them and reused for the
        /// rest of the run; each run resets the ones it uses to null so another company is queried
        /// again.
        /// </summary>
        private int? _journalVentasId;
        private int? _journalComprasId;
        private int? _journalGeneralId;

        /// <summary>
        /// Local masters keyed by code, loaded by CargarIvasSolrelor and CargarRepartosSolrelor;
        /// they stay null until loaded, and every lookup checks for null, so an unloaded master
        /// behaves as if every code were missing.
        /// </summary>
        private Dictionary<short, IvasDto> _ivasSolrelor;
        private Dictionary<short, Asientos_codigos_repartoDto> _codigosReparto;
        private Dictionary<short, Asientos_tipo_repartoDto> _tiposReparto;

        /// <summary>
        /// Read from the general parameters on every access and trimmed; a missing parameters
        /// object gives empty strings instead of throwing.
        /// </summary>
        public string OdooUrl { get { return (OAS.ParametrosGenerales?.Odoo_url ?? "").Trim(); } }
        public string OdooBaseDatos { get { return (OAS.ParametrosGenerales?.Odoo_base_datos ?? "").Trim(); } }
        public string OdooUsuario { get { return (OAS.ParametrosGenerales?.Odoo_usuario ?? "").Trim(); } }
        public string OdooApiKey { get { return (OAS.ParametrosGenerales?.Odoo_api_key ?? "").Trim(); } }

        private RelayCommand _RestoreWaitDefaultsCommand;
        public ICommand RestoreWaitDefaultsCommand
        { get { return _RestoreWaitDefaultsCommand ?? (_RestoreWaitDefaultsCommand = new RelayCommand(RestoreWaitDefaults)); } }

        /// <summary>
        /// Devuelve los parámetros de espera a sus valores por defecto y avisa
        /// para que se vean los valores restaurados.
        /// </summary>
        private void RestoreWaitDefaults()
        {
            // The four properties below read straight through to OdooWaitSettings and keep no
            // field of their own, so after restoring the defaults each one must raise its change
            // notification or the bound fields would keep showing the old values.
            OdooWaitSettings.RestoreDefaults();
            OnPropertyChanged(nameof(WaitBetweenCallsSeconds));
            OnPropertyChanged(nameof(Retry1Seconds));
            OnPropertyChanged(nameof(Retry2Seconds));
            OnPropertyChanged(nameof(Retry3Seconds));
        }

        // Configuración de la espera del servidor entre llamadas y de los reintentos.
        public decimal WaitBetweenCallsSeconds
        {
            // Getter and setter go straight to OdooWaitSettings, so the value shown is whatever
            // that holder has at the moment of reading.
            get { return OdooWaitSettings.IntervalSeconds; }
            set { OdooWaitSettings.IntervalSeconds = value; OnPropertyChanged(nameof(WaitBetweenCallsSeconds)); }
        }
        public decimal Retry1Seconds
        {
            // Indexes 0, 1 and 2 are the first, second and third retry waits; Retry2Seconds and
            // Retry3Seconds follow the same pattern with indexes 1 and 2.
            get { return OdooWaitSettings.GetRetrySeconds(0); }
            set { OdooWaitSettings.SetRetrySeconds(0, value); OnPropertyChanged(nameof(Retry1Seconds)); }
        }
        public decimal Retry2Seconds
        {
            get { return OdooWaitSettings.GetRetrySeconds(1); }
            set { OdooWaitSettings.SetRetrySeconds(1, value); OnPropertyChanged(nameof(Retry2Seconds)); }
        }
        public decimal Retry3Seconds
        {
            get { return OdooWaitSettings.GetRetrySeconds(2); }
            set { OdooWaitSettings.SetRetrySeconds(2, value); OnPropertyChanged(nameof(Retry3Seconds)); }
        }

        // ---------- Documentos a integrar (filtro) ----------

        /// <summary>
        /// Documentos de venta y compra: las líneas y los repartos viajan a Odoo.
        /// </summary>
        protected override DetalleLineasIntegracion DetalleLineas { get { return DetalleLineasIntegracion.Detallado; } }
        protected override bool IncluirRepartos { get { return true; } }
        public List<ColCombo> TiposDocumentoOdoo
        {
            // Restricts the shared list to FV, FC and ASI, the three codes this class compares
            // TipoDoc against: FC selects purchases, ASI journal entries, and anything else is
            // handled as sales. A new list is built on every read.
            get { return Globales.EnumColecciones.colTipoDocumentoIntegrarBelbeza.Where(x => x.strCodigo == "FV" || x.strCodigo == "FC" || x.strCodigo == "ASI").ToList(); }
        }

        /// <summary>
        /// Switches both the integration and the pre-validation to the journal-entry path, which
        /// has no VAT checks.
        /// </summary>
        private bool EsAsiento
        { get { return TipoDoc == "ASI"; } }

        /// <summary>
        /// Estado con el que se crean los documentos en Odoo: "R" registrado o "B" borrador.
        /// En borrador no se intenta registrarlos.
        /// </summary>
        public List<ColCombo> EstadosOdoo { get; } = new List<ColCombo>
        { new ColCombo() { strCodigo = EstadoOdooRegistrado, Descripcion = "Registrado" }, new ColCombo() { strCodigo = EstadoOdooBorrador, Descripcion = "Borrador" } };

        /// <summary>
        /// Starts as registered, and the setter falls back to registered when the selector is
        /// cleared to null or empty, so only an explicit B leaves the documents in draft.
        /// </summary>
        private string _EstadoOdoo = EstadoOdooPorDefecto();
        public string EstadoOdoo
        {
            get { return _EstadoOdoo; }
            set { _EstadoOdoo = string.IsNullOrEmpty(value) ? EstadoOdooPorDefecto() : value; OnPropertyChanged(nameof(EstadoOdoo)); }
        }

        public const string EstadoOdooRegistrado = "R";
        public const string EstadoOdooBorrador = "B";

        private static string EstadoOdooPorDefecto()
        { return EstadoOdooRegistrado; }

        /// <summary>
        /// Las facturas de venta de las series marcadas como "Integrar con serie de tiquets"
        /// se envían como resumen de facturas simplificadas (serie / desde / hasta).
        /// </summary>
        private bool SerieIntegraConTiquets(DocDto doc)
        {
            // Only sales invoices can be tiquet summaries; for FC and ASI runs this is always
            // false.
            if (TipoDoc != "FV") return false;
            // A document whose series is not in the sales series list is treated as a normal
            // invoice.
            var serie = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == doc.Serie);
            return serie != null && serie.Integrar_con_serie_tiquets.ToBool();
        }

        /// <summary>
        /// Conexión con la compañía elegida en la cabecera.
        /// </summary>
        private OdooConnection NuevaConexion()
        {
            int? companyId = null;
            // Example: " 12 " parses to 12 and ties the connection to that company; "0", "-3", ""
            // or "abc" leave CompanyId null, so no company is fixed.
            if (int.TryParse((OdooCompanyId ?? "").Trim(), out int id) && id > 0) companyId = id;
            return new OdooConnection(OdooUrl, OdooApiKey) { BaseDatos = OdooBaseDatos, Usuario = OdooUsuario, CompanyId = companyId };
        }

        /// <summary>
        /// Conexión sin empresa fijada, para cargar las que hay disponibles y para probar la conexión.
        /// </summary>
        private OdooConnection NuevaConexionSinEmpresa()
        {
            // Used before a company has been picked, so listing companies and testing the
            // connection never depend on the selector's current value.
            return new OdooConnection(OdooUrl, OdooApiKey) { BaseDatos = OdooBaseDatos, Usuario = OdooUsuario, CompanyId = null };
        }

        private RelayCommand _CargarEmpresasOdooCommand;
        public ICommand CargarEmpresasOdooCommand
        { get { return _CargarEmpresasOdooCommand ?? (_CargarEmpresasOdooCommand = new RelayCommand(CargarEmpresasOdoo)); } }

        /// <summary>
        /// Busca las empresas a las que puede acceder el usuario de la API y las
        /// pone en el desplegable de Odoo, para no tener que escribir su id a mano.
        /// </summary>
        public async void CargarEmpresasOdoo()
        {
            // Only URL and API key are required here; database and user are passed as they are,
            // even when empty.
            var faltanParametros = new List<string>();
            if (string.IsNullOrWhiteSpace(OdooUrl)) faltanParametros.Add("URL");
            if (string.IsNullOrWhiteSpace(OdooApiKey)) faltanParametros.Add("API key");
            if (faltanParametros.Any())
            {
                MessageBox.Show("Odoo no está configurado en Parámetros. Falta: " + String.Join(", ", faltanParametros) + "." + Environment.NewLine + Environment.NewLine + "Configúrelo en Parámetros → Conexión Odoo.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            try
            {
                OdooClient cliente = new OdooClient(NuevaConexionSinEmpresa());
                // An empty domain reads every company the API user can see, asking only for id and
                // name.
                JsonElement res = await cliente.SearchReadAsync("res.company", new object[] { }, new string[] { "id", "name" });

                // Selection and list are cleared only after Odoo has answered, so a failed call
                // leaves the previous list and choice in place, while a successful one makes the
                // user choose again from the fresh list.
                OdooCompanyId = "";
                EmpresasOdoo.Clear();
                // A non-array answer is handled like an empty list and ends in the no-company
                // warning.
                if (res.ValueKind == JsonValueKind.Array)
                {
                    // Each company must have an integer id; GetProperty and GetInt32 throw
                    // otherwise, and the catch below shows that error instead of a partial list.
                    foreach (JsonElement e in res.EnumerateArray())
                    { EmpresasOdoo.Add(new OdooEmpresa() { Id = e.GetProperty("id").GetInt32(), Nombre = OdooJson.Str(e, "name") }); }
                }

                if (!EmpresasOdoo.Any())
                    MessageBox.Show("La conexión con Odoo es correcta, pero este usuario no tiene ninguna empresa disponible.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception ex)
            { MessageBox.Show("No se han podido cargar las empresas de Odoo:" + Environment.NewLine + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error); }
        }

        private RelayCommand _ProbarConexionOdooCommand;
        public ICommand ProbarConexionOdooCommand
        { get { return _ProbarConexionOdooCommand ?? (_ProbarConexionOdooCommand = new RelayCommand(ProbarConexionOdoo)); } }

        private async void ProbarConexionOdoo()
        {
            try
            {
                OdooClient cliente = new OdooClient(NuevaConexionSinEmpresa());
                // Probes with the same company query, without a company fixed, and reports how
                // many companies the API key reaches; unlike CargarEmpresasOdoo it does not check
                // for missing parameters first.
                JsonElement res = await cliente.SearchReadAsync("res.company", new object[] { }, new string[] { "id" });
                MessageBox.Show("Conexión correcta con Odoo." + Environment.NewLine + Environment.NewLine + "Empresas disponibles para esta API key: " + OdooJson.Elementos(res).Count, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            { MessageBox.Show("No se ha podido conectar con Odoo:" + Environment.NewLine + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error); }
        }

        // ---------- Integración ----------

        /// <summary>
        /// Guard contra la doble ejecución: no hace nada si ya hay una integración
        /// corriendo (por ejemplo, doble clic). El `finally` libera el flag aunque
        /// la tarea falle.
        /// </summary>
        protected override async void IntegrarDocumentos()
        {
            // The flag is tested and set before the first await, so a second click handled on the
            // UI thread returns at once.
            if (ProcesoEnCurso) return;
            ProcesoEnCurso = true;
            try { await IntegrarDocumentosAsync(); }
            finally { ProcesoEnCurso = false; }
        }

        private async Task IntegrarDocumentosAsync()
        {
            // Only checked rows count; a null list behaves like an empty selection.
            var seleccionados = ListDocumentosIntegrar?.Where(x => x.IsChecked).ToList();
            if (seleccionados == null || !seleccionados.Any())
            {
                MessageBox.Show("No ha seleccionado ningún documento.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            int companyId;
            // Checked here although NuevaConexion parses the id again, so the run stops before any
            // database or Odoo work when no company is selected.
            if (!int.TryParse((OdooCompanyId ?? "").Trim(), out companyId) || companyId <= 0)
            {
                MessageBox.Show("Seleccione la empresa de Odoo de destino en el desplegable.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Sin validar no hay cuentas contables ni repartos definitivos.
            List<DTO_INT_CAB> sinValidar = seleccionados.Where(x => !x.Fecha_validar_integracion.HasValue).ToList();
            // A single unvalidated document stops the whole run; nothing is sent for the others
            // either.
            if (sinValidar.Any())
            {
                MessageBox.Show("Hay " + sinValidar.Count + " documento(s) seleccionados SIN validar. Valídelos antes de integrar (la validación fija la cuenta contable definitiva y los repartos).", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Re-integrating is allowed after confirmation; the lookup of existing moves further
            // on makes documents already in Odoo come out as omitted instead of duplicated.
            if (seleccionados.Any(x => x.Fecha_integracion.HasValue))
            {
                if (MessageBox.Show("Hay documentos seleccionados que ya fueron integrados. ¿Está seguro que quiere volver a realizar la integración?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    return;
            }

            // Any state other than B means posting; the flag is set before the journal-entry
            // branch so both paths read the same value.
            _registrarEnPasada = EstadoOdoo != EstadoOdooBorrador;
            if (_registrarEnPasada)
            {
                // The default button is No, so pressing Enter cancels the run.
                if (MessageBox.Show(string.Format("Se van a crear y REGISTRAR en Odoo {0} documento(s).", seleccionados.Count) + Environment.NewLine + Environment.NewLine + "Una vez registrados no se pueden borrar de Odoo: solo cancelar o rectificar. Si solo quiere revisarlos, elija \"Borrador\" en \"Estado en Odoo\"." + Environment.NewLine + Environment.NewLine + "¿Desea continuar?", "Integración Odoo", MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
                    return;
            }

            // Journal entries follow their own path and never reach the invoice steps below.
            if (EsAsiento)
            {
                await IntegrarAsientosAsync(seleccionados);
                return;
            }

            // Anything other than FC is processed as sales.
            bool esCompra = TipoDoc == "FC";
            List<DocDto> docs;
            try
            {
                BelteFen.TipoDoc tipoDoc = esCompra ? BelteFen.TipoDoc.Facturas_compra : BelteFen.TipoDoc.Facturas_venta;
                // Reloads the selected ids as full documents, which carry the lines, VAT
                // summaries, line taxes and repartos needed below.
                docs = OAS.Uow.Docs.GetDocsParaFacturar(tipoDoc, seleccionados.Select(x => x.Id).ToList())?.ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error recuperando los datos de los documentos:" + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Only a null or empty result stops the run; if fewer documents come back than were
            // selected, the run goes on with those.
            if (docs == null || !docs.Any())
            {
                MessageBox.Show("No se han podido recuperar los datos de los documentos seleccionados.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Primero las facturas y después los abonos, para poder enlazar cada abono con su factura.
            docs = docs.OrderBy(d => EsAbono(d)).ToList();

            // Every tiquet-series invoice needs serie_fs and both range numbers; all offenders are
            // listed before Odoo is contacted, and CrearFacturaAsync reads the range values
            // without null checks because this check has already stopped any run with an
            // incomplete range.
            var seriesTiquets = docs.Where(d => SerieIntegraConTiquets(d)
                && (string.IsNullOrWhiteSpace(d.Serie_fs) || !d.Numero_fs_desde.HasValue || !d.Numero_fs_hasta.HasValue))
                .Select(d => RefDoc(d)).ToList();
            if (seriesTiquets.Any())
            {
                MessageBox.Show("Las siguientes facturas son de una serie marcada como \"Integrar con serie de tiquets\" y no tienen informado el rango de facturas simplificadas (serie y números desde/hasta):" + Environment.NewLine + Environment.NewLine + String.Join(", ", seriesTiquets) + Environment.NewLine + Environment.NewLine + "Informe el rango en el mantenimiento de facturas de venta o desmarque los documentos. No se ha integrado nada.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // ---------- Preparación: impuestos y conexión ----------

            OdooClient cliente = new OdooClient(NuevaConexion());
            // A light call that proves URL, credentials and company work; on failure the user has
            // already been told and the run ends.
            if (!await ComprobarConexionAsync(cliente)) return;

            // Si el campo de resumen de facturas no existe en el Odoo del cliente, no se informa.
            _tieneCamposResumenOca = false;
            // The field lookup only happens when a tiquet summary will be sent; a limit of 1 is
            // enough because only existence matters, and any error is taken as the field being
            // absent.
            if (docs.Any(d => SerieIntegraConTiquets(d)))
            {
                try
                {
                    JsonElement r = await cliente.SearchReadAsync("ir.model.fields", new object[] { new object[] { "model", "=", "account.move" }, new object[] { "name", "=", "is_invoice_summary" } }, new string[] { "id" }, 1);
                    _tieneCamposResumenOca = OdooJson.Elementos(r).Any();
                }
                catch { _tieneCamposResumenOca = false; }
            }

            // The VAT master has to be loaded before ValidarImpuestos and ResolverTaxIdsOdoo,
            // which read it from _ivasSolrelor.
            if (!CargarIvasSolrelor()) return;

            // Odoo taxes are split by use, so sales and purchase invoices look names up in
            // different sets.
            string tipoUsoImpuesto = esCompra ? "purchase" : "sale";
            ResolvedorImpuestosOdoo resolvImpuestos = new ResolvedorImpuestosOdoo(cliente);
            // A failure loading the Odoo taxes ends the run before any document is touched.
            try { await resolvImpuestos.CargarAsync(); }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido cargar los impuestos de Odoo:" + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // Every VAT code used by the documents, at header or line level, is checked up front,
            // so a missing mapping stops the run instead of failing document by document.
            List<string> erroresImpuestos = ValidarImpuestos(UsosIva(docs), resolvImpuestos, tipoUsoImpuesto);
            if (erroresImpuestos.Any())
            {
                MostrarErroresImpuestos(erroresImpuestos, resolvImpuestos, tipoUsoImpuesto);
                return;
            }

            // The reparto masters must be loaded before the used codes are validated and before
            // PlanesUsados and DistribucionAnaliticaAsync read them.
            if (!CargarRepartosSolrelor()) return;

            ResolvedorPlanesAnaliticosOdoo resolvPlanes = new ResolvedorPlanesAnaliticosOdoo(cliente);
            try { await resolvPlanes.CargarAsync(); }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido cargar los planes analíticos de Odoo:" + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Only repartos that appear in the selected documents are checked here, unlike the
            // pre-validation, which checks every active reparto type.
            List<string> erroresPlanes = ValidarPlanesAnaliticos(RepartosUsados(docs), resolvPlanes);
            if (erroresPlanes.Any())
            {
                MostrarErroresPlanes(erroresPlanes, resolvPlanes);
                return;
            }

            // Each exporter receives a new dictionary compared without regard to case, so nothing
            // from an earlier run is reused; the person exporter is also given the account
            // exporter.
            ExportadorCuentaOdoo exportadorCuenta = new ExportadorCuentaOdoo(cliente, new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase));
            ExportadorArticuloOdoo exportadorArticulo = new ExportadorArticuloOdoo(cliente, new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase));
            ExportadorPersonaOdoo exportadorPersona = new ExportadorPersonaOdoo(cliente, exportadorCuenta, new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase));
            ExportadorAnaliticoOdoo exportadorAnalitico = new ExportadorAnaliticoOdoo(cliente);

            // The non-refund type of this run (out_invoice for sales, in_invoice for purchases);
            // it is the only type FacturasOriginales accepts as an original.
            string tipoFactura = TipoMove(esCompra, false);

            // tipo|ref -> asientos de Odoo ya creados, y ref -> id de las facturas originales.
            // Así no se duplica nada al repetir la integración y se enlaza cada abono con su factura.
            Dictionary<string, JsonElement> facturasExistentes;
            Dictionary<string, int> facturasOriginales;
            try
            {
                // Searches the documents' own refs plus the refs of the invoices each credit note
                // rectifies, so originals not selected in this run can still be linked. Example: a
                // credit note with Dev_serie A and Dev_numero 15 adds A-15 to the search.
                IEnumerable<string> refsABuscar = docs.Select(d => RefDoc(d)).Concat(docs.Where(d => EsAbono(d)).Select(d => RefRectificada(d)).Where(r => r != null));
                // Both the invoice and the refund type are searched; MovesPorClave keys all
                // results by type and ref, while FacturasOriginales keeps only non-cancelled
                // invoices.
                List<JsonElement> moves = await LeerMovesAsync(cliente, refsABuscar, tipoFactura, TipoMove(esCompra, true));
                facturasExistentes = MovesPorClave(moves);
                facturasOriginales = FacturasOriginales(moves, tipoFactura);
                // Partners, products and analytic accounts are requested once for all documents
                // before the loop; text lines are left out because they carry no article.
                await exportadorPersona.PrecargarAsync(docs.Select(d => d.Codigo_persona));
                await exportadorArticulo.PrecargarAsync(docs.SelectMany(d => d.Docs_lineas ?? Enumerable.Empty<Doc_lineasDto>()).Where(l => !l.EsTexto).Select(l => l.Fk_articulo));
                // Only plans that resolve are preloaded; the validation above has already stopped
                // the run for the ones that don't.
                await exportadorAnalitico.PrecargarAsync(PlanesUsados(RepartosUsados(docs), resolvPlanes));
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido leer de Odoo los datos de los documentos a integrar:" + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // ---------- Bucle de documentos ----------

            ProgresoIntegracionOdooViewModel progreso = new ProgresoIntegracionOdooViewModel() { Total = docs.Count, Registrar = _registrarEnPasada };
            // One pending row per document is added before the window opens, so the whole batch is
            // visible from the start and the loop can update each row through this map.
            Dictionary<DocDto, LineaProgresoOdoo> mapaLineas = new Dictionary<DocDto, LineaProgresoOdoo>();
            foreach (DocDto d in docs)
            {
                LineaProgresoOdoo p = new LineaProgresoOdoo() { Documento = RefDoc(d), Cliente = NombrePersonaDoc(d), Estado = EstadoLineaOdoo.Pendiente };
                progreso.Lineas.Add(p);
                mapaLineas[d] = p;
            }
            // Shown non-modally, so this method keeps running and updates the rows the window is
            // bound to.
            frmProgresoIntegracionOdoo pantalla = new frmProgresoIntegracionOdoo() { DataContext = progreso };
            pantalla.Show();

            // Journals are resolved again in every run, on the first invoice that needs each of
            // them.
            _journalVentasId = null;
            _journalComprasId = null;

            // Ids of documents that end up in Odoo, created now or found already there; only these
            // receive the integration date.
            List<Guid> idsIntegrados = new List<Guid>();

            foreach (DocDto doc in docs)
            {
                LineaProgresoOdoo linea = mapaLineas[doc];
                linea.Estado = EstadoLineaOdoo.Procesando;
                // Hands control back to the UI thread's queue before the Odoo calls for this
                // document.
                await Task.Yield();

                // 1) Persona -> partner de Odoo
                int? partnerId = null;
                bool personaOk;
                try
                {
                    // The fiscal full address is used when present; otherwise the address is
                    // composed from its separate parts.
                    DireccionOdoo dirPartner = new DireccionOdoo()
                    {
                        Calle = doc.Fiscal_direccion_completa
                            ?? BelteFen.DireccionesDocumento.DireccionCompleta(doc.Fiscal_via_publica, doc.Fiscal_direccion, doc.Fiscal_numero, doc.Fiscal_bloque, doc.Fiscal_escalera, doc.Fiscal_piso, doc.Fiscal_puerta),
                        Municipio = doc.Fiscal_municipio,
                        CodigoPostal = doc.Fiscal_codigo_postal
                    };

                    // The person counts as resolved only when the exporter reports success and
                    // returns an Odoo id; its message and name replace the row's defaults, and
                    // created or updated partners are counted.
                    ResultadoExportacionOdoo pr = await exportadorPersona.AsegurarAsync(doc.Codigo_persona, dirPartner, doc.Codigo_direccion_fiscal);
                    linea.Mensaje = pr.Mensaje;
                    if (!string.IsNullOrWhiteSpace(pr.Nombre)) linea.Cliente = pr.Nombre;
                    partnerId = pr.IdOdoo;
                    personaOk = pr.Ok && pr.IdOdoo.HasValue;
                    if (pr.Accion == AccionOdoo.Creado) progreso.ClientesCreados++;
                    else if (pr.Accion == AccionOdoo.Actualizado) progreso.ClientesActualizados++;
                }
                catch (Exception exPersona)
                {
                    // A failure on the person only affects this document; the loop goes on with
                    // the next one.
                    linea.Mensaje = "ERROR: " + exPersona.Message;
                    personaOk = false;
                }

                // 2) Factura
                ResultadoFactura rf;
                // Without a partner no invoice is attempted, and the row ends as an error.
                if (personaOk && partnerId.HasValue)
                {
                    try
                    {
                        // Any exception while creating the invoice, including a missing journal,
                        // becomes an error text for this row only.
                        rf = await CrearFacturaAsync(cliente, doc, partnerId.Value, resolvImpuestos, tipoUsoImpuesto, exportadorCuenta, exportadorArticulo, exportadorAnalitico, resolvPlanes, progreso, esCompra, facturasExistentes, facturasOriginales);
                    }
                    catch (Exception exDoc) { rf = new ResultadoFactura() { Texto = "ERROR: " + exDoc.Message, Ok = false, Creada = false }; }
                }
                else rf = new ResultadoFactura() { Texto = "No se crea factura (persona no resuelta).", Ok = false, Creada = false };

                linea.Factura = rf.Texto;
                linea.AccionArticulos = rf.ResumenMaestros;
                if (rf.Creada) progreso.DocumentosCreados++;
                // Documents omitted because they already exist also count here, since they come
                // back with EnOdoo set, so a repeated run marks them as well.
                if (personaOk && rf.Ok && rf.EnOdoo) idsIntegrados.Add(doc.Id);

                // Created but not posted gives a warning row; only documents that are fully done
                // count as OK.
                if (personaOk && rf.Ok && rf.SinRegistrar)
                { linea.Estado = EstadoLineaOdoo.Aviso; progreso.TotalAvisos++; }
                else if (personaOk && rf.Ok)
                { linea.Estado = EstadoLineaOdoo.Ok; progreso.TotalOk++; }
                else
                { linea.Estado = EstadoLineaOdoo.Error; progreso.TotalError++; }

                progreso.TotalProcesadas++;
                await Task.Yield();
            }

            // ---------- Marca de integrados ----------

            string errorMarcar = MarcarIntegrados(idsIntegrados);
            // Marking happens once, after the loop, in a single update; if it fails, the documents
            // stay in Odoo without an integration date and the closing message says so.
            progreso.EstadoGeneral = MensajeFinal(progreso, errorMarcar);
            progreso.EnProceso = false;
            BuscarDocumentosIntegrar();
        }

        /// <summary>
        /// Mensaje de cierre de la integración. Además de si han ido bien o mal, avisa de los
        /// documentos que han quedado en borrador porque no se han podido registrar.
        /// </summary>
        private static string MensajeFinal(ProgresoIntegracionOdooViewModel progreso, string errorMarcar)
        {
            // A marking error takes priority over the error count in the first sentence; the draft
            // warning is appended in every case. Example: 2 errors, 1 warning and no marking error
            // give "Proceso finalizado con errores." followed by the note about 1 document left in
            // draft.
            string texto = errorMarcar != null
                ? "Proceso finalizado, pero no se han podido marcar los documentos como integrados: " + errorMarcar
                : progreso.TotalError > 0 ? "Proceso finalizado con errores." : "Proceso finalizado correctamente.";
            if (progreso.TotalAvisos > 0)
                texto += " " + progreso.TotalAvisos + " documento(s) han quedado en BORRADOR en Odoo porque no se han podido registrar: revíselos y regístrelos en Odoo.";
            return texto;
        }

        /// <summary>
        /// Registra (publica) en Odoo el asiento recién creado, si así se ha pedido.
        /// Si Odoo rechaza registrarlo, el asiento queda en BORRADOR y se devuelve el motivo;
        /// devuelve null si se ha registrado o si no había que registrarlo.
        /// </summary>
        private async Task<string> RegistrarMovimientoAsync(OdooClient cliente, int moveId)
        {
            // Returns null without calling Odoo in draft mode, so callers tell "not asked" from
            // "refused" through _registrarEnPasada rather than through the return value.
            if (!_registrarEnPasada) return null;
            try
            {
                // A failure is turned into its message instead of being thrown, because the move
                // already exists in Odoo and must still be reported and marked as integrated.
                await cliente.PublicarMovimientoAsync(moveId);
                return null;
            }
            catch (Exception exRegistrar)
            { return string.IsNullOrWhiteSpace(exRegistrar.Message) ? "Odoo no ha indicado el motivo." : exRegistrar.Message.Trim(); }
        }

        private static string TextoEstadoMove(string state)
        {
            // Known states become Spanish words; unknown ones pass through unchanged and null
            // becomes empty, which DescMoveExistente then leaves out.
            switch (state) { case "draft": return "en borrador"; case "posted": return "registrado"; case "cancel": return "cancelado"; default: return string.IsNullOrEmpty(state) ? "" : state; }
        }

        /// <summary>Describe un asiento que ya existía en Odoo, para el mensaje de "omitido":
        /// su numeración propia, su estado y su id para poder localizarlo.</summary>
        private static string DescMoveExistente(JsonElement m)
        {
            // Example: name "/", state "draft" and id 42 give "en borrador, id 42"; a named posted
            // move gives "name, registrado, id 42".
            List<string> partes = new List<string>();
            string name = OdooJson.Str(m, "name");
            if (!string.IsNullOrEmpty(name) && name != "/") partes.Add(name);
            string estado = TextoEstadoMove(OdooJson.Str(m, "state"));
            if (estado.Length > 0) partes.Add(estado);
            partes.Add("id " + m.GetProperty("id").GetInt32());
            return String.Join(", ", partes);
        }

        // ---------- Asientos ----------

        /// <summary>
        /// Cada asiento se crea como un move de operaciones varias (account.move
        /// move_type 'entry') en el diario de operaciones varias, con su importe
        /// en el debe o en el haber de cada línea y, si lleva reparto, con sus
        /// cuentas analíticas.
        /// </summary>
        private async Task IntegrarAsientosAsync(List<DTO_INT_CAB> marcados)
        {
            List<AsientoIntegrarDto> asientos;
            try
            {
                // Loads the entries with their lines and repartos for the checked ids.
                asientos = OAS.Uow.IntegracionContable.GetAsientosParaIntegrar(marcados.Select(x => x.Id).ToList())?.ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error recuperando los asientos:" + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            if (asientos == null || !asientos.Any())
            {
                MessageBox.Show("No se han podido recuperar los datos de los asientos seleccionados.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // ---------- Preparación: repartos y conexión ----------

            OdooClient cliente = new OdooClient(NuevaConexion());
            // Unlike invoices there are no VAT checks here: entries only carry accounts, amounts
            // and repartos.
            if (!await ComprobarConexionAsync(cliente)) return;

            if (!CargarRepartosSolrelor()) return;

            ResolvedorPlanesAnaliticosOdoo resolvPlanes = new ResolvedorPlanesAnaliticosOdoo(cliente);
            try { await resolvPlanes.CargarAsync(); }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido cargar los planes analíticos de Odoo:" + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            // Only the repartos used in these entries' lines are validated.
            List<string> erroresPlanes = ValidarPlanesAnaliticos(RepartosUsados(asientos), resolvPlanes);
            if (erroresPlanes.Any())
            {
                MostrarErroresPlanes(erroresPlanes, resolvPlanes);
                return;
            }

            // EsAsiento tells the progress view it is showing entries; the customer column shows
            // the entry's concept and the message column starts as a dash.
            ProgresoIntegracionOdooViewModel progreso = new ProgresoIntegracionOdooViewModel() { Total = asientos.Count, EsAsiento = true, Registrar = _registrarEnPasada };
            Dictionary<AsientoIntegrarDto, LineaProgresoOdoo> mapaLineas = new Dictionary<AsientoIntegrarDto, LineaProgresoOdoo>();
            foreach (AsientoIntegrarDto a in asientos)
            {
                LineaProgresoOdoo p = new LineaProgresoOdoo() { Documento = RefAsiento(a), Cliente = (a.Concepto ?? "").Trim(), Mensaje = "—", Estado = EstadoLineaOdoo.Pendiente };
                progreso.Lineas.Add(p);
                mapaLineas[a] = p;
            }
            frmProgresoIntegracionOdoo pantalla = new frmProgresoIntegracionOdoo() { DataContext = progreso };
            pantalla.Show();

            // No person or article exporter: entries only need accounts and analytic accounts.
            ExportadorCuentaOdoo exportadorCuenta = new ExportadorCuentaOdoo(cliente, new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase));
            ExportadorAnaliticoOdoo exportadorAnalitico = new ExportadorAnaliticoOdoo(cliente);
            // Reset so the general journal is looked up again for this run's company.
            _journalGeneralId = null;

            Dictionary<string, JsonElement> asientosExistentes;
            try
            {
                // Only entry moves are searched, by the ASI refs built by RefAsiento.
                List<JsonElement> moves = await LeerMovesAsync(cliente, asientos.Select(RefAsiento), TipoMoveAsiento);
                asientosExistentes = MovesPorClave(moves);
                await exportadorAnalitico.PrecargarAsync(PlanesUsados(RepartosUsados(asientos), resolvPlanes));
            }
            catch (Exception ex)
            {
                // The progress window is already open at this point, so the failure goes into its
                // status text instead of a message box, and nothing is created.
                progreso.EstadoGeneral = "No se han podido leer de Odoo los datos de los asientos a integrar: " + ex.Message;
                progreso.EnProceso = false;
                return;
            }

            List<Guid> idsIntegrados = new List<Guid>();

            foreach (AsientoIntegrarDto asiento in asientos)
            {
                LineaProgresoOdoo linea = mapaLineas[asiento];
                linea.Estado = EstadoLineaOdoo.Procesando;
                await Task.Yield();

                ResultadoFactura rf;
                try
                {
                    // Errors thrown while creating, such as no general journal in Odoo, are caught
                    // per entry and shown on its row.
                    rf = await CrearAsientoAsync(cliente, asiento, exportadorCuenta, exportadorAnalitico, resolvPlanes, progreso, asientosExistentes);
                }
                catch (Exception exAsiento)
                {
                    rf = new ResultadoFactura() { Texto = "ERROR: " + exAsiento.Message, Ok = false, Creada = false };
                }

                linea.Factura = rf.Texto;
                linea.AccionArticulos = rf.ResumenMaestros;
                if (rf.Creada) progreso.DocumentosCreados++;
                // Entries omitted because they already exist in Odoo also count as integrated.
                if (rf.Ok && rf.EnOdoo) idsIntegrados.Add(asiento.Id);

                if (rf.Ok && rf.SinRegistrar)
                { linea.Estado = EstadoLineaOdoo.Aviso; progreso.TotalAvisos++; }
                else if (rf.Ok)
                { linea.Estado = EstadoLineaOdoo.Ok; progreso.TotalOk++; }
                else
                { linea.Estado = EstadoLineaOdoo.Error; progreso.TotalError++; }

                progreso.TotalProcesadas++;
                await Task.Yield();
            }

            string errorMarcar = MarcarIntegrados(idsIntegrados);
            progreso.EstadoGeneral = MensajeFinal(progreso, errorMarcar);
            progreso.EnProceso = false;
            BuscarDocumentosIntegrar();
        }

        /// <summary>
        /// Crea en Odoo un asiento (move_type 'entry') de operaciones varias: una línea
        /// por cada línea del asiento, con importe en el debe o en el haber según su signo,
        /// cuenta contable y, si lleva reparto, las cuentas analíticas. Después se registra
        /// si así se ha pedido.
        /// </summary>
        private async Task<ResultadoFactura> CrearAsientoAsync(OdooClient cliente, AsientoIntegrarDto asiento,
            ExportadorCuentaOdoo exportadorCuenta, ExportadorAnaliticoOdoo exportadorAnalitico, ResolvedorPlanesAnaliticosOdoo resolvPlanes,
            ProgresoIntegracionOdooViewModel progreso, Dictionary<string, JsonElement> existentes)
        {
            // The ref is what lets a repeated run find the entry again, so its format must stay
            // stable; an existing move of the same type and ref is reported as omitted without
            // touching Odoo.
            string refSolrelor = RefAsiento(asiento);

            // ---------- Idempotencia ----------
            if (existentes.TryGetValue(ClaveMove(TipoMoveAsiento, refSolrelor), out JsonElement existente))
                return new ResultadoFactura() { Texto = "Ya existe en Odoo (" + DescMoveExistente(existente) + ") → omitido.", Ok = true, EnOdoo = true, Creada = false };

            // Lines are sent in their line-number order, so the entry keeps the order used by
            // Solrelor.
            List<AsientoIntegrarLineaDto> lineasAsiento = (asiento.Lineas ?? new List<AsientoIntegrarLineaDto>()).OrderBy(x => x.Num_linea).ToList();
            // An entry without lines is rejected instead of being sent empty.
            if (!lineasAsiento.Any())
                return new ResultadoFactura() { Texto = "El asiento no tiene líneas: no se ha creado.", Ok = false, Creada = false };

            // Counters of master records created while building this entry; they reach the
            // progress totals only once the entry balances.
            int cuentasCreadas = 0;
            int analiticosCreados = 0;
            decimal totalDebe = 0, totalHaber = 0;
            List<object> lineas = new List<object>();

            // Any line problem rejects the whole entry, so Odoo never receives part of it;
            // accounts or analytic accounts already created for earlier lines remain in Odoo.
            foreach (AsientoIntegrarLineaDto l in lineasAsiento)
            {
                // The account code is required on every line.
                string codCuenta = (l.Cuenta ?? "").Trim();
                if (codCuenta.Length == 0)
                    return new ResultadoFactura() { Texto = "La línea " + l.Num_linea + " no tiene cuenta contable ni en el debe ni en el haber.", Ok = false, Creada = false };

                decimal importe = l.Importe;
                bool alDebe = l.EsDebe;
                // A negative amount moves to the other side as a positive one: -50 on the debit
                // side becomes a credit of 50, so debit and credit are never negative.
                if (importe < 0)
                {
                    importe = -importe;
                    alDebe = !alDebe;
                }

                // cr.Accion tells whether the account had to be created in Odoo, which feeds the
                // created-accounts counter.
                ResultadoExportacionOdoo cr = await exportadorCuenta.AsegurarAsync(codCuenta);
                if (!cr.Ok || !cr.IdOdoo.HasValue)
                    return new ResultadoFactura() { Texto = "No se pudo asegurar la cuenta " + codCuenta + " en Odoo (línea " + l.Num_linea + "): " + cr.Mensaje, Ok = false, Creada = false };
                if (cr.Accion == AccionOdoo.Creado) cuentasCreadas++;

                // For entries the percentage base is the signed line amount; an error here rejects
                // the whole entry.
                DistribucionAnalitica dist = await DistribucionAnaliticaAsync(l, exportadorAnalitico, resolvPlanes);
                if (dist.Error != null)
                    return new ResultadoFactura() { Texto = "Línea " + l.Num_linea + ": " + dist.Error, Ok = false, Creada = false };
                analiticosCreados += dist.AnaliticosCreados;

                // The line text falls back to the entry's concept and then to "Línea n".
                string textoLinea = string.IsNullOrWhiteSpace(l.Concepto)
                    ? (string.IsNullOrWhiteSpace(asiento.Concepto) ? "Línea " + l.Num_linea : asiento.Concepto.Trim())
                    : l.Concepto.Trim();

                // Exactly one of debit and credit carries the amount; the other is zero.
                var vLinea = new Dictionary<string, object>
                {
                    ["name"] = textoLinea,
                    ["account_id"] = cr.IdOdoo.Value,
                    ["debit"] = alDebe ? importe : 0M,
                    ["credit"] = alDebe ? 0M : importe
                };
                // The analytic key is left out entirely for lines without repartos.
                if (dist.Valores != null && dist.Valores.Count > 0) vLinea["analytic_distribution"] = dist.Valores;

                if (alDebe) totalDebe += importe; else totalHaber += importe;
                // (0, 0, values) is Odoo's one-to-many command that creates a new line with these
                // values.
                lineas.Add(new object[] { 0, 0, vLinea });
            }

            // Tolerancia de un céntimo.
            if (Math.Abs(totalDebe - totalHaber) > 0.01M)
            {
                // Example: debit 100.00 against credit 100.01 passes and is sent as it is; 100.00
                // against 100.02 is rejected before anything is created in Odoo.
                return new ResultadoFactura()
                {
                    Texto = "El asiento no cuadra: debe "
                        + totalDebe.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture) + " ≠ haber "
                        + totalHaber.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture) + ". No se ha creado.",
                    Ok = false, Creada = false
                };
            }

            // Totals are added only now, once the entry is going to be sent.
            progreso.CuentasCreadas += cuentasCreadas;
            progreso.AnaliticosCreados += analiticosCreados;

            // The journal is resolved while building the values, so a missing general journal
            // throws here and the caller reports it for this entry; the date goes in invariant
            // yyyy-MM-dd form.
            Dictionary<string, object> vals = new Dictionary<string, object>
            {
                ["move_type"] = TipoMoveAsiento,
                ["journal_id"] = await ResolverJournalGeneralAsync(cliente),
                ["ref"] = refSolrelor,
                ["date"] = asiento.Fecha.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture),
                ["line_ids"] = lineas.ToArray()
            };
            // narration is only sent when there are observations.
            if (!string.IsNullOrWhiteSpace(asiento.Observaciones))
                vals["narration"] = asiento.Observaciones.Trim();

            // Creation and posting are two separate calls: if posting fails, the draft stays in
            // Odoo and the result is still Ok, with SinRegistrar set.
            int moveId = await cliente.CreateAsync("account.move", vals);
            string errorRegistro = await RegistrarMovimientoAsync(cliente, moveId);

            List<string> baseLoc = new List<string>();
            if (cuentasCreadas > 0) baseLoc.Add(cuentasCreadas + " cuenta(s) nueva(s)");
            if (analiticosCreados > 0) baseLoc.Add(analiticosCreados + " analítica(s) nueva(s)");
            // The footer shows the debit total, which matches the credit total within the one-cent
            // tolerance.
            string pieAsiento = "id " + moveId + ", " + lineas.Count + " línea(s), ref " + refSolrelor + ", "
                + "debe/haber " + totalDebe.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture);

            // Three texts: draft by choice, posted, or draft because Odoo refused posting; all
            // three count as created and present in Odoo.
            return new ResultadoFactura()
            {
                Texto = !_registrarEnPasada
                    ? "Asiento creado en BORRADOR (" + pieAsiento + ")."
                    : errorRegistro == null
                        ? "Asiento creado y REGISTRADO (" + pieAsiento + ")."
                        : "Asiento creado, pero ha quedado en BORRADOR: Odoo no ha dejado registrarlo ("
                          + errorRegistro + "). Revíselo y regístrelo en Odoo (" + pieAsiento + ").",
                Ok = true, EnOdoo = true, Creada = true, SinRegistrar = errorRegistro != null,
                ResumenMaestros = baseLoc.Any() ? String.Join(", ", baseLoc) : "—"
            };
        }

        /// <summary>
        /// The installed-languages call is only used as a probe of URL, database, user, key and
        /// company; any exception is shown and turns into false.
        /// </summary>
        private static async Task<bool> ComprobarConexionAsync(OdooClient cliente)
        {
            try { await cliente.IdiomasInstaladosAsync(); return true; }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido conectar con Odoo:" + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// Lee de Odoo los asientos (moves) con los ref dados y de los tipos indicados.
        /// </summary>
        private static Task<List<JsonElement>> LeerMovesAsync(OdooClient cliente, IEnumerable<string> refs, params string[] moveTypes)
        {
            // Searches account.move where ref is in the given list and move_type is one of the
            // given types, asking only for the fields read by MovesPorClave, FacturasOriginales
            // and DescMoveExistente.
            return cliente.SearchReadInAsync("account.move", "ref", refs.Cast<object>(), new object[] { new object[] { "move_type", "in", moveTypes } }, new string[] { "id", "name", "state", "ref", "move_type" }, null);
        }

        /// <summary>
        /// Example: out_refund and B-7 give "out_refund|B-7"; the type is part of the key so an
        /// invoice and a credit note with the same ref never collide.
        /// </summary>
        private static string ClaveMove(string moveType, string referencia)
        { return moveType + "|" + referencia; }

        private static Dictionary<string, JsonElement> MovesPorClave(IEnumerable<JsonElement> moves)
        {
            // Ordinal comparison, so refs that differ only in case are different keys; when Odoo
            // has duplicates, the first move returned is kept.
            Dictionary<string, JsonElement> porClave = new Dictionary<string, JsonElement>(StringComparer.Ordinal);
            foreach (JsonElement m in moves)
            {
                string clave = ClaveMove(OdooJson.Str(m, "move_type"), OdooJson.Str(m, "ref"));
                if (!porClave.ContainsKey(clave)) porClave[clave] = m;
            }
            return porClave;
        }

        /// <summary>ref -> id de las facturas (no canceladas) del tipo indicado.</summary>
        private static Dictionary<string, int> FacturasOriginales(IEnumerable<JsonElement> moves, string tipoFactura)
        {
            // Only the run's invoice type counts, and cancelled invoices are skipped so a credit
            // note is never linked to one; CrearFacturaAsync adds the invoices it creates during
            // the run to this map.
            Dictionary<string, int> originales = new Dictionary<string, int>(StringComparer.Ordinal);
            foreach (JsonElement m in moves)
            {
                if (OdooJson.Str(m, "move_type") != tipoFactura || OdooJson.Str(m, "state") == "cancel") continue;
                int? id = OdooJson.Id(m);
                string referencia = OdooJson.Str(m, "ref");
                // Records without an id are skipped; with several matches for a ref the first one
                // wins.
                if (id.HasValue && !originales.ContainsKey(referencia)) originales[referencia] = id.Value;
            }
            return originales;
        }

        private List<int> PlanesUsados(IEnumerable<short> codigosReparto, ResolvedorPlanesAnaliticosOdoo resolv)
        {
            List<int> planes = new List<int>();
            foreach (short codigo in codigosReparto)
            {
                // Codes that are missing or whose plan does not resolve are skipped silently here,
                // since the validation that runs first has already stopped the process for them;
                // each plan is returned once.
                if (_codigosReparto != null && _codigosReparto.TryGetValue(codigo, out Asientos_codigos_repartoDto cod)
                    && ResolverPlanDeReparto(cod, resolv, out int planId) == null)
                    planes.Add(planId);
            }
            return planes.Distinct().ToList();
        }

        /// <summary>
        /// Example: exercise 3 and number 15 give "ASI-3-15".
        /// </summary>
        private static string RefAsiento(AsientoIntegrarDto a)
        { return string.Format("ASI-{0}-{1}", a.Ejercicio, a.Numero); }

        /// <summary>
        /// Collects the reparto codes of every line of every entry, treating null line or reparto
        /// lists as empty.
        /// </summary>
        private static HashSet<short> RepartosUsados(List<AsientoIntegrarDto> asientos)
        {
            HashSet<short> codigos = new HashSet<short>();
            foreach (AsientoIntegrarDto a in asientos)
                foreach (AsientoIntegrarLineaDto l in a.Lineas ?? Enumerable.Empty<AsientoIntegrarLineaDto>())
                    foreach (AsientoIntegrarRepartoDto r in l.Repartos ?? Enumerable.Empty<AsientoIntegrarRepartoDto>())
                        codigos.Add(r.Fk_codigo_reparto);
            return codigos;
        }

        private async Task<int> ResolverJournalGeneralAsync(OdooClient cliente)
        {
            // Cached for the run; the first call picks the general-type journal with the lowest
            // id, so the choice stays the same when there are several.
            if (_journalGeneralId.HasValue) return _journalGeneralId.Value;
            List<JsonElement> diarios = OdooJson.Elementos(await cliente.SearchReadAsync("account.journal", new object[] { new object[] { "type", "=", "general" } }, new string[] { "id", "name", "code" }));
            // Thrown rather than returned, so the caller's per-document catch shows it as that
            // document's error.
            if (!diarios.Any())
                throw new Exception("No hay ningún diario de operaciones varias (type='general') en Odoo para la compañía " + OdooCompanyId + ".");
            _journalGeneralId = diarios.OrderBy(e => e.GetProperty("id").GetInt32()).First().GetProperty("id").GetInt32();
            return _journalGeneralId.Value;
        }

        /// <summary>Marca los documentos como integrados. Devuelve el error, o null si ha ido bien.</summary>
        private string MarcarIntegrados(List<Guid> ids)
        {
            // Nothing to mark gives null without touching the database, which MensajeFinal reads
            // as success.
            if (ids == null || !ids.Any()) return null;
            try
            {
                // One update stamps every id at once, in the header table that matches TipoDoc,
                // with the current date and time; an exception is returned as its message instead
                // of propagating, so the documents already sent stay reported.
                OAS.Uow.BasesDeDatos.ExecuteSql("UPDATE " + Globales.Funciones.getTablaCabeceraBySerieTipoDoc(TipoDoc)
                    + " SET Fecha_integracion=" + Globales.Funciones.DTSqlServerHoraMin(DateTime.Now)
                    + " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ids, false) + ")");
                return null;
            }
            catch (Exception ex)
            { return ex.Message; }
        }

        // ---------- Facturas ----------

        /// <summary>
        /// Añade a taxIds el impuesto de Odoo del código de IVA (y el de IRPF si aplica).
        /// Devuelve el error, o null si se ha podido resolver.
        /// </summary>
        private string ResolverTaxIdsOdoo(short? codigoIva, decimal valorIva, decimal valorRecargo, decimal valorIrpf, string contexto,
            ResolvedorImpuestosOdoo resolvImpuestos, string tipoUsoImpuesto, List<int> taxIds)
        {
            // Without a VAT code the line is accepted with no taxes only when VAT, surcharge and
            // withholding are all zero or less.
            if (!codigoIva.HasValue)
            {
                if (valorIva > 0 || valorRecargo > 0 || valorIrpf > 0)
                    return "La " + contexto + " tiene impuestos pero no tiene código de IVA: no se puede determinar el impuesto de Odoo.";
                return null;
            }

            // Reads the master loaded by CargarIvasSolrelor; before that load every code looks
            // missing.
            IvasDto iva = BuscarIvaSolrelor(codigoIva.Value);
            if (iva == null)
                return string.Format("El código de IVA {0} ({1}) no existe en el maestro de IVAs.", codigoIva.Value, contexto);

            // Codigo_alralia holds the Odoo tax name; an empty one is an error, never a tax-free
            // line.
            string nombreIva = (iva.Codigo_alralia ?? "").Trim();
            if (nombreIva.Length == 0)
                return DescIva(iva) + " (" + contexto + "): falta el 'Código ALRALIA/Odoo' en el mantenimiento de I.V.A.";

            // Looked up by name within the sale or purchase taxes; ProblemaImpuesto turns an
            // ambiguous or missing result into a message.
            ResolvedorImpuestosOdoo.ImpuestoLocalizado impuesto = resolvImpuestos.Buscar(nombreIva, tipoUsoImpuesto);
            string problema = ProblemaImpuesto(impuesto, nombreIva, tipoUsoImpuesto);
            if (problema != null)
                return DescIva(iva) + " (" + contexto + "): " + problema;
            // No separate id is added for the surcharge; its amount only matters above, when
            // deciding whether a line without a VAT code has taxes.
            taxIds.Add(impuesto.Id.Value);

            // The withholding tax is added only when this line actually has IRPF, so a VAT code
            // used both with and without it works; such a code adds two ids on one line and one id
            // on the other.
            if (valorIrpf > 0)
            {
                string nombreIrpf = (iva.Codigo_irpf_odoo ?? "").Trim();
                if (nombreIrpf.Length == 0)
                    return DescIva(iva) + " (" + contexto + "): aplica IRPF y falta el 'Código IRPF Odoo' en el mantenimiento de I.V.A.";
                ResolvedorImpuestosOdoo.ImpuestoLocalizado irpf = resolvImpuestos.Buscar(nombreIrpf, tipoUsoImpuesto);
                string problemaIrpf = ProblemaImpuesto(irpf, nombreIrpf, tipoUsoImpuesto);
                if (problemaIrpf != null)
                    return DescIva(iva) + " (" + contexto + "): (IRPF) " + problemaIrpf;
                taxIds.Add(irpf.Id.Value);
            }
            return null;
        }

        /// <summary>
        /// Crea en Odoo la factura o el abono del documento, con sus líneas, impuestos,
        /// cuentas, artículos y distribución analítica, y lo registra si así se ha pedido.
        /// </summary>
        private async Task<ResultadoFactura> CrearFacturaAsync(OdooClient cliente, DocDto doc, int partnerId,
            ResolvedorImpuestosOdoo resolvImpuestos, string tipoUsoImpuesto,
            ExportadorCuentaOdoo exportadorCuenta, ExportadorArticuloOdoo exportadorArticulo, ExportadorAnaliticoOdoo exportadorAnalitico,
            ResolvedorPlanesAnaliticosOdoo resolvPlanes, ProgresoIntegracionOdooViewModel progreso, bool esCompra,
            Dictionary<string, JsonElement> existentes, Dictionary<string, int> originales)
        {
            // Ref and move type together form the idempotency key, so a credit note is looked up
            // under the refund type; a match returns early as an omitted success.
            string refSolrelor = RefDoc(doc);
            bool esAbono = EsAbono(doc);
            string moveType = TipoMove(esCompra, esAbono);

            // ---------- Idempotencia ----------
            if (existentes.TryGetValue(ClaveMove(moveType, refSolrelor), out JsonElement existente))
                return new ResultadoFactura() { Texto = "Ya existe en Odoo (" + DescMoveExistente(existente) + ") → " + (esAbono ? "omitido" : "omitida") + ".", Ok = true, EnOdoo = true, Creada = false };

            // Text lines are dropped and the rest sorted by line number, so Odoo keeps the
            // document's line order.
            List<Doc_lineasDto> lineasDoc = (doc.Docs_lineas ?? Enumerable.Empty<Doc_lineasDto>()).Where(x => !x.EsTexto).OrderBy(x => x.Linea).ToList();
            if (!lineasDoc.Any())
                return new ResultadoFactura() { Texto = "La factura no tiene líneas: no se ha creado.", Ok = false, Creada = false };

            int cuentasCreadas = 0;
            int articulosCreados = 0;
            int analiticosCreados = 0;
            List<object> lineas = new List<object>();

            foreach (Doc_lineasDto l in lineasDoc)
            {
                // Null quantity or price counts as zero; a line with both at zero is skipped,
                // while a line with only one of them at zero is still sent.
                decimal cantidad = l.Cantidad.GetValueOrDefault();
                decimal precio = l.Precio_neto.GetValueOrDefault();
                if (cantidad == 0 && precio == 0) continue;
                if (esAbono) InvertirSignoAbono(ref cantidad, ref precio);

                List<int> taxIds = new List<int>();
                // Taxes are resolved per line, with the line number as context; any problem aborts
                // the whole document before it is created.
                string errorIva = ResolverTaxIdsOdoo(l.Codigo_iva, l.Valor_iva.GetValueOrDefault(), l.Valor_recargo.GetValueOrDefault(), l.Valor_irpf.GetValueOrDefault(),
                    string.Format("línea {0}", l.Linea), resolvImpuestos, tipoUsoImpuesto, taxIds);
                if (errorIva != null)
                    return new ResultadoFactura() { Texto = errorIva, Ok = false, Creada = false };

                string codCuenta = (l.Fk_cuenta_contable ?? "").Trim();
                // The account is fixed by validation; without it the document cannot be sent.
                if (string.IsNullOrEmpty(codCuenta))
                    return new ResultadoFactura() { Texto = string.Format("La línea {0} no tiene cuenta contable. Valide el documento antes de integrar.", l.Linea), Ok = false, Creada = false };

                ResultadoExportacionOdoo cr = await exportadorCuenta.AsegurarAsync(codCuenta);
                if (!cr.Ok || !cr.IdOdoo.HasValue)
                    return new ResultadoFactura() { Texto = string.Format("No se pudo asegurar la cuenta {0} en Odoo (línea {1}): {2}", codCuenta, l.Linea, cr.Mensaje), Ok = false, Creada = false };
                if (cr.Accion == AccionOdoo.Creado) cuentasCreadas++;

                int? productId = null;
                string codArt = (l.Fk_articulo ?? "").Trim();
                // Articles are optional: a failed article export only leaves product_id out, and
                // the line is still sent with its account.
                if (!string.IsNullOrEmpty(codArt))
                {
                    ResultadoExportacionOdoo ar = await exportadorArticulo.AsegurarAsync(codArt, l.Articulo_descripcion);
                    if (ar.Ok) productId = ar.IdOdoo;
                    if (ar.Accion == AccionOdoo.Creado) articulosCreados++;
                }

                // For invoice lines the percentages are computed on the line's taxable base.
                DistribucionAnalitica dist = await DistribucionAnaliticaAsync(l, exportadorAnalitico, resolvPlanes);
                if (dist.Error != null)
                    return new ResultadoFactura() { Texto = string.Format("Línea {0}: {1}", l.Linea, dist.Error), Ok = false, Creada = false };
                analiticosCreados += dist.AnaliticosCreados;

                // The text falls back to "Artículo" plus the code and then to "Línea n" when there
                // is no description.
                string textoLinea = string.IsNullOrWhiteSpace(l.Articulo_descripcion)
                    ? (string.IsNullOrEmpty(codArt) ? "Línea " + l.Linea : "Artículo " + codArt)
                    : l.Articulo_descripcion.Trim();

                // (6, 0, ids) is Odoo's many-to-many command that replaces the line's taxes with
                // exactly these ids; an empty list leaves the line without taxes.
                var vLinea = new Dictionary<string, object>
                {
                    ["name"] = textoLinea,
                    ["quantity"] = cantidad,
                    ["price_unit"] = precio,
                    ["account_id"] = cr.IdOdoo.Value,
                    ["tax_ids"] = new object[] { new object[] { 6, 0, taxIds.ToArray() } }
                };
                // product_id is only sent when the article resolved.
                if (productId.HasValue) vLinea["product_id"] = productId.Value;
                if (dist.Valores != null && dist.Valores.Count > 0) vLinea["analytic_distribution"] = dist.Valores;
                lineas.Add(new object[] { 0, 0, vLinea });

                // Impuestos de la línea que repercuten en el total del documento: una línea más cada uno.
                foreach (Doc_lineas_impuestosDto li in l.Docs_lineas_impuestos ?? Enumerable.Empty<Doc_lineas_impuestosDto>())
                {
                    // Only line taxes whose master entry is flagged to affect the document total
                    // become extra lines; unknown tax codes and zero bases are skipped.
                    ImpuestosDto fichaImp = OAS.colImpuestos.FirstOrDefault(x => x.Codigo == li.Codigo_impuesto);
                    if (fichaImp == null || !fichaImp.Repercutir_total_documento.ToBool()) continue;

                    decimal baseImp = li.Importe_base.GetValueOrDefault();
                    if (baseImp == 0) continue;

                    string contextoImp = string.Format("línea {0}, impuesto {1}-{2}", l.Linea, fichaImp.Codigo, fichaImp.Descripcion);
                    List<int> taxIdsImp = new List<int>();
                    string errorImp = ResolverTaxIdsOdoo(li.Codigo_iva, li.Valor_iva.GetValueOrDefault(), li.Valor_recargo.GetValueOrDefault(), li.Valor_irpf.GetValueOrDefault(),
                        contextoImp, resolvImpuestos, tipoUsoImpuesto, taxIdsImp);
                    if (errorImp != null)
                        return new ResultadoFactura() { Texto = errorImp, Ok = false, Creada = false };

                    // The account comes from the line tax itself, falling back to the tax master's
                    // purchase or sales account depending on the run.
                    string codCuentaImp = (li.Fk_cuenta_contable ?? (esCompra ? fichaImp.Fk_cuenta_compras : fichaImp.Fk_cuenta_ventas) ?? "").Trim();
                    if (string.IsNullOrEmpty(codCuentaImp))
                        return new ResultadoFactura() { Texto = string.Format("El impuesto {0}-{1} repercute en el total y no tiene cuenta contable de {2} ({3}).", fichaImp.Codigo, fichaImp.Descripcion, esCompra ? "compras" : "ventas", contextoImp), Ok = false, Creada = false };

                    ResultadoExportacionOdoo cri = await exportadorCuenta.AsegurarAsync(codCuentaImp);
                    if (!cri.Ok || !cri.IdOdoo.HasValue)
                        return new ResultadoFactura() { Texto = "No se pudo asegurar la cuenta " + codCuentaImp + " en Odoo (" + contextoImp + "): " + cri.Mensaje, Ok = false, Creada = false };
                    if (cri.Accion == AccionOdoo.Creado) cuentasCreadas++;

                    // Tipo_valor 1 sends the base as one unit; other types send quantity times
                    // unit value. Example: type 1 with base 3.50 gives 1 × 3.50; type 2 with
                    // Cantidad 4 and Valor_impuesto 0.25 gives 4 × 0.25; a zero quantity on a
                    // non-1 type also ends as one unit priced at the base.
                    decimal cantidadImp = li.Tipo_valor.GetValueOrDefault() != 1 ? li.Cantidad.GetValueOrDefault() : 0M;
                    decimal precioImp = cantidadImp != 0 ? li.Valor_impuesto.GetValueOrDefault() : baseImp;
                    if (cantidadImp == 0) cantidadImp = 1;
                    // Credit notes flip these signs the same way as the main line.
                    if (esAbono) InvertirSignoAbono(ref cantidadImp, ref precioImp);

                    lineas.Add(new object[] { 0, 0, new Dictionary<string, object>
                    {
                        ["name"] = (fichaImp.Descripcion ?? "").Trim().Length > 0 ? fichaImp.Descripcion.Trim() : "Impuesto " + fichaImp.Codigo,
                        ["quantity"] = cantidadImp,
                        ["price_unit"] = precioImp,
                        ["account_id"] = cri.IdOdoo.Value,
                        ["tax_ids"] = new object[] { new object[] { 6, 0, taxIdsImp.ToArray() } }
                    } });
                }
            }

            // Added before the journal lookup and the creation call, so master records made for a
            // document whose creation then fails still appear in the totals.
            progreso.CuentasCreadas += cuentasCreadas;
            progreso.ArticulosCreados += articulosCreados;
            progreso.AnaliticosCreados += analiticosCreados;

            // Happens when every line had zero quantity and zero price.
            if (!lineas.Any())
                return new ResultadoFactura() { Texto = "Sin líneas con importe: no se ha creado factura.", Ok = false, Creada = false };

            // The journal follows the run type: credit notes go to the same sales or purchase
            // journal as invoices.
            int journalId = esCompra ? await ResolverJournalComprasAsync(cliente) : await ResolverJournalVentasAsync(cliente);

            Dictionary<string, object> vals = new Dictionary<string, object>
            {
                ["move_type"] = moveType,
                ["partner_id"] = partnerId,
                ["journal_id"] = journalId,
                ["ref"] = refSolrelor,
                ["invoice_line_ids"] = lineas.ToArray()
            };

            // Tiquet-summary invoices always carry the range as narration; the dedicated summary
            // fields are only sent when the run found them in this Odoo instance.
            if (SerieIntegraConTiquets(doc))
            {
                // Example: Serie_fs "T" from 100 to 250 gives "T-100" and "T-250".
                string desde = string.Format("{0}-{1}", doc.Serie_fs.Trim(), doc.Numero_fs_desde.Value);
                string hasta = string.Format("{0}-{1}", doc.Serie_fs.Trim(), doc.Numero_fs_hasta.Value);
                vals["narration"] = "Resumen de tiquets " + desde + " a " + hasta;
                if (_tieneCamposResumenOca)
                {
                    vals["is_invoice_summary"] = true;
                    vals["sii_invoice_summary_start"] = desde;
                    vals["sii_invoice_summary_end"] = hasta;
                }
            }

            string textoRectificada = "";
            if (esAbono)
            {
                // A credit note is linked through reversed_entry_id when its original is known,
                // whether found before the run or created earlier in it, which the invoices-first
                // ordering ensures for the same batch; when Dev_serie or Dev_numero is blank
                // nothing is said about a link.
                string refRectificada = RefRectificada(doc);
                if (refRectificada != null && originales.TryGetValue(refRectificada, out int idOriginal))
                {
                    vals["reversed_entry_id"] = idOriginal;
                    textoRectificada = string.Format(" Enlazado con la factura {0} (id {1}).", refRectificada, idOriginal);
                }
                else if (refRectificada != null)
                    textoRectificada = " La factura rectificada " + refRectificada + " no está en Odoo: creado sin enlazar.";
            }

            // The invoice date falls back from the operation date to the registration date and
            // then to the document timestamp.
            DateTime fechaFactura = doc.Fecha_operacion ?? doc.Fecha_registro ?? doc.Fecha_hora;
            vals["invoice_date"] = fechaFactura.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);

            if (esCompra)
            {
                // Purchases carry the supplier's own invoice number as payment reference; it is
                // left out when both parts are empty.
                string refProveedor = RefProveedor(doc);
                if (refProveedor.Length > 0) vals["payment_reference"] = refProveedor;
            }

            int moveId = await cliente.CreateAsync("account.move", vals);
            // Only invoices become possible originals; later credit notes in the same run can then
            // link to them.
            if (!esAbono) originales[refSolrelor] = moveId;

            string errorRegistro = await RegistrarMovimientoAsync(cliente, moveId);

            List<string> baseLoc = new List<string>();
            if (cuentasCreadas > 0) baseLoc.Add(cuentasCreadas + " cuenta(s) nueva(s)");
            if (articulosCreados > 0) baseLoc.Add(articulosCreados + " artículo(s) nuevo(s)");
            if (analiticosCreados > 0) baseLoc.Add(analiticosCreados + " analítica(s) nueva(s)");

            // Wording agrees with the document: credit notes take masculine forms (creado,
            // REGISTRADO, lo), invoices feminine ones.
            string tipoTexto = (esAbono ? "Abono" : "Factura") + " de " + (esCompra ? "compra" : "venta");
            string creado = esAbono ? "creado" : "creada";
            string registrado = esAbono ? "REGISTRADO" : "REGISTRADA";
            string pronombre = esAbono ? "lo" : "la";
            string pie = string.Format("id {0}, {1} línea(s), ref {2}", moveId, lineas.Count, refSolrelor);

            return new ResultadoFactura()
            {
                Texto = (!_registrarEnPasada
                    ? tipoTexto + " " + creado + " en BORRADOR (" + pie + ")."
                    : errorRegistro == null
                        ? tipoTexto + " " + creado + " y " + registrado + " (" + pie + ")."
                        : tipoTexto + " " + creado + ", pero ha quedado en BORRADOR: Odoo no ha dejado registrar" + pronombre + " (" + errorRegistro + "). Revíse" + pronombre + " y regístre" + pronombre + " en Odoo (" + pie + ")."
                    ) + textoRectificada,
                Ok = true, EnOdoo = true, Creada = true, SinRegistrar = errorRegistro != null,
                ResumenMaestros = baseLoc.Any() ? String.Join(", ", baseLoc) : "—"
            };
        }

        /// <summary>
        /// Example: series A and number 15 give "A-15"; this ref is stored in Odoo and searched on
        /// later runs, so a different format would make earlier documents look new.
        /// </summary>
        private static string RefDoc(DocDto doc)
        { return string.Format("{0}-{1}", doc.Serie, doc.Numero); }

        /// <summary>
        /// A null total counts as zero, so the document is treated as an invoice.
        /// </summary>
        private static bool EsAbono(DocDto doc)
        { return doc.Total_factura.GetValueOrDefault() < 0; }

        private static string TipoMove(bool esCompra, bool esAbono)
        {
            if (esCompra) return esAbono ? "in_refund" : "in_invoice";
            return esAbono ? "out_refund" : "out_invoice";
        }

        private static string RefRectificada(DocDto doc)
        {
            // Example: Dev_serie " A " and Dev_numero "15" give "A-15", the same form RefDoc gives
            // the rectified invoice; a blank part gives null and no link is attempted.
            string serie = (doc.Dev_serie ?? "").Trim();
            string numero = (doc.Dev_numero ?? "").Trim();
            if (serie.Length == 0 || numero.Length == 0) return null;
            return serie + "-" + numero;
        }

        /// <summary>En un abono los importes van en positivo: se invierte la cantidad y,
        /// si así quedan cantidad y precio negativos, se invierten los dos.</summary>
        private static void InvertirSignoAbono(ref decimal cantidad, ref decimal precio)
        {
            // Example: quantity -2 and price 10 become 2 and 10; quantity 2 and price -10 turn
            // into -2 and -10 and are flipped back to 2 and 10; quantity -2 and price -10 become 2
            // and -10.
            cantidad = -cantidad;
            if (cantidad < 0 && precio < 0)
            {
                cantidad = -cantidad;
                precio = -precio;
            }
        }

        private static string RefProveedor(DocDto doc)
        {
            // Example: series "F" and number 88 give "F-88"; only one of them gives that part
            // alone, and neither gives an empty string.
            string serie = (doc.Serie_fac_proveedor ?? "").Trim();
            string numero = doc.Numero_fac_proveedor.HasValue ? doc.Numero_fac_proveedor.Value.ToString() : "";
            if (serie.Length == 0) return numero;
            if (numero.Length == 0) return serie;
            return serie + "-" + numero;
        }

        private static string NombrePersonaDoc(DocDto doc)
        {
            // Falls back to the person code when there is no business name; the exporter's name
            // replaces it later if one comes back.
            if (string.IsNullOrWhiteSpace(doc.Fiscal_razon_social)) return (doc.Codigo_persona ?? "").Trim();
            return doc.Fiscal_razon_social.Trim();
        }

        private async Task<int> ResolverJournalVentasAsync(OdooClient cliente)
        {
            // Same lazy, lowest-id lookup as the general journal, for journals of type sale.
            if (_journalVentasId.HasValue) return _journalVentasId.Value;
            List<JsonElement> diarios = OdooJson.Elementos(await cliente.SearchReadAsync("account.journal", new object[] { new object[] { "type", "=", "sale" } }, new string[] { "id", "name", "code" }));
            if (!diarios.Any())
                throw new Exception("No hay ningún diario de ventas (type='sale') en Odoo para la compañía " + OdooCompanyId + ".");
            _journalVentasId = diarios.OrderBy(e => e.GetProperty("id").GetInt32()).First().GetProperty("id").GetInt32();
            return _journalVentasId.Value;
        }

        private async Task<int> ResolverJournalComprasAsync(OdooClient cliente)
        {
            // Purchase counterpart of ResolverJournalVentasAsync, for journals of type purchase.
            if (_journalComprasId.HasValue) return _journalComprasId.Value;
            List<JsonElement> diarios = OdooJson.Elementos(await cliente.SearchReadAsync("account.journal", new object[] { new object[] { "type", "=", "purchase" } }, new string[] { "id", "name", "code" }));
            if (!diarios.Any())
                throw new Exception("No hay ningún diario de compras (type='purchase') en Odoo para la compañía " + OdooCompanyId + ".");
            _journalComprasId = diarios.OrderBy(e => e.GetProperty("id").GetInt32()).First().GetProperty("id").GetInt32();
            return _journalComprasId.Value;
        }

        // ---------- Validación previa ----------

        protected override async Task<bool> ValidacionPreviaAsync(List<DTO_INT_CAB> documentos)
        {
            // Nothing is created here; the company is required because taxes and analytic plans
            // are read from that company.
            if (!int.TryParse((OdooCompanyId ?? "").Trim(), out int companyId) || companyId <= 0)
            {
                MessageBox.Show("Seleccione la empresa de Odoo de destino en el desplegable: la validación comprueba los impuestos contra esa compañía.", "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }

            OdooClient cliente = new OdooClient(NuevaConexion());
            if (!await ComprobarConexionAsync(cliente)) return false;

            // VAT checks apply only to invoices; the codes come from the summary rows' tax lists
            // rather than from reloaded documents.
            if (!EsAsiento)
            {
                // Loaded here as well, since the masters may not have been loaded yet in this
                // session.
                if (!CargarIvasSolrelor()) return false;
                bool esCompra = TipoDoc == "FC";
                string tipoUsoImpuesto = esCompra ? "purchase" : "sale";
                ResolvedorImpuestosOdoo resolv = new ResolvedorImpuestosOdoo(cliente);
                try { await resolv.CargarAsync(); }
                catch (Exception ex)
                {
                    MessageBox.Show("No se han podido cargar los impuestos de Odoo:" + Environment.NewLine + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                List<string> erroresImpuestos = ValidarImpuestos(UsosIva(documentos), resolv, tipoUsoImpuesto);
                if (erroresImpuestos.Any())
                {
                    MostrarErroresImpuestos(erroresImpuestos, resolv, tipoUsoImpuesto);
                    return false;
                }
            }

            if (!CargarRepartosSolrelor()) return false;

            ResolvedorPlanesAnaliticosOdoo resolvPlanes = new ResolvedorPlanesAnaliticosOdoo(cliente);
            try { await resolvPlanes.CargarAsync(); }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido cargar los planes analíticos de Odoo:" + Environment.NewLine + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // Checks the plan of every active reparto type in the master, not only the ones these
            // documents use, so a wrong plan name is caught before any document needs it.
            List<string> erroresPlanes = ValidarPlanesTiposReparto(resolvPlanes);
            if (erroresPlanes.Any())
            {
                MostrarErroresPlanes(erroresPlanes, resolvPlanes);
                return false;
            }
            // Every false above has already shown its own message, so the caller only needs the
            // result.
            return true;
        }

        // ---------- Impuestos ----------

        /// <summary>Códigos de IVA usados en los documentos, y si alguno de sus usos lleva IRPF.</summary>
        private static Dictionary<short, bool> UsosIva(List<DocDto> docs)
        {
            // Example: code 21 used once without IRPF in a header summary and once with IRPF on a
            // line ends as 21 → true.
            Dictionary<short, bool> usos = new Dictionary<short, bool>();
            foreach (DocDto d in docs)
            {
                // Both header VAT summaries and line codes are collected; lines without a code are
                // left to ResolverTaxIdsOdoo.
                foreach (Doc_ivasDto iva in d.Docs_ivas ?? Enumerable.Empty<Doc_ivasDto>())
                    AcumularUsoIva(usos, iva.Codigo_iva, iva.Valor_irpf.GetValueOrDefault() > 0);
                foreach (Doc_lineasDto l in d.Docs_lineas ?? Enumerable.Empty<Doc_lineasDto>())
                {
                    if (l.Codigo_iva.HasValue)
                        AcumularUsoIva(usos, l.Codigo_iva.Value, l.Valor_irpf.GetValueOrDefault() > 0);
                }
            }
            return usos;
        }

        private static Dictionary<short, bool> UsosIva(IEnumerable<DTO_INT_CAB> documentos)
        {
            Dictionary<short, bool> usos = new Dictionary<short, bool>();
            foreach (DTO_INT_CAB d in documentos)
            {
                foreach (DTO_INT_IVAS iva in d.Impuestos ?? Enumerable.Empty<DTO_INT_IVAS>())
                {
                    // Summary rows without a VAT code are skipped.
                    if (iva.Codigo_iva.HasValue)
                        AcumularUsoIva(usos, iva.Codigo_iva.Value, iva.Valor_irpf.GetValueOrDefault() > 0);
                }
            }
            return usos;
        }

        private static void AcumularUsoIva(Dictionary<short, bool> usos, short codigo, bool conIrpf)
        {
            // The OR keeps true once any use has IRPF: false then true gives true, and true then
            // false stays true.
            usos[codigo] = usos.TryGetValue(codigo, out bool previo) ? previo | conIrpf : conIrpf;
        }

        private List<string> ValidarImpuestos(Dictionary<short, bool> usosIva, ResolvedorImpuestosOdoo resolv, string tipoUso)
        {
            List<string> errores = new List<string>();
            // Sorted by code so the list is stable, and every problem is collected instead of
            // stopping at the first.
            foreach (KeyValuePair<short, bool> uso in usosIva.OrderBy(x => x.Key))
            {
                IvasDto iva = BuscarIvaSolrelor(uso.Key);
                if (iva == null)
                {
                    errores.Add(string.Format("El código de IVA {0} no existe en el maestro de I.V.A. de Solrelor.", uso.Key));
                    continue;
                }

                string nombreIva = (iva.Codigo_alralia ?? "").Trim();
                if (nombreIva.Length == 0)
                    errores.Add(DescIva(iva) + ": falta el 'Código ALRALIA/Odoo' con el nombre del impuesto de Odoo.");
                else
                {
                    string problema = ProblemaImpuesto(resolv.Buscar(nombreIva, tipoUso), nombreIva, tipoUso);
                    if (problema != null) errores.Add(DescIva(iva) + ": " + problema);
                }

                // The withholding name is only required for codes used with IRPF somewhere.
                if (uso.Value)
                {
                    string nombreIrpf = (iva.Codigo_irpf_odoo ?? "").Trim();
                    if (nombreIrpf.Length == 0)
                        errores.Add(DescIva(iva) + ": se aplica IRPF y falta el 'Código IRPF Odoo'.");
                    else
                    {
                        string problemaIrpf = ProblemaImpuesto(resolv.Buscar(nombreIrpf, tipoUso), nombreIrpf, tipoUso);
                        if (problemaIrpf != null) errores.Add(DescIva(iva) + ": (IRPF) " + problemaIrpf);
                    }
                }
            }
            return errores;
        }

        private static string ProblemaImpuesto(ResolvedorImpuestosOdoo.ImpuestoLocalizado r, string nombre, string tipoUso)
        {
            // Ambiguity is reported before a missing id, listing every candidate so the user knows
            // which one to rename.
            if (r.Ambiguo)
                return string.Format("el nombre '{0}' corresponde a {1} impuestos de ", nombre, r.Candidatos.Count)
                    + (tipoUso == "purchase" ? "compra" : "venta") + " en Odoo (" + String.Join("; ", r.Candidatos) + "). Renombre uno de ellos en Odoo para que el nombre sea único.";
            if (!r.Id.HasValue)
                return "en Odoo no existe ningún impuesto llamado '" + nombre + "'.";
            return null;
        }

        private bool CargarIvasSolrelor()
        {
            try
            {
                // GetAll with a null filter reads the whole master; a null result becomes an empty
                // list.
                List<IvasDto> ivas = OAS.Uow.Ivas.GetAll((CreadorFiltres<IvasDto>)null)?.ToList() ?? new List<IvasDto>();
                // Rebuilt on every call, replacing any earlier load; a repeated code keeps the
                // last row.
                _ivasSolrelor = new Dictionary<short, IvasDto>();
                foreach (IvasDto iva in ivas) _ivasSolrelor[iva.Codigo] = iva;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se ha podido recuperar el maestro de I.V.A.:" + Environment.NewLine + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }

        private IvasDto BuscarIvaSolrelor(short codigo)
        {
            if (_ivasSolrelor != null && _ivasSolrelor.TryGetValue(codigo, out IvasDto iva)) return iva;
            return null;
        }

        private static string DescIva(IvasDto iva)
        {
            string descripcion = (iva.Descripcion ?? "").Trim();
            // Example: code 21 with description "General" gives "IVA 21 (General)"; with no
            // description, "IVA 21".
            if (descripcion.Length <= 0) return string.Format("IVA {0}", iva.Codigo);
            return string.Format("IVA {0} ({1})", iva.Codigo, descripcion);
        }

        private void MostrarErroresImpuestos(List<string> errores, ResolvedorImpuestosOdoo resolv, string tipoUso)
        {
            List<string> disponibles = resolv.NombresDisponibles(tipoUso);
            // At most 40 names are listed; with 55 available, the first 40 are followed by ", ...
            // (55 en total)".
            string textoDisponibles = disponibles.Any()
                ? String.Join(", ", disponibles.Take(40)) + (disponibles.Count > 40 ? ", ... (" + disponibles.Count + " en total)" : "")
                : "(ninguno)";
            MessageBox.Show("Proceso detenido: hay códigos de I.V.A. que no están correctamente vinculados con un impuesto de Odoo (compañía " + OdooCompanyId + "):"
                + Environment.NewLine + Environment.NewLine + " - " + String.Join(Environment.NewLine + " - ", errores)
                + Environment.NewLine + Environment.NewLine + "El vínculo se indica en Mantenimientos → I.V.A. escribiendo el NOMBRE del impuesto tal como está en Odoo: 'Código ALRALIA/Odoo' para el I.V.A. (si el código lleva recargo de equivalencia, el impuesto de Odoo debe incluirlo) y 'Código IRPF Odoo' para la retención."
                + Environment.NewLine + Environment.NewLine + "Impuestos de " + (tipoUso == "purchase" ? "compra" : "venta") + " disponibles en Odoo: " + textoDisponibles,
                "Integración Odoo - Impuestos", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        // ---------- Repartos analíticos ----------

        private bool CargarRepartosSolrelor()
        {
            try
            {
                // Both masters are rebuilt on every call; a repeated code keeps the last row.
                _codigosReparto = new Dictionary<short, Asientos_codigos_repartoDto>();
                IEnumerable<Asientos_codigos_repartoDto> codigos = OAS.Uow.AsientosCodigosReparto.GetAll((CreadorFiltres<Asientos_codigos_repartoDto>)null) ?? Enumerable.Empty<Asientos_codigos_repartoDto>();
                foreach (Asientos_codigos_repartoDto c in codigos) _codigosReparto[c.codigo] = c;

                _tiposReparto = new Dictionary<short, Asientos_tipo_repartoDto>();
                IEnumerable<Asientos_tipo_repartoDto> tipos = OAS.Uow.AsientosTipoReparto.GetAll((CreadorFiltres<Asientos_tipo_repartoDto>)null) ?? Enumerable.Empty<Asientos_tipo_repartoDto>();
                foreach (Asientos_tipo_repartoDto t in tipos) _tiposReparto[t.codigo] = t;
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se han podido recuperar los maestros de repartos:" + Environment.NewLine + Environment.NewLine + ex.Message, "Integración Odoo", MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
        }

        /// <summary>
        /// Codes of the repartos of every document line, null lists treated as empty.
        /// </summary>
        private static HashSet<short> RepartosUsados(List<DocDto> docs)
        {
            HashSet<short> codigos = new HashSet<short>();
            foreach (DocDto d in docs)
                foreach (Doc_lineasDto l in d.Docs_lineas ?? Enumerable.Empty<Doc_lineasDto>())
                    foreach (Doc_repartosDto r in l.Docs_repartos ?? Enumerable.Empty<Doc_repartosDto>())
                        codigos.Add(r.fk_codigo_reparto);
            return codigos;
        }

        private List<string> ValidarPlanesAnaliticos(IEnumerable<short> codigosReparto, ResolvedorPlanesAnaliticosOdoo resolv)
        {
            List<string> errores = new List<string>();
            // In order, checks that the code exists, that it has a description (the name of its
            // analytic account in Odoo) and that its type resolves to a plan.
            foreach (short codigo in codigosReparto.OrderBy(x => x))
            {
                if (_codigosReparto == null || !_codigosReparto.TryGetValue(codigo, out Asientos_codigos_repartoDto cod))
                    errores.Add(string.Format("El código de reparto {0} no existe en el maestro de códigos de reparto de Solrelor.", codigo));
                else if (string.IsNullOrWhiteSpace(cod.descripcion))
                    errores.Add(string.Format("El código de reparto {0} no tiene descripción: la descripción es el nombre que tendrá la cuenta analítica en Odoo.", codigo));
                else
                {
                    string problema = ResolverPlanDeReparto(cod, resolv, out int planId);
                    if (problema != null) errores.Add(DescReparto(cod) + ": " + problema);
                }
            }
            // Distinct drops repeated messages.
            return errores.Distinct().ToList();
        }

        private List<string> ValidarPlanesTiposReparto(ResolvedorPlanesAnaliticosOdoo resolv)
        {
            List<string> errores = new List<string>();
            if (_codigosReparto == null || _tiposReparto == null) return errores;

            // Only active codes with a type are considered, and each type is checked once, in
            // ascending order.
            foreach (short tipo in _codigosReparto.Values.Where(x => x.Activo && x.fk_tipo_reparto.HasValue).Select(x => x.fk_tipo_reparto.Value).Distinct().OrderBy(x => x))
            {
                if (!_tiposReparto.TryGetValue(tipo, out Asientos_tipo_repartoDto t))
                {
                    errores.Add(string.Format("El tipo de reparto {0} está asignado a códigos de reparto pero no existe en el maestro de tipos de reparto.", tipo));
                    continue;
                }
                string nombre = (t.descripcion ?? "").Trim();
                if (nombre.Length == 0)
                {
                    errores.Add(string.Format("El tipo de reparto {0} no tiene descripción: la descripción es el nombre que debe tener el plan analítico en Odoo.", tipo));
                    continue;
                }
                string problema = ProblemaPlan(resolv.Buscar(nombre), nombre);
                if (problema != null)
                    errores.Add(string.Format("Tipo de reparto {0} ({1}): {2}", tipo, nombre, problema));
            }
            return errores;
        }

        /// <summary>Plan analítico de Odoo del código de reparto, por el nombre de su tipo de reparto.
        /// Devuelve el error, o null si se ha resuelto.</summary>
        private string ResolverPlanDeReparto(Asientos_codigos_repartoDto cod, ResolvedorPlanesAnaliticosOdoo resolv, out int planId)
        {
            // planId stays 0 whenever a problem text is returned; callers only read it when the
            // result is null.
            planId = 0;
            if (!cod.fk_tipo_reparto.HasValue)
                return "no tiene tipo de reparto asignado, y el tipo es el que determina el plan analítico de Odoo.";
            if (_tiposReparto == null || !_tiposReparto.TryGetValue(cod.fk_tipo_reparto.Value, out Asientos_tipo_repartoDto tipo))
                return string.Format("su tipo de reparto {0} no existe en el maestro de tipos de reparto.", cod.fk_tipo_reparto.Value);
            string nombre = (tipo.descripcion ?? "").Trim();
            if (nombre.Length == 0)
                return string.Format("su tipo de reparto {0} no tiene descripción: la descripción es el nombre que debe tener el plan analítico en Odoo.", cod.fk_tipo_reparto.Value);

            ResolvedorPlanesAnaliticosOdoo.PlanLocalizado plan = resolv.Buscar(nombre);
            string problema = ProblemaPlan(plan, nombre);
            if (problema != null) return problema;
            planId = plan.Id.Value;
            return null;
        }

        private static string ProblemaPlan(ResolvedorPlanesAnaliticosOdoo.PlanLocalizado r, string nombre)
        {
            // Example: two plans with the same name give the ambiguous message, no plan gives the
            // missing message, and a plan whose applicability is "unavailable" is refused because
            // it takes no distribution.
            if (r.Ambiguo)
                return string.Format("el nombre '{0}' corresponde a {1} planes analíticos de Odoo ", nombre, r.Candidatos.Count)
                    + "(" + String.Join("; ", r.Candidatos) + "). Renombre uno de ellos en Odoo para que el nombre sea único.";
            if (!r.Id.HasValue)
                return "en Odoo no existe ningún plan analítico llamado '" + nombre + "'.";
            if (r.Aplicabilidad == "unavailable")
                return "el plan analítico '" + nombre + "' está marcado como 'No disponible' en Odoo: no admite distribución analítica.";
            return null;
        }

        private static string DescReparto(Asientos_codigos_repartoDto cod)
        {
            string descripcion = (cod.descripcion ?? "").Trim();
            if (descripcion.Length <= 0) return string.Format("Reparto {0}", cod.codigo);
            return string.Format("Reparto {0} ({1})", cod.codigo, descripcion);
        }

        private void MostrarErroresPlanes(List<string> errores, ResolvedorPlanesAnaliticosOdoo resolv)
        {
            List<string> disponibles = resolv.NombresDisponibles();
            string textoDisponibles = disponibles.Any()
                ? String.Join(", ", disponibles.Take(40)) + (disponibles.Count > 40 ? ", ... (" + disponibles.Count + " en total)" : "")
                : "(ninguno)";
            MessageBox.Show("Proceso detenido: los repartos analíticos de Solrelor no se pueden llevar a Odoo:"
                + Environment.NewLine + Environment.NewLine + " - " + String.Join(Environment.NewLine + " - ", errores)
                + Environment.NewLine + Environment.NewLine + "El PLAN analítico de Odoo se corresponde con el TIPO de reparto de Solrelor: los dos tienen que llamarse EXACTAMENTE igual. La integración NO crea planes; hay que crearlos en Odoo (Contabilidad → Configuración → Contabilidad analítica → Planes analíticos) con la aplicabilidad 'Opcional', porque hay muchas líneas sin reparto. Las cuentas analíticas (los códigos de reparto) sí se crean solas dentro del plan."
                + Environment.NewLine + Environment.NewLine + "Planes analíticos que hay hoy en Odoo: " + textoDisponibles,
                "Integración Odoo - Analítica", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        private static List<RepartoLinea> RepartosDeLinea(Doc_lineasDto l)
        {
            // Turns document repartos into the common shape used by DistribucionAnaliticaAsync.
            return (l.Docs_repartos ?? Enumerable.Empty<Doc_repartosDto>()).Select(r => new RepartoLinea() { Codigo = r.fk_codigo_reparto, Importe = r.importe }).ToList();
        }

        private static List<RepartoLinea> RepartosDeLinea(AsientoIntegrarLineaDto l)
        {
            return (l.Repartos ?? Enumerable.Empty<AsientoIntegrarRepartoDto>()).Select(r => new RepartoLinea() { Codigo = r.Fk_codigo_reparto, Importe = r.Importe }).ToList();
        }

        private Task<DistribucionAnalitica> DistribucionAnaliticaAsync(Doc_lineasDto l, ExportadorAnaliticoOdoo exportadorAnalitico, ResolvedorPlanesAnaliticosOdoo resolvPlanes)
        {
            // The base is the line's taxable amount, null counting as zero.
            return DistribucionAnaliticaAsync(RepartosDeLinea(l), l.Importe_base.GetValueOrDefault(), exportadorAnalitico, resolvPlanes);
        }

        private Task<DistribucionAnalitica> DistribucionAnaliticaAsync(AsientoIntegrarLineaDto l, ExportadorAnaliticoOdoo exportadorAnalitico, ResolvedorPlanesAnaliticosOdoo resolvPlanes)
        {
            // The base is the entry line's amount with its sign, even though the line itself is
            // sent with a positive amount.
            return DistribucionAnaliticaAsync(RepartosDeLinea(l), l.Importe, exportadorAnalitico, resolvPlanes);
        }

        /// <summary>
        /// Distribución analítica de Odoo (id de cuenta analítica -> porcentaje) a partir de los
        /// repartos de la línea. Asegura las cuentas analíticas y ajusta el redondeo en la última.
        /// </summary>
        private async Task<DistribucionAnalitica> DistribucionAnaliticaAsync(List<RepartoLinea> repartos, decimal baseLinea, ExportadorAnaliticoOdoo exportadorAnalitico, ResolvedorPlanesAnaliticosOdoo resolvPlanes)
        {
            DistribucionAnalitica res = new DistribucionAnalitica();
            // No repartos gives a result with neither values nor error, and the line is sent
            // without analytic_distribution.
            if (repartos == null || !repartos.Any()) return res;
            // A zero base falls back to the sum of the repartos, so the repartos alone define the
            // split.
            if (baseLinea == 0) baseLinea = repartos.Sum(r => r.Importe);

            List<KeyValuePair<int, decimal>> acumulado = new List<KeyValuePair<int, decimal>>();
            foreach (RepartoLinea r in repartos)
            {
                if (_codigosReparto == null || !_codigosReparto.TryGetValue(r.Codigo, out Asientos_codigos_repartoDto cod))
                {
                    res.Error = string.Format("el código de reparto {0} no existe en el maestro de códigos de reparto de Solrelor.", r.Codigo);
                    return res;
                }
                string problema = ResolverPlanDeReparto(cod, resolvPlanes, out int planId);
                if (problema != null)
                {
                    res.Error = DescReparto(cod) + ": " + problema;
                    return res;
                }

                // The analytic account is named after the code's description, placed in the plan
                // of its type and identified by the code.
                ResultadoExportacionOdoo ra = await exportadorAnalitico.AsegurarAsync(cod.descripcion, planId, cod.codigo.ToString());
                if (!ra.Ok || !ra.IdOdoo.HasValue)
                {
                    res.Error = DescReparto(cod) + ": " + ra.Mensaje;
                    return res;
                }
                if (ra.Accion == AccionOdoo.Creado) res.AnaliticosCreados++;

                // Example: base 200 and a reparto of 50 give 25.00 %; when base and repartos both
                // sum to zero, each of n repartos gets 100/n rounded to two decimals.
                decimal porcentaje = baseLinea != 0
                    ? Math.Round(r.Importe / baseLinea * 100M, 2, MidpointRounding.AwayFromZero)
                    : Math.Round(100M / repartos.Count, 2, MidpointRounding.AwayFromZero);
                int idAnalitica = ra.IdOdoo.Value;
                // Repartos on the same analytic account add their percentages into one entry,
                // since the distribution holds a single value per account.
                int pos = acumulado.FindIndex(x => x.Key == idAnalitica);
                if (pos >= 0) acumulado[pos] = new KeyValuePair<int, decimal>(idAnalitica, acumulado[pos].Value + porcentaje);
                else acumulado.Add(new KeyValuePair<int, decimal>(idAnalitica, porcentaje));
            }

            // Gaps of up to one point come from rounding and go to the last account. Example:
            // three repartos of 33.333 on base 100 give 33.33 each, sum 99.99, so the last becomes
            // 33.34.
            decimal suma = acumulado.Sum(x => x.Value);
            decimal diferencia = 100M - suma;
            // Example: base 100 with repartos of 60 and 30 sums 90 %, a gap of 10 points, and the
            // document is rejected.
            if (Math.Abs(diferencia) > 1M)
            {
                res.Error = "los repartos no cuadran con la base de la línea: suman " + suma.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture)
                    + " % sobre una base de " + baseLinea.ToString("0.00", System.Globalization.CultureInfo.CurrentCulture) + ". Revise el reparto del documento.";
                return res;
            }
            if (diferencia != 0)
            {
                KeyValuePair<int, decimal> ultimo = acumulado[acumulado.Count - 1];
                acumulado[acumulado.Count - 1] = new KeyValuePair<int, decimal>(ultimo.Key, ultimo.Value + diferencia);
            }

            // Keys are the analytic account ids written as invariant-culture strings.
            res.Valores = acumulado.ToDictionary(x => x.Key.ToString(System.Globalization.CultureInfo.InvariantCulture), x => x.Value);
            return res;
        }

        /// <summary>
        /// Outcome of one document or entry: Ok decides success, Creada counts a new move, EnOdoo
        /// decides whether it receives the integration date, SinRegistrar marks a move left in
        /// draft because posting failed, and ResumenMaestros lists the master records created.
        /// </summary>
        private class ResultadoFactura
        {
            public string Texto;
            public bool Ok;
            public bool Creada;
            public bool EnOdoo;
            public bool SinRegistrar;
            public string ResumenMaestros;
        }

        /// <summary>
        /// Valores null with Error null means no distribution; a non-null Error rejects the whole
        /// document or entry.
        /// </summary>
        private class DistribucionAnalitica
        {
            public Dictionary<string, decimal> Valores;
            public string Error;
            public int AnaliticosCreados;
        }

        /// <summary>
        /// Common shape of a document or entry reparto: its code and amount.
        /// </summary>
        private class RepartoLinea
        {
            public short Codigo;
            public decimal Importe;
        }
    }
}
