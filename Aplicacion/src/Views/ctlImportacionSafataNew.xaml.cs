/*
 * Collects the settings for importing safatas (number range, dates, series, section, company,
 * liquidation type and cooperative code), validates them and passes them as one DTO to
 * Presenter.ImportData. Progress and completion come back through SetProgressValue and Finish:
 * Finish re-enables the Importar button and shows the presenter's result as a coloured summary, a
 * full on-screen list and a message popup. The last-used values are saved to the per-PC parameters
 * before each import and restored by IniciaDatos. Those parameters must be loaded first, which the
 * constructor ensures. The series and section combos get their item lists only when they take
 * focus.
 */
using Aplicacion.Controls;
using Aplicacion.Interfaces;
using Aplicacion.Model;
using BelteFen;
using MilaRo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Globales;
using Infragistics.Controls.Editors;
using Aplicacion.Presenters;
using Mapster;
using Infragistics.Controls.Editors.Primitives;
using System.Windows.Media;

namespace Aplicacion.Views
{
    public partial class ctlImportacionSafataNew : UserControl, IImportacionesIncidencias
    {
        /// <summary>
        /// Caps how many not-imported safatas are listed in the popup; the on-screen list is never
        /// cut. With 35 not imported, the popup lists 20 and adds "... y 15 más".
        /// </summary>
        const int MAX_NO_IMPORTADAS_AVISO = 20;

        /// <summary>
        /// Assigning a name also tells ESTADO that the state changed.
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
        private string _menuName;
        /// <summary>
        /// Sets MenuName first, so ESTADO is notified of the change before it applies security for
        /// the same menu.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Creates a presenter lazily only if the field is null; the constructor normally creates
        /// one already.
        /// </summary>
        private ImportacionSafataNewPresenter Presenter
        {
            get { return _Presenter ?? (_Presenter = new ImportacionSafataNewPresenter(this)); }
        }
        private ImportacionSafataNewPresenter _Presenter;
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        public ctlImportacionSafataNew()
        {
            // Loads the per-PC parameters only if no one has loaded them yet, using the same key
            // and database that guardarDatosRegistro saves with. getDatosRegistro and
            // guardarDatosRegistro dereference this object, so this must happen first.
            if (OAS.ParametrosGeneralesPorPC == null) OAS.ParametrosGeneralesPorPC = Globales.ParametrosPorPCGenerator.GetParametrosFromRegistry("Solrelor", OAS.BaseDatos);
            _Presenter = new ImportacionSafataNewPresenter(this);
            InitializeComponent();
        }
        
        /// <summary>
        /// The standard toolbar commands do nothing here; the screen acts only through the Importar
        /// button.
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

        public void IniciaDatos()
        {
            // Configures the toolbar, then fills the inputs with the values saved by the previous
            // import.
            MyAppCommands.ConfiguraBarraHerramientas(this);
            getDatosRegistro();
        }

        public void ControlActivado()
        {
            // Passes false for all six main toolbar buttons while this control is active.
            OAS.BotonesBarraPrincipal(false, false, false, false, false, false);
        }

        public void OnClose()
        {
        }

        public void SetProgressValue(long valor, string toString)
        {
            PBProgreso.Value = valor;
            PBText.Content = toString;
        }

        /// <summary>
        /// Re-enables the Importar button first, then shows the presenter's result and general
        /// errors. MuestraResultado replaces either one with an empty value if it is null.
        /// </summary>
        public void Finish()
        {
            stopProgressBar();
            MuestraResultado(Presenter.GetResultadoImportacion(),
                             Presenter.GetErrorsImportacion());
        }

        /// <summary>
        /// Nothing is imported unless validation passes; otherwise every collected error is shown
        /// together. On success, the previous summary and detail are hidden, the settings are
        /// saved, the button is disabled and the import starts.
        /// </summary>
        private void btnImportar_Click(object sender, RoutedEventArgs e)
        {
            LiteralList literal = validateDatos();

            if (!literal.HasErrors())
            {
                brdResumen.Visibility = Visibility.Collapsed;
                txtErrors.Text = string.Empty;

                // Invalid safata numbers become 0, because the range itself is not validated. The
                // date conversion and GetValueOrDefault on the liquidation type rely on the checks
                // in validateDatos.
                var dto = new ImportacionSafataNewDatos
                {
                    SafataDesde = getSafataDesde(),
                    SafataHasta = getSafataHasta(),
                    FechaDesde = txtFechaDesde.Value.ToDateTime(),
                    FechaHasta = txtFechaHasta.Value.ToDateTime(),
                    Sobreescribir = chkSobreescribir.IsChecked.GetValueOrDefault(false),
                    SerieSafata = getSerieSafata(),
                    SerieAlbaran = getSerie(),
                    Seccion = getSeccion(),
                    Fk_empresa = getEmpresa(),
                    Tipo_liq = getTipoLiquidacion().GetValueOrDefault(),
                    CodigoCooperativa = ucPersona.PersonaCodigo
                };

                // Saved before the import runs, so the settings persist even if the import later
                // fails.
                guardarDatosRegistro(dto);
                startProgressBar();

                Presenter.ImportData(dto);
            }
            else
                MyAppCommands.ShowAllMessages(literal);
        }

