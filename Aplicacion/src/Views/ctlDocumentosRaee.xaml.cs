/*
 * A WPF user control for searching, creating, editing, deleting and printing RAEE documents, each
 * made of a header and a list of lines by product group. IniciaDatos fills the combo sources and
 * date filters and starts a blank document. The IFormDatos commands then move between the query
 * tab (index 0), whose xamDataGrid1 lists headers from Busqueda, and the edit tab (index 1), which
 * is bound to _DatoActivo. Every assignment to _DatoActivo is followed by setDataContext so the
 * form and the line grid rebind, and _esNuevo tells save, delete and print whether the document is
 * stored yet. Lines can be typed by hand or rebuilt from a related sales invoice through
 * CargarLineasDesdeDocRelacionado. The usual series and destination are kept as per-machine
 * settings and preloaded into each new document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using BelteFen;
using Aplicacion;
using Aplicacion.Interfaces;
using Aplicacion.Views;
using Aplicacion.Views.Impresion;
using Globales;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlDocumentosRaee.xaml
    /// </summary>
    public partial class ctlDocumentosRaee : UserControl, IFormDatos
    {
        private string _menuName;

        public string MenuName
        {
            get { return _menuName; }
            // Every change of the menu name notifies the state object through EstadoCambiado.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        /// <summary>
        /// MenuName is set first, which already raises EstadoCambiado, and the same menu name is
        /// then handed to ESTADO.AplicaSeguridad.
        /// </summary>
        public void AplicaSeguridad(string menuName)
        {
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        /// <summary>
        /// Settings section that NuevoDato reads the "Serie" and "PersonaDestino" values from, and
        /// that btnGuardarSerie_Click and btnGuardarDestino_Click write to.
        /// </summary>
        private const string REGISTRY_SECTION = "DocumentosRaee";
        /// <summary>
        /// Maintenance state shared by all commands; its Flag moves between CONSULTA, NUEVO and
        /// EDITANDO, and both series selection handlers do nothing while it is EDITANDO.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento(true, true, false, true, true, true, false);
        /// <summary>
        /// Document shown on the edit tab: grdCampos is bound to it and gridLineas to its Lineas
        /// list.
        /// </summary>
        private Documentos_raeeDto _DatoActivo;
        /// <summary>
        /// True while _DatoActivo is still unsaved; NuevoDato sets it, and loading a document or a
        /// successful save clears it.
        /// </summary>
        private bool _esNuevo;
        /// <summary>
        /// Rows of the last search, kept so BorrarDato can drop the deleted row from the grid
        /// without running the query again.
        /// </summary>
        private List<DocumentosRaeeConsultaDto> _colConsulta = new List<DocumentosRaeeConsultaDto>();

        public ctlDocumentosRaee()
        {
            ESTADO.EsMantenimientoSimple = true;
            InitializeComponent();
        }

        public void IniciaDatos()
        {
            // Providers are loaded before NuevoDato, so the combos already hold their items when
            // the blank document is bound; the date filter then covers the last month up to today.
            CargarProviders();
            dteFechaDesde.Value = DateTime.Today.AddMonths(-1);
            dteFechaHasta.Value = DateTime.Today;
            NuevoDato();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            BB.txtFiltro.Focus();
        }

        private void CargarProviders()
        {
            // Grupos de producto permitidos: clases marcadas como activas para RAEE
            List<string> clasesRaee = OAS.ColClasesGruposArticulos
                .Where(c => c.Activar_para_raee)
                .Select(c => c.Codigo)
                .ToList();
            // A group qualifies only if it has a class and that class code is among the
            // RAEE-enabled classes; groups with a null Fk_clase are left out.
            List<Articulos_gruposDto> grupos = OAS.ColArticulosGrupos
                .Where(g => g.Fk_clase != null && clasesRaee.Contains(g.Fk_clase))
                .OrderBy(g => g.Descripcion)
                .ToList();
            ((ComboBoxItemsProvider)this.Resources["provGruposRaee"]).ItemsSource = grupos;

            ComboBoxItemsProvider provReciclarReutilizar = (ComboBoxItemsProvider)this.Resources["provReciclarReutilizar"];
            // The stored values are bytes, 1 for recycle and 2 for reuse; new lines get the
            // default value 1.
            provReciclarReutilizar.Items.Add(new ComboBoxDataItem((byte)1, "Reciclar"));
            provReciclarReutilizar.Items.Add(new ComboBoxDataItem((byte)2, "Reutilizar"));

            // Series de facturación de venta con tipo de documento (lo guarda en cabecera del documento)
            List<SerieFacturaItem> seriesFact = OAS.colSeriesFacturasVentaActivas
                .Select(s => new SerieFacturaItem { Serie = s.Serie, Descripcion = s.Descripcion, Tipo = "FV", TipoDescripcion = "Factura" })
                .Concat(OAS.colSeriesFactVentaSimplActivas
                    .Select(s => new SerieFacturaItem { Serie = s.Serie, Descripcion = s.Descripcion, Tipo = "FS", TipoDescripcion = "F. simplificada" }))
                .OrderBy(s => s.Serie).ThenBy(s => s.Tipo)
                .ToList();
            // Both lists are tagged with their type, FV or FS, and sorted by series and then type,
            // so a series code found in both lists shows up twice, FS before FV. The selected type
            // is later copied into Serie_tipo_doc by cboSerieFactura_SelectionChanged.
            cboSerieFactura.ItemsSource = seriesFact;
        }

        #region IFormDatos

        public void Guardar(object sender, ExecutedRoutedEventArgs e)
        {
            GuardarDato();
        }

        public void Cancelar(object sender, ExecutedRoutedEventArgs e)
        {
            // Edits are discarded by replacing the document with a new blank one rather than by
            // reloading it.
            NuevoDato();
            TabGeneral.SelectedIndex = 0;
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
        }

        public void Nuevo(object sender, ExecutedRoutedEventArgs e)
        {
            // The blank document is bound before the tab and state change, and EnfocarNuevo runs
            // last because it reads the defaults that NuevoDato filled in.
            NuevoDato();
            TabGeneral.SelectedIndex = 1;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            EnfocarNuevo();
        }

        public void Duplicar(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void Editar(object sender, ExecutedRoutedEventArgs e)
        {
            // Only a real data row of the grid can be edited; when the active record is not one,
            // the toolbar edit button is disabled instead.
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var fila = ((DataRecord)xamDataGrid1.ActiveRecord).DataItem as DocumentosRaeeConsultaDto;
                if (fila != null)
                {
                    EditarObjeto(fila.Serie, fila.Numero);
                    return;
                }
            }
            else
            {
                OASView.principal.btnEditar.IsEnabled = false;
            }
        }

        public void Borrar(object sender, ExecutedRoutedEventArgs e)
        {
            BorrarDato();
        }

        public void Imprimir(object sender, ExecutedRoutedEventArgs e)
        {
            string serie = null;
            long numero = 0;
            // The document to print depends on the tab: on the edit tab only a saved document
            // counts, and on the query tab the active grid row is used.
            if (TabGeneral.SelectedIndex == 1)
            {
                if (_DatoActivo != null && !_esNuevo)
                {
                    serie = _DatoActivo.Serie;
                    numero = _DatoActivo.Numero;
                }
            }
            else if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var fila = (DocumentosRaeeConsultaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                serie = fila.Serie;
                numero = fila.Numero;
            }
            // A missing series or a zero number means nothing stored is selected, so only a notice
            // is shown.
            if (string.IsNullOrEmpty(serie) || numero == 0)
            {
                MessageBox.Show("Seleccione o cargue un documento guardado para imprimir.", "Imprimir", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            try
            {
                DocPrinter.ImprimirDocumentoRaee(serie, numero);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Imprimir", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void ExportarExcel(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ExportarXPS(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ImprimirGrid(object sender, ExecutedRoutedEventArgs e)
        {
        }

        public void ControlActivado()
        {
            ESTADO.EstadoCambiado();
        }

        public void OnClose()
        {
            // Detaches the search handler and clears both data contexts so the closed control no
            // longer holds the document.
            BB.BusquedaClick -= BB_BusquedaClick;
            grdCampos.DataContext = null;
            this.DataContext = null;
        }

        public void Busqueda()
        {
            try
            {
                // A date editor left empty gives a null bound, and the selected series come from
                // GetSeriesFiltro.
                var filtro = new DocumentosRaeeFiltroDto
                {
                    FechaInicio = (DateTime?)dteFechaDesde.Value,
                    FechaFin = (DateTime?)dteFechaHasta.Value,
                    Series = GetSeriesFiltro(),
                    FiltroTexto = BB.txtFiltro.Text
                };
                _colConsulta = OAS.Uow.DocumentosRaee.GetCabeceras(filtro);
                // The source is set to null before it is reassigned so the grid rebinds even when
                // it gets the same list instance, as in BorrarDato after a row is removed.
                xamDataGrid1.DataSource = null;
                xamDataGrid1.DataSource = _colConsulta;
                // Shows the row count, for example "12 registros".
                BB.SetValueZero(_colConsulta.Count.ToString() + " registros");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        public void ConfiguraBarraHerramientas()
        {
            MyAppCommands.ConfiguraBarraHerramientas(this);
        }

        #endregion

        #region Datos (documento)

        /// <summary>
        /// Builds a blank document dated today with an empty, non-null Lineas list, which
        /// GuardarDato, the line buttons and CargarLineasDesdeDocRelacionado all use without a null
        /// check.
        /// </summary>
        private void NuevoDato()
        {
            _DatoActivo = new Documentos_raeeDto();
            _DatoActivo.Fecha = DateTime.Today;
            _DatoActivo.Lineas = new List<Documentos_raee_lineasDto>();

            // Serie por defecto: la del equipo (registro Solrelor/DocumentosRaee/Serie)
            string seriePorEquipo = Funciones.GetSetting("Solrelor", REGISTRY_SECTION, "Serie", "");
            // The saved series is applied only if it still exists in OAS.colSeriesOtrosDoc, and
            // the next free number for it is requested; if that request throws, the series is kept
            // and Numero is left unchanged.
            if (!string.IsNullOrEmpty(seriePorEquipo) && OAS.colSeriesOtrosDoc.Any(s => s.Serie == seriePorEquipo))
            {
                _DatoActivo.Serie = seriePorEquipo;
                try { _DatoActivo.Numero = OAS.Uow.DocumentosRaee.GetNumeroLibre(seriePorEquipo); }
                catch { }
            }
            string personaPorEquipo = Funciones.GetSetting("Solrelor", REGISTRY_SECTION, "PersonaDestino", "");
            if (!string.IsNullOrEmpty(personaPorEquipo))
                _DatoActivo.Fk_persona_destino = personaPorEquipo;
            // Empresa habitual del sistema (solo si es única)
            if (OAS.colEmpresasActivas.Count() == 1)
                _DatoActivo.Fk_empresa = OAS.colEmpresasActivas.First().Codigo;

            // Set before setDataContext, so any handler fired by the rebinding already sees an
            // unsaved document.
            _esNuevo = true;
            setDataContext();
        }

        /// <summary>Lleva el foco al primer campo útil de un documento nuevo: el primero que aún falte.</summary>
        private void EnfocarNuevo()
        {
            Control destino;
            // Focus goes to the first gap: no series, then cboSerie. With a related document
            // number, as set by NuevoDesdeDocumento, it goes to the destination person if that is
            // missing, otherwise to observations. Without a company it goes to cboEmpresa;
            // otherwise to the invoice series combo.
            if (string.IsNullOrEmpty(_DatoActivo.Serie))
                destino = cboSerie;
            else if (_DatoActivo.Numero_doc_relacionado.GetValueOrDefault() != 0)
                destino = string.IsNullOrEmpty(_DatoActivo.Fk_persona_destino) ? UCPersonaDestino.lngPersona : (Control)txtObservaciones;
            else if (!_DatoActivo.Fk_empresa.HasValue)
                destino = cboEmpresa;
            else
                destino = cboSerieFactura;
            PutFocusOnControl(destino);
        }

        /// <summary>
        /// Da el foco al control indicado de forma diferida, con prioridad de entrada del
        /// dispatcher, para que se ejecute después de que la pestaña se haya mostrado y el
        /// layout esté calculado (si no, el foco cae en el primer elemento de la pantalla:
        /// la barra de búsqueda de arriba).
        /// </summary>
        private void PutFocusOnControl(Control element)
        {
            if (element == null) return;
            Dispatcher.BeginInvoke(DispatcherPriority.Input,
                new Action(() => element.Focus()));
        }

        /// <summary>Crea un documento nuevo tomando los artículos de un documento ya cargado (p.ej. una factura de venta) como líneas iniciales.</summary>
        public void NuevoDesdeDocumento(string serieTipoDoc, string serie, long numero)
        {
            // While the flag is EDITANDO, cboSerie_SelectionChanged and
            // cboSerieFactura_SelectionChanged change nothing, so the rebinding inside NuevoDato
            // cannot overwrite the number or the document type set below.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            NuevoDato();
            _DatoActivo.Serie_tipo_doc = serieTipoDoc;
            _DatoActivo.Serie_doc_relacionado = serie;
            _DatoActivo.Numero_doc_relacionado = numero;
            // Binds again so the form shows the related-document fields that were set after
            // NuevoDato had already bound the document.
            setDataContext();
            // Actualización directa del control: el trigger de propagación del combo no
            // pasa de forma fiable cuando el objetivo aún no es visible.
            txtSerieTipoDoc.Text = serieTipoDoc;
            TabGeneral.SelectedIndex = 1;
            ESTADO.CambiaAEstado(EnumFlagsEstadoMantenimiento.NUEVO);
            // Passing false loads the invoice lines without asking; the document was just created,
            // so there is nothing to replace.
            CargarLineasDesdeDocRelacionado(false);
            EnfocarNuevo();
        }

        private void setDataContext()
        {
            // Setting the context to null first forces every binding to refresh, even when the
            // same object is assigned again.
            grdCampos.DataContext = null;
            grdCampos.DataContext = _DatoActivo;
            RefreshGridLineas();
        }

        private void RefreshGridLineas()
        {
            // The line list is changed in place by add, delete and load, so the grid source is
            // reset to show the changes; a null document leaves the grid empty.
            gridLineas.DataSource = null;
            gridLineas.DataSource = _DatoActivo?.Lineas;
        }

        private void GuardarDato()
        {
            // The checks run in a fixed order (series, company, destination, then every line has a
            // group); the first one that fails shows its message and nothing is saved.
            if (_DatoActivo == null) return;
            if (string.IsNullOrEmpty(_DatoActivo.Serie))
            {
                MessageBox.Show("Indique una serie.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (!_DatoActivo.Fk_empresa.HasValue)
            {
                MessageBox.Show("Indique la empresa.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
                PutFocusOnControl(cboEmpresa);
                return;
            }
            if (string.IsNullOrEmpty(_DatoActivo.Fk_persona_destino))
            {
                MessageBox.Show("Indique el destino RAEE.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
                PutFocusOnControl(UCPersonaDestino.lngPersona);
                return;
            }
            // A group of null or 0 counts as missing, so lines added for articles without a group
            // block saving until a group is assigned.
            if (_DatoActivo.Lineas.Any(l => (l.Fk_grupo_articulo ?? 0) == 0))
            {
                MessageBox.Show("Hay líneas sin grupo de producto. Asigne el grupo o elimine la línea.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // _esNuevo is passed along with the document; the result carries Estado, Mensaje and,
            // when present, the stored document in Doc.
            DocumentosRaeeResultDto res = OAS.Uow.DocumentosRaee.Save(_DatoActivo, _esNuevo);
            if (res.Estado)
            {
                MessageBox.Show(res.Mensaje, "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
                if (res.Doc != null)
                {
                    // The form switches to the document returned by the save, which is now treated
                    // as stored.
                    _DatoActivo = res.Doc;
                    _esNuevo = false;
                    setDataContext();
                }
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                // Imprimir automáticamente
                if (res.Doc != null)
                {
                    try
                    {
                        DocPrinter.ImprimirDocumentoRaee(res.Doc.Serie, res.Doc.Numero);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("El documento se ha guardado correctamente pero no se puede imprimir: " + ex.Message, "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            else
            {
                MessageBox.Show(res.Mensaje, "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void BorrarDato()
        {
            // The loaded document is the default target, but on the query tab an active grid data
            // row takes priority.
            string serie = _DatoActivo?.Serie;
            long numero = _DatoActivo?.Numero ?? 0;
            if (TabGeneral.SelectedIndex == 0 && OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                var fila = (DocumentosRaeeConsultaDto)((DataRecord)xamDataGrid1.ActiveRecord).DataItem;
                serie = fila.Serie;
                numero = fila.Numero;
            }
            // Returns silently when there is no series, when the number is 0, or when the edit tab
            // shows an unsaved new document.
            if (string.IsNullOrEmpty(serie) || numero == 0 || (_esNuevo && TabGeneral.SelectedIndex == 1))
                return;

            var resp = MessageBox.Show(string.Format("Está seguro de eliminar el documento RAEE {0} - {1}", serie, numero), "Borrar", MessageBoxButton.YesNo);
            if (resp == MessageBoxResult.Yes)
            {
                var res = OAS.Uow.DocumentosRaee.Delete(serie, numero);
                if (!res.Estado)
                {
                    MessageBox.Show(res.Mensaje, "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Error);
                    return;
                }
                // After a successful delete the form starts a blank document on the query tab.
                NuevoDato();
                TabGeneral.SelectedIndex = 0;
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
                // The deleted row is removed from the cached list instead of running the query
                // again; if it is not in the last results, the grid is left as it is.
                var encontrado = _colConsulta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                if (encontrado != null)
                {
                    _colConsulta.Remove(encontrado);
                    xamDataGrid1.DataSource = null;
                    xamDataGrid1.DataSource = _colConsulta;
                    BB.SetValueZero(_colConsulta.Count.ToString() + " registros");
                }
            }
        }

        private void EditarObjeto(string serie, long numero)
        {
            // EDITANDO is held while the document loads and binds, so the series handlers do not
            // replace the loaded number; the flag returns to CONSULTA whether or not the document
            // was found.
            ESTADO.Flag = EnumFlagsEstadoMantenimiento.EDITANDO;
            var dto = OAS.Uow.DocumentosRaee.GetBySerieNumero(serie, numero);
            if (dto != null)
            {
                _DatoActivo = dto;
                _esNuevo = false;
                setDataContext();
                TabGeneral.SelectedIndex = 1;
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            }
            else
            {
                ESTADO.Flag = EnumFlagsEstadoMantenimiento.CONSULTA;
            }
        }

        private void BB_BusquedaClick(object sender, EventArgs e)
        {
            Busqueda();
        }

        /// <summary>
        /// Collects the codes of the selected series items; with nothing selected the list is
        /// empty.
        /// </summary>
        private List<string> GetSeriesFiltro()
        {
            var series = new List<string>();
            foreach (var item in cboSerieFiltro.SelectedItems)
            {
                if (item is Series_otros_documentosDto s) series.Add(s.Serie);
            }
            return series;
        }

        private void btnImprimirListado_Click(object sender, RoutedEventArgs e)
        {
            DateTime fechaDesde, fechaHasta;
            // Both dates must hold a DateTime; otherwise a message is shown, the empty field gets
            // focus and nothing is printed.
            if (dteFechaDesde.Value is DateTime fd) fechaDesde = fd;
            else { MessageBox.Show("Fecha de inicio incorrecta.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information); dteFechaDesde.Focus(); return; }
            if (dteFechaHasta.Value is DateTime fh) fechaHasta = fh;
            else { MessageBox.Show("Fecha fin incorrecta.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information); dteFechaHasta.Focus(); return; }
            try
            {
                // A false result means no document matched the series and dates.
                if (!DocPrinter.ImprimirListadoDocumentosRaee(GetSeriesFiltro(), fechaDesde, fechaHasta))
                    MessageBox.Show("No hay documentos RAEE para imprimir con los filtros indicados.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se puede imprimir el listado: " + ex.Message, "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void xamDataGrid1_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The edit command is enabled only while the active record is a data row.
            ESTADO.PuedeEditar(OAS.EsDataRecord(xamDataGrid1.ActiveRecord));
        }

        private void xamDataGrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (OAS.EsDataRecord(xamDataGrid1.ActiveRecord))
            {
                // Marks the event handled and calls Editar with null arguments, which Editar does
                // not read.
                e.Handled = true;
                Editar(sender, null);
            }
        }

        private void cboSerie_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var serie = cboSerie.SelectedItem as Series_otros_documentosDto;
            // Only an unsaved document outside EDITANDO takes the series' next free number. The
            // number is also written straight into lngNumero, because the Numero change is not
            // otherwise pushed to the form.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.EDITANDO && _esNuevo && serie != null && _DatoActivo != null)
            {
                try
                {
                    _DatoActivo.Serie = serie.Serie;
                    _DatoActivo.Numero = OAS.Uow.DocumentosRaee.GetNumeroLibre(serie.Serie);
                    lngNumero.Value = _DatoActivo.Numero;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
        }

        private void cboSerieFactura_SelectionChanged(object sender, Infragistics.Controls.Editors.SelectionChangedEventArgs e)
        {
            var serie = cboSerieFactura.SelectedItem as SerieFacturaItem;
            // Not limited to new documents: choosing an invoice series also changes the type of a
            // loaded document, and the text box is set directly, as in NuevoDesdeDocumento.
            if (ESTADO.Flag != EnumFlagsEstadoMantenimiento.EDITANDO && serie != null && _DatoActivo != null)
            {
                _DatoActivo.Serie_tipo_doc = serie.Tipo;
                txtSerieTipoDoc.Text = serie.Tipo;
            }
        }

        private void btnGuardarSerie_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Serie))
            {
                // Stores the current series as this machine's default, which NuevoDato then
                // preselects if the series still exists.
                Funciones.SaveSetting("Solrelor", REGISTRY_SECTION, "Serie", _DatoActivo.Serie);
                MessageBox.Show("Serie '" + _DatoActivo.Serie + "' guardada como habitual de este equipo.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                MessageBox.Show("Serie incorrecta.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void btnGuardarDestino_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo != null && !string.IsNullOrEmpty(_DatoActivo.Fk_persona_destino))
            {
                // Stores the destination as this machine's default, which NuevoDato copies into
                // every new document.
                Funciones.SaveSetting("Solrelor", REGISTRY_SECTION, "PersonaDestino", _DatoActivo.Fk_persona_destino);
                MessageBox.Show("Destino '" + _DatoActivo.Fk_persona_destino + "' guardado como habitual de este equipo.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                MessageBox.Show("Destino incorrecto.", "Documentos RAEE", MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        private void btnAddLinea_Click(object sender, RoutedEventArgs e)
        {
            const int unidadesPredial = 1;
            if (_DatoActivo == null) return;
            _DatoActivo.Lineas.Add(new Documentos_raee_lineasDto
            {
                Linea = _DatoActivo.Lineas.Count == 0 ? 1 : _DatoActivo.Lineas.Max(x => x.Linea) + 1,
                Unidades = unidadesPredial,
                Reciclar_reutilizar = 1
            });
            RefreshGridLineas();
        }

        private void btnDelLinea_Click(object sender, RoutedEventArgs e)
        {
            if (_DatoActivo == null) return;
            if (OAS.EsDataRecord(gridLineas.ActiveRecord))
            {
                var linea = (Documentos_raee_lineasDto)((DataRecord)gridLineas.ActiveRecord).DataItem;
                // Only the chosen line object is removed; the other lines keep their numbers, so a
                // gap may remain.
                _DatoActivo.Lineas.Remove(linea);
                RefreshGridLineas();
            }
        }

        private void btnBuscarArticulosFactura_Click(object sender, RoutedEventArgs e)
        {
            CargarLineasDesdeDocRelacionado(true);
        }

        private static string DescripcionTipoDoc(string serieTipoDoc)
        {
            switch (serieTipoDoc)
            {
                case "FV": return "la factura de venta";
                case "FS": return "la factura simplificada";
                // Any other code is shown in brackets; "XX" gives "el documento (XX)".
                default: return "el documento (" + serieTipoDoc + ")";
            }
        }

        /// <summary>
        /// Rellena las líneas del documento RAEE con los artículos agrupados por grupo de producto
        /// del documento relacionado.
        /// </summary>
        public void CargarLineasDesdeDocRelacionado(bool preguntarSustituir)
        {
            // Requires the related series, a non-zero related number and a document type; each
            // missing value stops the method with its own message before anything is fetched.
            if (_DatoActivo == null) return;
            if (string.IsNullOrEmpty(_DatoActivo.Serie_doc_relacionado) || _DatoActivo.Numero_doc_relacionado.GetValueOrDefault() == 0)
            {
                MessageBox.Show("Indique la serie y el número de la factura.", "Buscar artículos factura", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (string.IsNullOrEmpty(_DatoActivo.Serie_tipo_doc))
            {
                MessageBox.Show("Seleccione la serie de la factura en el desplegable para determinar el tipo de documento.", "Buscar artículos factura", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            try
            {
                RaeeGruposFacturaResultDto res = OAS.Uow.DocumentosRaee.GetGruposFactura(
                    _DatoActivo.Serie_tipo_doc, _DatoActivo.Serie_doc_relacionado, _DatoActivo.Numero_doc_relacionado.Value);
                // When the document does not exist under the selected type but ExisteComoTipo
                // names another type, the message tells the user which series type to select.
                if (!res.ExisteDocumento)
                {
                    string msg = "No existe " + DescripcionTipoDoc(_DatoActivo.Serie_tipo_doc) + " "
                        + string.Format("{0}/{1}.", _DatoActivo.Serie_doc_relacionado, _DatoActivo.Numero_doc_relacionado);
                    if (!string.IsNullOrEmpty(res.ExisteComoTipo))
                    {
                        msg += "\r\n\r\nSí existe como " + DescripcionTipoDoc(res.ExisteComoTipo)
                            + ": seleccione en el desplegable la serie '" + _DatoActivo.Serie_doc_relacionado
                            + "' de tipo " + res.ExisteComoTipo + ".";
                    }
                    MessageBox.Show(msg, "Buscar artículos factura", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                // A document with neither grouped nor ungrouped articles leaves the current lines
                // untouched.
                if (!res.Grupos.Any() && !res.ArticulosSinGrupo.Any())
                {
                    MessageBox.Show("El documento no tiene artículos.", "Buscar artículos factura", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                // The question is asked only when lines exist and preguntarSustituir is true;
                // answering No keeps the current lines.
                if (_DatoActivo.Lineas.Any() && preguntarSustituir &&
                    MessageBox.Show("¿Sustituir las líneas actuales por las de la factura?", "Buscar artículos factura", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    return;

                if (_DatoActivo.Lineas.Any())
                    _DatoActivo.Lineas.Clear();
                foreach (var g in res.Grupos)
                {
                    _DatoActivo.Lineas.Add(new Documentos_raee_lineasDto
                    {
                        Linea = _DatoActivo.Lineas.Count + 1,
                        Fk_grupo_articulo = g.Fk_grupo_articulo,
                        Unidades = g.Unidades,
                        Reciclar_reutilizar = 1
                    });
                }
                // Artículos sin grupo de producto de clase RAEE o sin grupo asignado: líneas a revisar.
                foreach (var a in res.ArticulosSinGrupo)
                {
                    // Ungrouped articles get a null group and their code and description as
                    // Marca_y_modelo, so GuardarDato will refuse them until a group is assigned.
                    _DatoActivo.Lineas.Add(new Documentos_raee_lineasDto
                    {
                        Linea = _DatoActivo.Lineas.Count + 1,
                        Fk_grupo_articulo = null,
                        Marca_y_modelo = (a.Articulo + " - " + a.Descripcion).Trim(),
                        Unidades = a.Unidades,
                        Reciclar_reutilizar = 1
                    });
                }
                RefreshGridLineas();
                if (res.ArticulosSinGrupo.Any())
                {
                    // Lists each ungrouped article with its units formatted as 0.##, so 3 shows as
                    // "3" and 2.5 keeps one decimal.
                    MessageBox.Show("Estos artículos no tienen grupo de producto de una clase RAEE. Se han añadido las líneas SIN grupo: asigne el grupo antes de guardar.\r\n\r\n"
                        + string.Join("\r\n", res.ArticulosSinGrupo.Select(a => string.Format("{0} - {1} ({2:0.##} uds)", a.Articulo, a.Descripcion, a.Unidades))),
                        "Buscar artículos factura", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Buscar artículos factura", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion

        /// <summary>
        /// Item type for cboSerieFactura; Tipo holds FV or FS and is copied into the document's
        /// Serie_tipo_doc.
        /// </summary>
        private class SerieFacturaItem
        {
            public string Serie { get; set; }
            public string Descripcion { get; set; }
            public string Tipo { get; set; }
            public string TipoDescripcion { get; set; }
        }
    }
}
