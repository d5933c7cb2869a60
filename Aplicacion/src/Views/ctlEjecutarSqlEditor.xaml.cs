/*
 * Hosts a SQL editor with three side panels (script catalog, user templates and database schema).
 * The panels are loaded once in the background when the control loads, then filtered locally from
 * debounced search boxes. Double-clicking a catalog script or template goes through
 * CargarScriptEnEditor, which replaces the text and records the origin that each execution sends
 * with the SQL. After typing pauses, DECLARE lines are parsed into a parameter grid, and editing a
 * value there rewrites those lines; two suppress flags keep the two directions from feeding each
 * other. F5 or the run button sends the text to the server, and each returned resultset becomes
 * its own tab after the editor tab.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using BelteFen;
using MilaRo;
using Aplicacion.Controls;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Search;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.Views
{
    /// <summary>
    /// Editor SQL al estilo SSMS (F5, plantillas con DECLARE, multi-resultset).
    /// </summary>
    public partial class ctlEjecutarSqlEditor : UserControl, IFormControl
    {
        #region Estado

        /// <summary>
        /// Receives a notification from the MenuName setter and the menu name from AplicaSeguridad;
        /// nothing else in this control reads it.
        /// </summary>
        private FlagEstadoMantenimiento ESTADO = new FlagEstadoMantenimiento();

        private string _menuName;
        public string MenuName
        {
            get { return _menuName; }
            // Every assignment notifies ESTADO, even when the new name equals the old one.
            set { _menuName = value; ESTADO.EstadoCambiado(); }
        }

        public void AplicaSeguridad(string menuName)
        {
            // MenuName is set first, so ESTADO gets the change notification before
            // ESTADO.AplicaSeguridad receives the same name.
            MenuName = menuName;
            ESTADO.AplicaSeguridad(menuName);
        }

        // Origen actual del editor (catálogo, plantilla o libre)
        private SqlScriptOrigenEnum _origenActual = SqlScriptOrigenEnum.AdHoc;
        /// <summary>
        /// Holds the catalog slug when the text came from the catalog, the template Id as text when
        /// it came from a template, and null for ad hoc text. It is sent with each execution and
        /// used to suggest a template name.
        /// </summary>
        private string _origenReferencia;                 // slug o id de plantilla
        /// <summary>
        /// Filled by the background load and updated in place by the template buttons; the search
        /// boxes filter these lists without calling the server again.
        /// </summary>
        private List<SqlScriptCatalogoDto> _catalogoCache = new List<SqlScriptCatalogoDto>();
        private List<Sql_plantillas_usuarioDto> _plantillasCache = new List<Sql_plantillas_usuarioDto>();
        /// <summary>
        /// Stays null when the schema call fails, and PintarObjetos then leaves the objects tree
        /// empty.
        /// </summary>
        private SqlSchemaDto _schemaCache;

        // Parámetros DECLARE detectados en el editor
        private readonly ObservableCollection<DeclareParametro> _declares = new ObservableCollection<DeclareParametro>();
        /// <summary>
        /// Restarted on every editor change, so AnalizarDeclares runs once, 400 ms after the last
        /// keystroke, rather than on each one.
        /// </summary>
        private readonly DispatcherTimer _timerDeclares;
        /// <summary>
        /// Set while the code itself writes txtEditor.Text, so that write does not restart the
        /// DECLARE timer and rebuild the grid that caused it.
        /// </summary>
        private bool _suppressEditorChange;
        /// <summary>
        /// Set while the grid is rebuilt, so PropertyChanged from parameters being created is not
        /// taken as a user edit that rewrites the editor.
        /// </summary>
        private bool _suppressGridChange;

        private static readonly Regex RegexDeclare = new Regex(
            @"^\s*DECLARE\s+(?<nombre>@\w+)\s+(?<tipo>\w+(?:\s*\([^)]*\))?)\s*(?:=\s*(?<valor>.+?))?\s*;",
            RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled);

        /// <summary>
        /// Each search box has its own 300 ms timer: its TextChanged handler restarts it, and the
        /// Tick repaints the matching panel with the box's current text.
        /// </summary>
        private readonly DispatcherTimer _timerBuscarCatalogo = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(300) };
        private readonly DispatcherTimer _timerBuscarPlantillas = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(300) };
        private readonly DispatcherTimer _timerBuscarObjetos = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(300) };

        #endregion

        public ctlEjecutarSqlEditor()
        {
            InitializeComponent();

            // Highlighting SQL
            var def = HighlightingManager.Instance.GetDefinition("TSQL") ?? HighlightingManager.Instance.GetDefinition("SQL");
            // Tries the TSQL definition, then SQL; if neither is registered the editor keeps plain
            // text.
            if (def != null) txtEditor.SyntaxHighlighting = def;

            // Adds AvalonEdit's built-in find panel to the editor.
            SearchPanel.Install(txtEditor);

            // F5
            txtEditor.PreviewKeyDown += (s, e) =>
            {
                // Only a bare F5 runs the script; with Ctrl, Shift or Alt held the key passes on.
                // Handled keeps the editor from processing the key as well. The click handler
                // receives null event args, which it never reads.
                if (e.Key == Key.F5 && Keyboard.Modifiers == ModifierKeys.None)
                {
                    e.Handled = true;
                    btnEjecutar_Click(s, null);
                }
            };

            // Timer de debounce para detectar DECLAREs
            _timerDeclares = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(400) };
            // The timer stops itself on Tick, so analysis runs once per pause instead of repeating
            // every 400 ms.
            _timerDeclares.Tick += (s, e) => { _timerDeclares.Stop(); AnalizarDeclares(); };
            txtEditor.TextChanged += (s, e) =>
            {
                // Writes made by code set _suppressEditorChange and skip the debounce; their
                // callers update the parameter list themselves where needed.
                if (_suppressEditorChange) return;
                _timerDeclares.Stop();
                _timerDeclares.Start();
            };

            // The grid binds directly to the observable collection, so clearing and refilling
            // _declares updates it without resetting ItemsSource.
            grdParametros.ItemsSource = _declares;

            // Buscadores con debounce
            _timerBuscarCatalogo.Tick += (s, e) => { _timerBuscarCatalogo.Stop(); PintarCatalogo(txtBuscarCatalogo.Text); };
            _timerBuscarPlantillas.Tick += (s, e) => { _timerBuscarPlantillas.Stop(); PintarPlantillas(txtBuscarPlantillas.Text); };
            _timerBuscarObjetos.Tick += (s, e) => { _timerBuscarObjetos.Stop(); PintarObjetos(txtBuscarObjetos.Text); };

            // Texto inicial
            txtEditor.Text =
@"-- Bienvenido al editor SQL
-- F5 ejecuta · doble click en panel izquierdo carga scripts y plantillas

SELECT @@VERSION AS Version, DB_NAME() AS BD_actual, GETDATE() AS Hora;
";

            // Loading starts on Loaded, when the labels and trees that receive the results are in
            // place.
            this.Loaded += (s, e) => CargarTodoAsync();
        }

        #region IFormControl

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
        public void IniciaDatos() { }
        public void ControlActivado() { }
        public void OnClose() { }

        #endregion

        #region Carga inicial (catálogo + plantillas)

        /// <summary>
        /// Shows loading text, then fetches catalog, templates and schema on a thread-pool task so
        /// the UI stays responsive. Each call has its own try/catch, so one failing source still
        /// lets the other two load, and its exception message is kept for the status label. All
        /// control updates go through Dispatcher.Invoke because WPF controls may only be touched
        /// from the UI thread.
        /// </summary>
        private void CargarTodoAsync()
        {
            lblEstadoCatalogo.Text = "Cargando desde " + OAS.RestURL + "…";
            lblEstadoPlantillas.Text = "Cargando…";
            lblEstadoObjetos.Text = "Cargando…";

            System.Threading.Tasks.Task.Run(() =>
            {
                List<SqlScriptCatalogoDto> cat = null;
                List<Sql_plantillas_usuarioDto> plt = null;
                SqlSchemaDto sch = null;
                string errCat = null;
                string errPlt = null;
                string errSch = null;

                // A null from the server and a thrown exception both leave cat null, which the
                // label reports as a failure; an empty list is reported separately as an empty
                // catalog.
                try { cat = OAS.Uow.SqlScripts.Listar()?.ToList(); }
                catch (Exception ex) { errCat = ex.Message; }

                try { plt = OAS.Uow.SqlPlantillas.Listar()?.ToList(); }
                catch (Exception ex) { errPlt = ex.Message; }

                try { sch = OAS.Uow.SqlExec.Schema(); }
                catch (Exception ex) { errSch = ex.Message; }

                this.Dispatcher.Invoke(() =>
                {
                    // Failed loads become empty lists so the paint and filter methods never see
                    // null; _schemaCache alone stays null.
                    _catalogoCache = cat ?? new List<SqlScriptCatalogoDto>();
                    _plantillasCache = plt ?? new List<Sql_plantillas_usuarioDto>();
                    _schemaCache = sch;
                    // The first paint uses an empty filter, so every loaded item is shown.
                    PintarCatalogo("");
                    PintarPlantillas("");
                    PintarObjetos("");
                    lblEstadoCatalogo.Text = cat == null
                        ? "No se ha podido cargar el catálogo. " + (errCat ?? "El REST no respondió o no tiene este endpoint.")
                        : (cat.Count == 0 ? "(catálogo vacío)" : $"{cat.Count} script(s) en el catálogo");
                    lblEstadoPlantillas.Text = plt == null
                        ? "No se han podido cargar las plantillas. " + (errPlt ?? "El REST no respondió.")
                        : (plt.Count == 0 ? "(sin plantillas aún)" : $"{plt.Count} plantilla(s)");
                    lblEstadoObjetos.Text = sch == null
                        ? "No se ha podido cargar el esquema. " + (errSch ?? "Requiere usuario administrador, o el REST no respondió.")
                        : $"{sch.Tablas?.Count ?? 0} tabla(s) · {sch.Vistas?.Count ?? 0} vista(s)";
                });
            });
        }

        #endregion

        #region Pestaña 1: Catálogo

        /// <summary>
        /// Rebuilds the catalog tree from _catalogoCache. The filter is a case-insensitive
        /// substring test on name, category or description. Matching scripts are grouped under one
        /// folder node per category, sorted by category and then by name. Script nodes carry their
        /// DTO in Tag, which tvCatalogo_DoubleClick uses to tell scripts from folders.
        /// </summary>
        private void PintarCatalogo(string filtro)
        {
            tvCatalogo.Items.Clear();
            IEnumerable<SqlScriptCatalogoDto> q = _catalogoCache.AsEnumerable();
            if (!string.IsNullOrWhiteSpace(filtro))
            {
                var f = filtro.Trim();
                q = q.Where(c =>
                    (c.Nombre ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0 ||
                    (c.Categoria ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0 ||
                    (c.Descripcion ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0);
            }

            // Agrupar por categoría
            var grupos = q.GroupBy(c => c.Categoria ?? "General")
                          .OrderBy(g => g.Key);

            // Scripts with a null category are grouped under 'General', but the filter treats a
            // null category as empty text, so typing General does not match them.
            foreach (var grupo in grupos)
            {
                // Folders open only while a filter is active, so a search shows its hits at once
                // and the full list stays collapsed.
                TreeViewItem nodoCat = new TreeViewItem
                {
                    Header = "📂 " + grupo.Key,
                    IsExpanded = !string.IsNullOrWhiteSpace(filtro)
                };
                foreach (var c in grupo.OrderBy(x => x.Nombre))
                {
                    TreeViewItem nodo = new TreeViewItem
                    {
                        Header = c.Nombre,
                        Tag = c,
                        ToolTip = c.Descripcion
                    };
                    nodoCat.Items.Add(nodo);
                }
                tvCatalogo.Items.Add(nodoCat);
            }
        }

        /// <summary>
        /// Each keystroke restarts the 300 ms timer, so PintarCatalogo runs only after typing
        /// stops.
        /// </summary>
        private void txtBuscarCatalogo_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            _timerBuscarCatalogo.Stop();
            _timerBuscarCatalogo.Start();
        }

        /// <summary>
        /// The catalog holds only summaries, so the full script text is fetched from the server by
        /// slug on each double-click. Folder nodes have no DTO in Tag and are ignored. A null
        /// detail or a thrown exception leaves the editor unchanged.
        /// </summary>
        private void tvCatalogo_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            var nodo = tvCatalogo.SelectedItem as TreeViewItem;
            if (nodo == null) return;
            var c = nodo.Tag as SqlScriptCatalogoDto;
            if (c == null) return; // es carpeta

            try
            {
                var detalle = OAS.Uow.SqlScripts.Obtener(c.Slug);
                if (detalle == null)
                {
                    MessageBox.Show($"No se pudo cargar el script '{c.Slug}'.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                CargarScriptEnEditor(detalle.Script, SqlScriptOrigenEnum.Catalogo, c.Slug);
                lblEstado.Text = $"Script cargado: {c.Categoria}/{c.Nombre}";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion

        #region Pestaña 2: Plantillas

        /// <summary>
        /// Uses the same substring filter as the catalog, sorts by category and then name, and
        /// wraps each DTO in PlantillaItem for the list. The double-click and delete handlers read
        /// the DTO back through its Plantilla property.
        /// </summary>
        private void PintarPlantillas(string filtro)
        {
            IEnumerable<Sql_plantillas_usuarioDto> q = _plantillasCache.AsEnumerable();
            if (!string.IsNullOrWhiteSpace(filtro))
            {
                var f = filtro.Trim();
                q = q.Where(p =>
                    (p.Nombre ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0 ||
                    (p.Categoria ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0 ||
                    (p.Descripcion ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0);
            }

            lstPlantillas.ItemsSource = q.OrderBy(p => p.Categoria).ThenBy(p => p.Nombre)
                                         .Select(p => new PlantillaItem(p))
                                         .ToList();
        }

        /// <summary>
        /// Same debounce as the catalog search, feeding PintarPlantillas.
        /// </summary>
        private void txtBuscarPlantillas_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            _timerBuscarPlantillas.Stop();
            _timerBuscarPlantillas.Start();
        }

        /// <summary>
        /// Templates already hold their script, so no server call is made here; the Id is kept as
        /// text in _origenReferencia.
        /// </summary>
        private void lstPlantillas_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            var item = lstPlantillas.SelectedItem as PlantillaItem;
            if (item == null) return;
            CargarScriptEnEditor(item.Plantilla.Script, SqlScriptOrigenEnum.Plantilla, item.Plantilla.Id.ToString());
            lblEstado.Text = $"Plantilla cargada: {item.Plantilla.Nombre}";
        }

        private void btnRefrescarPlantillas_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Replaces the whole cache with a fresh server list, turning null into an empty
                // list. On an exception the old cache stays as it was.
                _plantillasCache = OAS.Uow.SqlPlantillas.Listar()?.ToList() ?? new List<Sql_plantillas_usuarioDto>();
                PintarPlantillas(txtBuscarPlantillas.Text);
                lblEstado.Text = $"Plantillas refrescadas ({_plantillasCache.Count}).";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the template from the cache and repaints only when
        /// the server reports success; a false result or an exception leaves the list as it was.
        /// </summary>
        private void btnBorrarPlantilla_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var item = lstPlantillas.SelectedItem as PlantillaItem;
            if (item == null) { lblEstado.Text = "Selecciona una plantilla primero."; return; }
            if (MessageBox.Show($"¿Borrar la plantilla '{item.Plantilla.Nombre}'?",
                "Confirmar", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes) return;

            try
            {
                if (OAS.Uow.SqlPlantillas.Borrar(item.Plantilla.Id))
                {
                    _plantillasCache.RemoveAll(p => p.Id == item.Plantilla.Id);
                    PintarPlantillas(txtBuscarPlantillas.Text);
                    lblEstado.Text = "Plantilla borrada.";
                }
                else
                {
                    MessageBox.Show("No se pudo borrar la plantilla.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Saves the current editor text as a new user template. When the text came from the
        /// catalog, the dialog is prefilled from the slug's last path segment, so slug
        /// 'ventas/resumen' suggests 'resumen_v2', and the slug is stored as Origen_fabrica.
        /// </summary>
        private void btnGuardarPlantilla_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            var dlg = new DialogoNuevaPlantilla();
            if (_origenActual == SqlScriptOrigenEnum.Catalogo && !string.IsNullOrEmpty(_origenReferencia))
            {
                string nombreSugerido = System.IO.Path.GetFileName(_origenReferencia) + "_v2";
                dlg.SetNombreInicial(nombreSugerido, _origenReferencia);
            }
            dlg.Owner = Window.GetWindow(this);
            if (dlg.ShowDialog() != true) return;

            try
            {
                var dto = new SqlPlantillaUpsertDto
                {
                    Nombre = dlg.NombrePlantilla,
                    Categoria = dlg.CategoriaPlantilla,
                    Descripcion = dlg.DescripcionPlantilla,
                    Script = txtEditor.Text,
                    Origen_fabrica = _origenActual == SqlScriptOrigenEnum.Catalogo ? _origenReferencia : null
                };
                // A null result shows a warning and leaves the cache and the editor's origin
                // unchanged; on success the new DTO is appended to the cache instead of reloading
                // the list.
                var creada = OAS.Uow.SqlPlantillas.Crear(dto);
                if (creada == null)
                {
                    MessageBox.Show("No se pudo crear la plantilla (¿nombre duplicado?).", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
                _plantillasCache.Add(creada);
                PintarPlantillas(txtBuscarPlantillas.Text);
                // From here on the editor counts as that template. Later executions send its Id as
                // origin reference, and a further save does not set Origen_fabrica.
                _origenActual = SqlScriptOrigenEnum.Plantilla;
                _origenReferencia = creada.Id.ToString();
                lblEstado.Text = $"Plantilla creada: {creada.Nombre}";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #endregion

        #region Pestaña 3: Objetos BD

        /// <summary>
        /// Rebuilds the schema tree with a 'Tablas' node and a 'Vistas' node. Without a filter
        /// every object and column is listed. With a filter, an object is kept when its name or any
        /// column name contains the text, and only the matching columns are listed beneath it, so
        /// an object found by name alone shows no columns. Empty categories are omitted.
        /// </summary>
        private void PintarObjetos(string filtro)
        {
            tvObjetos.Items.Clear();
            if (_schemaCache == null) return;

            string f = (filtro ?? "").Trim();
            bool tieneFiltro = !string.IsNullOrEmpty(f);

            void anadirCategoria(string titulo, IEnumerable<SqlSchemaObjetoDto> objetos)
            {
                var lista = new List<SqlSchemaObjetoDto>();
                foreach (var o in objetos)
                {
                    if (!tieneFiltro)
                    {
                        lista.Add(o);
                        continue;
                    }

                    bool nombreCoincide = (o.Nombre ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0;
                    bool columnaCoincide = o.Columnas != null && o.Columnas.Any(c => (c.Nombre ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0);

                    if (nombreCoincide || columnaCoincide)
                        lista.Add(o);
                }

                if (lista.Count == 0) return;

                // The header carries the number of kept objects, e.g. 'Tablas (3)' when three
                // tables match.
                var nodoCategoria = new TreeViewItem
                {
                    Header = $"{titulo} ({lista.Count})",
                    IsExpanded = tieneFiltro
                };

                foreach (var o in lista.OrderBy(x => x.Nombre))
                {
                    var nodoObj = new TreeViewItem
                    {
                        Header = o.Nombre,
                        Tag = o,
                        IsExpanded = tieneFiltro && (o.Nombre ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) < 0 // se expande si la coincidencia está en columnas
                    };
                    // Columnas de tablas / columnas de vistas
                    var cols = o.Columnas ?? new List<SqlSchemaColumnaDto>();
                    var colsFiltradas = tieneFiltro
                        ? cols.Where(c =>
                            (c.Nombre ?? "").IndexOf(f, StringComparison.OrdinalIgnoreCase) >= 0
                        ).ToList()
                        : cols.ToList();

                    foreach (var c in colsFiltradas.OrderBy(x => x.Nombre))
                    {
                        // Each column node shows name, type and nullability, e.g. 'Id  (int, NOT
                        // NULL)' for a non-nullable int column.
                        string nullable = c.EsNullable ? "NULL" : "NOT NULL";
                        var hijo = new TreeViewItem
                        {
                            Header = $"{c.Nombre}  ({c.Tipo}, {nullable})",
                            Tag = c,
                            ToolTip = $"{c.Nombre}: {c.Tipo}, {nullable}"
                        };
                        nodoObj.Items.Add(hijo);
                    }

                    nodoCategoria.Items.Add(nodoObj);
                }

                tvObjetos.Items.Add(nodoCategoria);
            }

            // Null lists from the schema are replaced with empty ones so the local function can
            // enumerate them.
            anadirCategoria("Tablas", _schemaCache.Tablas ?? new List<SqlSchemaObjetoDto>());
            anadirCategoria("Vistas", _schemaCache.Vistas ?? new List<SqlSchemaObjetoDto>());
        }

        /// <summary>
        /// Same debounce as the catalog search, feeding PintarObjetos.
        /// </summary>
        private void txtBuscarObjetos_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            _timerBuscarObjetos.Stop();
            _timerBuscarObjetos.Start();
        }

        /// <summary>
        /// Inserts an object as [schema].[name] or a column as [name] at the caret; category nodes
        /// have no DTO in Tag and insert nothing. The insert is an ordinary editor change, so it
        /// restarts the DECLARE timer.
        /// </summary>
        private void tvObjetos_DoubleClick(object sender, MouseButtonEventArgs e)
        {
            var nodo = tvObjetos.SelectedItem as TreeViewItem;
            if (nodo == null) return;

            // Tomamos el nombre del objeto ([esquema].[nombre]) o, si es una columna, su nombre entre corchetes
            string insertar = null;
            if (nodo.Tag is SqlSchemaObjetoDto obj)
            {
                insertar = $"[{obj.Esquema}].[{obj.Nombre}]";
            }
            else if (nodo.Tag is SqlSchemaColumnaDto col)
            {
                insertar = $"[{col.Nombre}]";
            }

            if (string.IsNullOrEmpty(insertar)) return;

            // Insertamos en la posición del caret del editor
            int pos = txtEditor.CaretOffset;
            txtEditor.Document.Insert(pos, insertar);
            txtEditor.Focus();
        }

        #endregion

        #region Panel DECLAREs

        /// <summary>
        /// Replaces the parameter list with one entry per DECLARE match in the whole text, in
        /// document order, and subscribes each to ParametroValorChanged. Values typed in the grid
        /// survive only because ReescribirDeclaresEnEditor has already written them into the text
        /// parsed here. The expander is shown and opened when at least one DECLARE is found and
        /// collapsed when none is.
        /// </summary>
        private void AnalizarDeclares()
        {
            string sql = txtEditor.Text;
            var matches = RegexDeclare.Matches(sql);

            _suppressGridChange = true;
            _declares.Clear();
            foreach (Match m in matches)
            {
                var p = new DeclareParametro
                {
                    Nombre = m.Groups["nombre"].Value,
                    Tipo = m.Groups["tipo"].Value.Trim(),
                    Valor = m.Groups["valor"].Success ? m.Groups["valor"].Value.Trim() : ""
                };
                // The handler is attached after the initializer, so setting Valor above notifies
                // no one; the suppress flag still covers any notification during the rebuild.
                p.PropertyChanged += ParametroValorChanged;
                _declares.Add(p);
            }
            _suppressGridChange = false;

            expanderParametros.Visibility = _declares.Count > 0 ? Visibility.Visible : Visibility.Collapsed;
            if (_declares.Count > 0) expanderParametros.IsExpanded = true;
        }

        private void ParametroValorChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only an edit of Valor made outside a rebuild triggers a rewrite; changes to other
            // properties leave the editor alone.
            if (_suppressGridChange) return;
            if (e.PropertyName != "Valor") return;
            // Reescribir las líneas DECLARE en el editor con los nuevos valores
            ReescribirDeclaresEnEditor();
        }

        private void ReescribirDeclaresEnEditor()
        {
            string actual = txtEditor.Text;
            string nuevo = RegexDeclare.Replace(actual, m =>
            {
                string nombre = m.Groups["nombre"].Value;
                string tipo = m.Groups["tipo"].Value.Trim();
                var dec = _declares.FirstOrDefault(x => string.Equals(x.Nombre, nombre, StringComparison.OrdinalIgnoreCase));
                string valor = dec?.Valor ?? "";
                if (string.IsNullOrEmpty(valor))
                    return $"DECLARE {nombre} {tipo};";
                return $"DECLARE {nombre} {tipo} = {valor};";
            });

            // The text is replaced only when something changed, and under the suppress flag, so
            // the write does not trigger a parse that would rebuild the grid while it is being
            // edited.
            if (nuevo != actual)
            {
                _suppressEditorChange = true;
                txtEditor.Text = nuevo;
                _suppressEditorChange = false;
            }
        }

        #endregion

        #region Helpers de carga

        /// <summary>
        /// Sets the text without going through the debounce and parses DECLAREs at once, so the
        /// parameter panel matches the new script immediately. Origin and reference are updated
        /// together for the next execution, and a null script loads as empty text.
        /// </summary>
        private void CargarScriptEnEditor(string script, SqlScriptOrigenEnum origen, string referencia)
        {
            _suppressEditorChange = true;
            txtEditor.Text = script ?? "";
            _suppressEditorChange = false;
            _origenActual = origen;
            _origenReferencia = referencia;
            AnalizarDeclares();
        }

        #endregion

        #region Ejecución

        /// <summary>
        /// Sends the whole editor text through OAS.Uow.SqlExec.Execute on the UI thread, with the
        /// origin enum cast to a byte, its reference and the machine name. Text that is empty or
        /// only whitespace is not sent. Buttons and cursor are set before the call and restored in
        /// finally, so they recover even when the call throws; the exception message goes to
        /// MostrarError.
        /// </summary>
        private void btnEjecutar_Click(object sender, RoutedEventArgs e)
        {
            string sql = txtEditor.Text;
            if (string.IsNullOrWhiteSpace(sql))
            {
                lblEstado.Text = "Sin SQL para ejecutar.";
                return;
            }

            lblEstado.Text = "Ejecutando…";
            btnEjecutar.IsEnabled = false;
            btnCancelar.IsEnabled = true;
            this.Cursor = Cursors.Wait;

            try
            {
                var req = new SqlExecRequestDto
                {
                    Sql = sql,
                    Origen = (byte)_origenActual,
                    OrigenReferencia = _origenReferencia,
                    MaquinaCliente = Environment.MachineName
                };

                var resp = OAS.Uow.SqlExec.Execute(req);
                MostrarResultados(resp);
            }
            catch (Exception ex)
            {
                MostrarError(ex.Message);
            }
            finally
            {
                btnEjecutar.IsEnabled = true;
                btnCancelar.IsEnabled = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnCancelar_Click(object sender, RoutedEventArgs e)
        {
            lblEstado.Text = "Cancelar aún no implementado (F4).";
        }

        /// <summary>
        /// Resets text, parameters, origin, messages and result tabs. The text write is suppressed,
        /// so the parameter list and expander are cleared here directly instead of by
        /// AnalizarDeclares.
        /// </summary>
        private void btnLimpiar_Click(object sender, RoutedEventArgs e)
        {
            _suppressEditorChange = true;
            txtEditor.Text = "";
            _suppressEditorChange = false;
            _declares.Clear();
            expanderParametros.Visibility = Visibility.Collapsed;
            _origenActual = SqlScriptOrigenEnum.AdHoc;
            _origenReferencia = null;
            lblEstado.Text = "";
            LimpiarTabsResultados();
            txtMensajes.Text = "";
        }

        #endregion

        #region Resultados

        /// <summary>
        /// Clears old result tabs and writes a summary to txtMensajes. It then adds one tab per
        /// resultset after tab 0 and selects the first of them, or tab 0 when there are none. A
        /// response with Ok false still shows its timing, counts and Error text.
        /// </summary>
        private void MostrarResultados(SqlExecResponseDto resp)
        {
            LimpiarTabsResultados();

            if (resp == null)
            {
                MostrarError("Respuesta nula del servidor.");
                return;
            }

            var msg = new StringBuilder();
            msg.AppendLine($"Tiempo de ejecución: {resp.MsEjecucion} ms");
            msg.AppendLine($"Resultsets: {resp.NumeroResultsets}");
            // A negative FilasAfectadas is left out of the summary.
            if (resp.FilasAfectadas >= 0) msg.AppendLine($"Filas afectadas: {resp.FilasAfectadas}");
            if (resp.IdLog.HasValue) msg.AppendLine($"Id log auditoría: {resp.IdLog.Value}");
            if (!string.IsNullOrEmpty(resp.Error))
            {
                msg.AppendLine();
                msg.AppendLine("ERROR:");
                msg.AppendLine(resp.Error);
            }

            txtMensajes.Text = msg.ToString();

            // Crear tabs de resultsets
            if (resp.Resultsets != null)
            {
                int i = 1;
                foreach (var rs in resp.Resultsets)
                {
                    // An unnamed second resultset with 4 rows gets the header 'Resultado 2 (4)'; a
                    // named one shows its name and row count instead.
                    var tab = new TabItem
                    {
                        Header = string.IsNullOrEmpty(rs.Nombre)
                            ? $"Resultado {i} ({rs.Filas?.Count ?? 0})"
                            : $"{rs.Nombre} ({rs.Filas?.Count ?? 0})",
                        Content = CrearGridResultset(rs)
                    };
                    tabPrincipal.Items.Add(tab);
                    i++;
                }
            }

            // Si hubo resultsets, mostramos la primera tab de resultados
            // Si no, mostramos la tab del editor y los mensajes
            if (tabPrincipal.Items.Count > 1)
                tabPrincipal.SelectedIndex = 1;
            else
                tabPrincipal.SelectedIndex = 0;

            // An error response reports only its timing in the status line, not the resultset
            // count.
            lblEstado.Text = resp.Ok
                ? $"OK · {resp.MsEjecucion} ms · {resp.NumeroResultsets} resultset(s)"
                : $"Error · {resp.MsEjecucion} ms";
        }

        /// <summary>
        /// Used both for a thrown exception and for a null response: drops result tabs, puts the
        /// message under an ERROR heading and returns to tab 0.
        /// </summary>
        private void MostrarError(string mensaje)
        {
            LimpiarTabsResultados();
            txtMensajes.Text = "ERROR:\r\n" + mensaje;
            tabPrincipal.SelectedIndex = 0;
            lblEstado.Text = "Error";
        }

        /// <summary>
        /// Tabs are removed from the end, so the remaining indices do not shift while looping and
        /// tab 0 is always kept.
        /// </summary>
        private void LimpiarTabsResultados()
        {
            // Dejamos sólo la pestaña del editor y los mensajes (índice 0)
            while (tabPrincipal.Items.Count > 1)
                tabPrincipal.Items.RemoveAt(tabPrincipal.Items.Count - 1);
        }

        /// <summary>
        /// Builds a DataTable with object-typed columns from the resultset and binds its
        /// DefaultView to a new grid. Repeated column names get a numeric suffix, so Id, Id, Id
        /// become Id, Id_2, Id_3. Each row copies only as many cells as both the column list and
        /// the row have, and null cells are stored as DBNull.Value.
        /// </summary>
        private XamDataGridExtension CrearGridResultset(SqlExecResultsetDto rs)
        {
            var dt = new DataTable();
            foreach (var c in rs.Columnas)
            {
                string nombre = c.Nombre;
                // The counter restarts at 2 for each column and is appended to the original name,
                // not to an already suffixed one; a null or empty name skips the loop.
                for (int n = 2; !string.IsNullOrEmpty(nombre) && dt.Columns.Contains(nombre); n++)
                    nombre = c.Nombre + "_" + n;
                dt.Columns.Add(nombre, typeof(object));
            }
            if (rs.Filas != null)
            {
                foreach (var fila in rs.Filas)
                {
                    var row = dt.NewRow();
                    for (int i = 0; i < rs.Columnas.Count && i < fila.Count; i++)
                    {
                        row[i] = fila[i] ?? DBNull.Value;
                    }
                    dt.Rows.Add(row);
                }
            }

            var grid = new XamDataGridExtension();
            grid.DataSource = dt.DefaultView;
            // Field layouts exist only after the grid has generated them, so setup runs on Loaded:
            // fields are made non-expandable and record filtering is turned on. Any exception
            // there is swallowed, and the grid keeps its generated layout.
            grid.Loaded += (s, e) =>
            {
                try
                {
                    if (grid.FieldLayouts.Count > 0)
                    {
                        foreach (var f in grid.FieldLayouts[0].Fields)
                            f.IsExpandable = false;
                    }
                    grid.FieldSettings.AllowRecordFiltering = true;
                    grid.UpdateLayout();
                }
                catch { }
            };
            return grid;
        }

        #endregion
    }
}