        /// <summary>
        /// Checks every field and collects all errors, instead of stopping at the first. The safata
        /// number boxes and the cooperative code are not checked.
        /// </summary>
        private LiteralList validateDatos()
        {
            LiteralList literal = new LiteralList();

            if (cboSeriesSafata.SelectedItem == null || !(cboSeriesSafata.SelectedItem is Series_safataDto))
                literal.AddError("Indique una serie safatas");

            if (!Funciones.IsDate(txtFechaDesde.Value))
                literal.AddError("Indique una fecha inicio de las safatas");

            if (!Funciones.IsDate(txtFechaHasta.Value))
                literal.AddError("Indique una fecha fin de las safatas");

            if (cboSerieAlbaranes.SelectedItem == null || !(cboSerieAlbaranes.SelectedItem is Series_albaranes_liqDto selSerie))
                literal.AddError("Indique una serie para los albaranes a generar");

            if (cboSeccion.SelectedItem == null || !(cboSeccion.SelectedItem is SeccionesDto))
                literal.AddError("Indique una sección para los albaranes a generar");

            int? fkEmpresa = getEmpresa();
            if (!fkEmpresa.HasValue)
                literal.AddError("Indique la empresa de los albaranes a generar");
            else
            {
                // A series with a usual company forces that company. If the series has company 3
                // and company 5 is selected, the error names company 3.
                int? empresaSerie = (cboSerieAlbaranes.SelectedItem as Series_albaranes_liqDto)?.Empresa_habitual;
                if (empresaSerie.HasValue && empresaSerie.Value != fkEmpresa.Value)
                    literal.AddError($"La serie de albaranes tiene la empresa {empresaSerie} obligada");
            }

            if (!getTipoLiquidacion().HasValue)
                literal.AddError("Indique el tipo de liquidación de los albaranes a generar");

            return literal;
        }

        private int? getEmpresa()
        {
            return (cboEmpresa.SelectedItem as EmpresasDto)?.Codigo;
        }

        private short? getTipoLiquidacion()
        {
            return (cboTipoLiquidacion.SelectedItem as ColCombo)?.shortCodigo;
        }

        private string getSerie()
        {
            if (!(cboSerieAlbaranes.SelectedItem is Series_albaranes_liqDto selSerie))
                return string.Empty;

            return selSerie.Serie;
        }

        private string getSerieSafata()
        {
            if (!(cboSeriesSafata.SelectedItem is Series_safataDto selSerie))
                return string.Empty;

            return selSerie.Serie;
        }

        /// <summary>
        /// int.MinValue marks "no section". validateDatos rejects that case, so it never reaches an
        /// import.
        /// </summary>
        private int getSeccion()
        {
            if (!(cboSeccion.SelectedItem is SeccionesDto selSeccion))
                return int.MinValue;

            return selSeccion.Codigo;
        }

        private short getSafataDesde()
        {
            short safataDesde = new short();

            // Returns 0 for empty text, for non-numeric text and for numbers outside the short
            // range, such as "40000".
            return short.TryParse(txtDesdeNumeroSafata.Text, out safataDesde) ? safataDesde : (short)0;
        }

        private short getSafataHasta()
        {
            short safataHasta = new short();

            return short.TryParse(txtHastaNumeroSafata.Text, out safataHasta)
                ? safataHasta : (short)0;
        }

        private static System.Windows.Media.SolidColorBrush Pincel(byte r, byte g, byte b)
        {
            return new System.Windows.Media.SolidColorBrush(
                System.Windows.Media.Color.FromRgb(r, g, b));
        }

        /// <summary>
        /// A result counts as a problem when any safata was not imported or any general error
        /// exists. That one flag picks the colours, the headline and the kind of popup.
        /// </summary>
        private void MuestraResultado(ImportacionSafataNewResultado resultado, List<string> erroresGenerales)
        {
            resultado = resultado ?? new ImportacionSafataNewResultado();
            erroresGenerales = erroresGenerales ?? new List<string>();

            int noImportadas = resultado.NoImportadas.Count;
            bool huboProblemas = noImportadas > 0 || erroresGenerales.Count > 0;

            string titular = $"Safatas encontradas: {resultado.Total}   ·   " +
                             $"Albaranes creados: {resultado.Creados}   ·   " +
                             $"Actualizados: {resultado.Actualizados}   ·   " +
                             $"Ya importadas: {resultado.YaImportadas.Count}   ·   " +
                             $"NO IMPORTADAS: {noImportadas}";

            // General errors take priority over the not-imported warning in the headline; both
            // cases keep the counts line below.
            if (erroresGenerales.Count > 0)
                titular = "LA IMPORTACIÓN SE HA INTERRUMPIDO." + Environment.NewLine + titular;
            else if (noImportadas > 0)
                titular = $"ATENCIÓN: {noImportadas} SAFATAS NO SE HAN IMPORTADO Y SIGUEN PENDIENTES." +
                          Environment.NewLine + titular;

            txtResumen.Text = titular;
            // Uses one palette for the text, background and border when there were problems, and
            // another otherwise.
            txtResumen.Foreground = huboProblemas ? Pincel(139, 0, 0) : Pincel(21, 87, 36);
            brdResumen.Background = huboProblemas ? Pincel(248, 215, 218) : Pincel(212, 237, 218);
            brdResumen.BorderBrush = huboProblemas ? Pincel(192, 0, 0) : Pincel(40, 167, 69);
            brdResumen.Visibility = Visibility.Visible;

            // Detalle completo en pantalla
            List<string> filas = new List<string>();

            // The on-screen detail lists, in order: process errors, not-imported safatas, already
            // imported safatas and imported safatas. A blank line separates each non-empty group.
            if (erroresGenerales.Count > 0)
            {
                filas.Add("ERRORES DEL PROCESO:");
                filas.AddRange(erroresGenerales);
                filas.Add(string.Empty);
            }

            if (noImportadas > 0)
            {
                filas.Add($"SAFATAS NO IMPORTADAS ({noImportadas}). Siguen pendientes: corrija el motivo y vuelva a importarlas.");
                filas.AddRange(resultado.NoImportadas);
                filas.Add(string.Empty);
            }

            if (resultado.YaImportadas.Count > 0)
            {
                filas.Add($"Ya importadas, no se han modificado porque no se ha marcado Sobreescribir ({resultado.YaImportadas.Count}):");
                filas.AddRange(resultado.YaImportadas);
                filas.Add(string.Empty);
            }

            if (resultado.Importadas.Count > 0)
            {
                filas.Add($"Importadas ({resultado.Importadas.Count}):");
                filas.AddRange(resultado.Importadas);
            }

            txtErrors.Text = string.Join(Environment.NewLine, filas);

            // If there were problems, the popup shows all general errors plus at most
            // MAX_NO_IMPORTADAS_AVISO not-imported lines. Otherwise it shows one success message
            // with the counts.
            if (huboProblemas)
            {
                List<string> avisos = new List<string>();
                avisos.AddRange(erroresGenerales);

                if (noImportadas > 0)
                {
                    avisos.Add($"ATENCIÓN: {noImportadas} de {resultado.Total} safatas NO se han importado y siguen pendientes. No se ha modificado nada de ellas.");
                    avisos.AddRange(resultado.NoImportadas.Take(MAX_NO_IMPORTADAS_AVISO));

                    if (noImportadas > MAX_NO_IMPORTADAS_AVISO)
                        avisos.Add($"... y {noImportadas - MAX_NO_IMPORTADAS_AVISO} más. La lista completa está en la pantalla.");
                }

                MyAppCommands.ShowAllMessages(avisos);
            }
            else
            {
                LiteralList li = new LiteralList();
                li.AddInfomrationList(new List<string>
                {
                    $"Importación finalizada correctamente. Albaranes creados: {resultado.Creados}, actualizados: {resultado.Actualizados}, ya importadas: {resultado.YaImportadas.Count}."
                });
                MyAppCommands.ShowAllMessages(li);
            }
        }

        /// <summary>
        /// Disabling the button prevents a second import from starting until Finish calls
        /// stopProgressBar.
        /// </summary>
        private void startProgressBar()
        {
            PBText.Content = "Importando...";
            PBProgreso.Value = 0;
            btnImportar.IsEnabled = false;
        }

        /// <summary>
        /// Stores each value as text, which getDatosRegistro parses back. The safata series, number
        /// range, Sobreescribir and cooperative code are not stored. A null company is stored as
        /// null.
        /// </summary>
        private void guardarDatosRegistro(ImportacionSafataNewDatos dto)
        {
            OAS.ParametrosGeneralesPorPC.Import_safata_fecha_desde = dto.FechaDesde.ToString();
            OAS.ParametrosGeneralesPorPC.Import_safata_fecha_hasta = dto.FechaHasta.ToString();
            OAS.ParametrosGeneralesPorPC.Import_safata_seccion = dto.Seccion.ToString();
            OAS.ParametrosGeneralesPorPC.Import_safata_serie_albaranes = dto.SerieAlbaran;
            OAS.ParametrosGeneralesPorPC.Import_safata_empresa = dto.Fk_empresa?.ToString();
            OAS.ParametrosGeneralesPorPC.Import_safata_tipo_liq = dto.Tipo_liq.ToString();

            ParametrosPorPCGenerator.GuardarParametrosPorPc(OAS.ParametrosGeneralesPorPC, "Solrelor", OAS.BaseDatos);
        }

        /// <summary>
        /// A value that fails to parse leaves its input unchanged. A value that parses but matches
        /// no item sets the selection to null.
        /// </summary>
        private void getDatosRegistro()
        {
            if (int.TryParse(OAS.ParametrosGeneralesPorPC.Import_safata_empresa, out int intEmpresa))
                cboEmpresa.SelectedItem = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == intEmpresa);

            // The series is matched by its text, with no parsing. AplicaEmpresaSerie then runs, so
            // a series' usual company overrides the saved company.
            cboSerieAlbaranes.SelectedItem = OAS.colSeriesAlbLiq.FirstOrDefault(x => x.Serie == OAS.ParametrosGeneralesPorPC.Import_safata_serie_albaranes);
            AplicaEmpresaSerie();

            if (int.TryParse(OAS.ParametrosGeneralesPorPC.Import_safata_seccion, out int intSeccion))
                cboSeccion.SelectedItem = OAS.colSecciones.FirstOrDefault(x => x.Codigo == intSeccion);

            if (short.TryParse(OAS.ParametrosGeneralesPorPC.Import_safata_tipo_liq, out short tipoLiq))
                cboTipoLiquidacion.SelectedItem = Globales.EnumColecciones.colTiposLiquidacion.FirstOrDefault(x => x.shortCodigo == tipoLiq);

            if (DateTime.TryParse(OAS.ParametrosGeneralesPorPC.Import_safata_fecha_desde, out DateTime datDesde))
                txtFechaDesde.Value = datDesde;

            if (DateTime.TryParse(OAS.ParametrosGeneralesPorPC.Import_safata_fecha_hasta, out DateTime datHasta))
                txtFechaHasta.Value = datHasta;
        }

        private void stopProgressBar()
        {
            btnImportar.IsEnabled = true;
        }

        /// <summary>
        /// The section list is bound only when the combo takes focus.
        /// </summary>
        private void cboSeccion_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSeccion.ItemsSource = OAS.colSecciones;
        }

        private void cboSerieAlbaranes_GotFocus(object sender, RoutedEventArgs e)
        {
            cboSerieAlbaranes.ItemsSource = OAS.colSeriesAlbLiq;
        }

        private void cboSerieAlbaranes_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            AplicaEmpresaSerie();
        }

        /// <summary>
        /// A series with a usual company selects that company and locks the company combo; any
        /// other series unlocks it. If that company is not in colEmpresas, the selection becomes
        /// null while the combo stays locked, and validateDatos then reports the missing company.
        /// </summary>
        private void AplicaEmpresaSerie()
        {
            int? empresaSerie = (cboSerieAlbaranes.SelectedItem as Series_albaranes_liqDto)?.Empresa_habitual;

            if (empresaSerie.HasValue)
                cboEmpresa.SelectedItem = OAS.colEmpresas.FirstOrDefault(x => x.Codigo == empresaSerie.Value);

            cboEmpresa.IsEnabled = !empresaSerie.HasValue;
        }

        private void CboSeriesSafata_GotFocus(object sender, RoutedEventArgs e)
        {
            // The safata series list is bound only on focus, as with the other combos.
            cboSeriesSafata.ItemsSource = OAS.colSeriesSafata;
        }

    }
}
