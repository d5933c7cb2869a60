/*
 * Loads article data into six tabs from a filter panel. Each tab pairs a grid with a paged query
 * model. A search combines the panel's filter with the fixed section type into `_filtroEnCurso`
 * and `_parametrosEnCurso`. It then refreshes only the active tab and stores a signature of that
 * filter on it. The two article tabs page by key against `V_ArticulosNombre`. The other tabs use
 * `ContarCodigos` as their count, which collects every matching code into `_codigos`, and their
 * page callbacks request rows for slices of that list. Tabs whose stored signature no longer
 * matches the panel are flagged as out of date, and the `IProgresoConsulta` members drive the
 * progress bar, status text and cancel button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelteFen;
using Aplicacion.Controls;
using Aplicacion.Controls.Consulta;
using Aplicacion.Controls.FiltrosPerfil;
using Aplicacion.Model;
using Infragistics.Windows.DataPresenter;

namespace Aplicacion.ArticulosArbol
{
    /// <summary>
    /// La consulta de artículos por pestañas, cada una con su grid.
    /// </summary>
    public partial class ctlArticulosConsulta : UserControl, IProgresoConsulta
    {
        /// <summary>
        /// Entity set queried by the count, the key-based pages and the code collection.
        /// </summary>
        public const string EntitySet = "V_ArticulosNombre";
        /// <summary>
        /// Column list for the reduced tab; the full tab passes a null select to get every field.
        /// </summary>
        public const string SelectReducido = "Codigo,Descripcion,Descripcion_caja,Tipo_seccion,Estado,Fecha_alta,Fecha_modificacion,Fecha_baja,Tarifa1,Tarifa2,Tarifa3,Tarifa4,Tarifa5,Tarifa6,Tarifa7,Tarifa8,Tarifa9,Tarifa10,Tarifa11,Tarifa12,Tarifa13,Tarifa14,Tarifa15,Tarifa16,Tarifa17,Tarifa18,Tarifa19,Tarifa20,Tarifa1_compra,Tarifa2_compra,Fk_cuenta_compras,Fk_cuenta_ventas,Tpv_no_vender_sin_estoc";
        /// <summary>
        /// Page size for the code-based tabs, large enough that one request covers the whole code
        /// list.
        /// </summary>
        private const int TodosEnUnaLlamada = 100000000;
        /// <summary>
        /// Stock is filtered by article codes on the server only up to this many codes.
        /// </summary>
        private const int MaxCodigosEstocServidor = 2000;

        /// <summary>
        /// Set by `Configurar`; when not empty, `Componer` adds an equality term on `Tipo_seccion`
        /// to every search.
        /// </summary>
        private string _tipoSeccion;
        private string _filtroEnCurso; // el filtro OData ya compuesto
        /// <summary>
        /// Extra OData parameters of the current search; they are sent with every request and are
        /// part of the signature.
        /// </summary>
        private Dictionary<string, string> _parametrosEnCurso;
        /// <summary>
        /// Codes of the latest search in `Codigo` order. `ContarCodigos` replaces this list, and
        /// `Tramo` slices it.
        /// </summary>
        private List<string> _codigos = new List<string>();
        /// <summary>
        /// True when the current search has a filter term or parameter; when false, the stock tab
        /// keeps the whole result.
        /// </summary>
        private bool _filtraArticulos;
        public event EventHandler<string> AbrirArticulo;
        public event EventHandler GridActivoCambiado;
        public event EventHandler CargaTerminada;
        /// <summary>
        /// Index 0 is the reduced tab, which `Activa` falls back to.
        /// </summary>
        private readonly List<Pestana> _pestanas = new List<Pestana>();

        public ctlArticulosConsulta()
        {
            InitializeComponent();
            pbCarga.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#3B7DD8");
            txtEstado.Foreground = (System.Windows.Media.Brush)new System.Windows.Media.BrushConverter().ConvertFromString("#2E5C2E");
            btnCancelar.SetResourceReference(FrameworkElement.StyleProperty, "RoundedButtonRed");
            btnCancelar.Click += BtnCancelar_Click;
            // Field initializers run before this constructor body, so the indicators and the
            // checkbox already exist when they are handed to the filter panel here.
            filtros.Extras = UCFiltrosPerfil.IndicadoresCarga(txtNumReg, pbCarga, txtEstado, btnCancelar);
            // Removing a profile cancels loads and empties every tab.
            filtros.PerfilQuitado += (s, e) => LimpiarConsulta();
            // Filter edits only re-evaluate the out-of-date marks; nothing is searched until
            // Buscar.
            filtros.Cambiado += (s, e) => RefrescarAvisos();
            txtNumReg.Text = "Elija los filtros y pulse Buscar";

            // Key-based paging ignores `skip`: each page starts after the code of the last row
            // received.
            _pestanas.Add(new Pestana<V_ArticulosNombreDto>(tabReducido, gridReducido, "Artículos", a => a.Codigo, new ConsultaODataColModel<V_ArticulosNombreDto>(this,
                () => Contar(),
                (skip, top, ultimo) => Pagina(top, SelectReducido, ultimo), "artículos")));
            _pestanas.Add(new Pestana<V_ArticulosNombreDto>(tabCompleto, gridCompleto, "Artículos (todos los campos)", a => a.Codigo, new ConsultaODataColModel<V_ArticulosNombreDto>(this,
                () => Contar(),
                (skip, top, ultimo) => Pagina(top, null, ultimo), "artículos")));
            // The EAN tab's count is the number of collected codes, and its page sends the
            // corresponding slice of `_codigos`.
            _pestanas.Add(new Pestana<V_ArticulosEANDto>(tabEAN, gridEAN, "EAN", a => a.Codigo, new ConsultaODataColModel<V_ArticulosEANDto>(this,
                () => ContarCodigos(),
                (skip, top, ultimo) =>
                {
                    // The checkbox is read here on the calling thread, before `Task.Run`, because
                    // it is a WPF control.
                    ArticulosConsultaPeticionDto peticion = new ArticulosConsultaPeticionDto
                    {
                        Codigos = Tramo(skip, top),
                        IncluirSinEan = _chkSinEan.IsChecked == true
                    };
                    // The service call is synchronous, so it is run off the UI thread.
                    return Task.Run(() => OAS.Uow.ArticulosConsulta.EAN(peticion));
                }, "artículos")) { TamanoPagina = TodosEnUnaLlamada, Extra = PanelSinEan() });
            _pestanas.Add(new Pestana<V_ArticulosAgrupacionesDto>(tabGrupos, gridGrupos, "Grupos", a => a.Codigo_articulo, new ConsultaODataColModel<V_ArticulosAgrupacionesDto>(this,
                () => ContarCodigos(),
                (skip, top, ultimo) => Task.Run(() => OAS.Uow.ArticulosConsulta.Grupos(new ArticulosConsultaPeticionDto { Codigos = Tramo(skip, top) })), "artículos")) { TamanoPagina = TodosEnUnaLlamada });
            // Stock rows are matched to articles by their `Articulo` field.
            _pestanas.Add(new Pestana<EstocArticuloCentroDto>(tabEstoc, gridEstoc, "Estocs por centro", a => a.Articulo, new ConsultaODataColModel<EstocArticuloCentroDto>(this,
                () => ContarCodigos(),
                (skip, top, ultimo) =>
                {
                    // hasta MaxCodigosEstocServidor artículos se filtra por ellos en servidor; más, todo el centro y se filtra en memoria por los códigos acumulados
                    bool porArticulos = _filtraArticulos && _codigos.Count <= MaxCodigosEstocServidor;
                    // The whole code list goes to the server, not a `Tramo` slice, since this tab
                    // is expected to load in one page.
                    FiltroBusquedaServicio filtro = new FiltroBusquedaServicio { ListaArticulos = porArticulos ? _codigos : null };
                    // Example: a filtered search with 5000 codes sends no article list and keeps
                    // rows whose code is in this case-insensitive set. With no filter, both values
                    // are null and every row of the result is kept.
                    HashSet<string> codigos = _filtraArticulos && !porArticulos ? new HashSet<string>(_codigos, StringComparer.OrdinalIgnoreCase) : null;
                    return Task.Run(() =>
                    {
                        IEnumerable<EstocArticuloCentroDto> todos = OAS.Uow.EstocArticuloCentro.Buscar(filtro);
                        // Rows without an article code are dropped, and `ToList` materializes the
                        // result inside the background task.
                        return codigos == null ? todos : todos.Where(f => f.Articulo != null && codigos.Contains(f.Articulo)).ToList();
                    });
                }, "artículos")) { TamanoPagina = TodosEnUnaLlamada });
            _pestanas.Add(new Pestana<V_ArticulosOtrosImpuestosDto>(tabImpuestos, gridImpuestos, "Otros impuestos", a => a.Codigo_articulo, new ConsultaODataColModel<V_ArticulosOtrosImpuestosDto>(this,
                () => ContarCodigos(),
                (skip, top, ultimo) => Task.Run(() => OAS.Uow.ArticulosConsulta.OtrosImpuestos(new ArticulosConsultaPeticionDto { Codigos = Tramo(skip, top) })), "artículos")) { TamanoPagina = TodosEnUnaLlamada });
            // The header is the `Cabecera` object itself, so its `Desactualizado` flag can be
            // toggled later.
            foreach (Pestana p in _pestanas) p.Tab.Header = p.Cabecera;
            // Toggling the checkbox changes the EAN tab's signature, so it may become out of date.
            _chkSinEan.Checked += (s, e) => RefrescarAvisos();
            _chkSinEan.Unchecked += (s, e) => RefrescarAvisos();
        }

        // «Incluir también los artículos sin EAN».
        private readonly CheckBox _chkSinEan = new CheckBox
        {
            VerticalAlignment = VerticalAlignment.Center,
            Margin = new Thickness(8, 0, 0, 0),
            ToolTip = TooltipSinEan
        };
        private const string TooltipSinEan = "Incluir también los artículos que no tienen ningún código de barras";
        private readonly TextBlock txtNumReg = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Foreground = System.Windows.Media.Brushes.DimGray, Margin = new Thickness(0, 0, 14, 0) };
        private readonly ProgressBar pbCarga = new ProgressBar { Width = 180, Height = 10, Minimum = 0, Maximum = 1, Visibility = Visibility.Collapsed };
        private readonly TextBlock txtEstado = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(8, 0, 0, 0) };
        private readonly Button btnCancelar = new Button { Content = "Cancelar", Height = 20, Padding = new Thickness(10, 0, 10, 0), Margin = new Thickness(8, 0, 0, 0), Visibility = Visibility.Collapsed, ToolTip = "Parar la carga: se queda lo recibido" };
        /// <summary>
        /// Wraps the single `_chkSinEan` instance with its label for the EAN tab's extra area.
        /// </summary>
        private StackPanel PanelSinEan()
        {
            return new StackPanel { Orientation = Orientation.Horizontal, VerticalAlignment = VerticalAlignment.Center, Children = { _chkSinEan, new TextBlock { Text = "incluir sin EAN", Margin = new Thickness(3, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center, ToolTip = TooltipSinEan } } };
        }

        /// <summary>
        /// Matches the selected tab by reference; if none matches, the reduced tab is used.
        /// </summary>
        private Pestana Activa => _pestanas.FirstOrDefault(p => object.ReferenceEquals(p.Tab, tabs.SelectedItem)) ?? _pestanas[0];

        /// <summary>
        /// Sets the section restriction and, when direct editing is enabled, turns on grid updates
        /// for the two article grids only.
        /// </summary>
        public void Configurar(string tipoSeccion, bool edicionDirecta, CatalogoFiltros catalogo, bool puedePerfilesEmpresa)
        {
            _tipoSeccion = tipoSeccion;
            if (edicionDirecta)
            {
                ConfiguraEdicionDirecta(gridReducido);
                ConfiguraEdicionDirecta(gridCompleto);
            }
            filtros.Configurar("Articulos.Consulta", catalogo, puedePerfilesEmpresa, null);
            filtros.LimitarA(null, true);
        }

        public void ActualizarCatalogo(CatalogoFiltros catalogo)
        {
            filtros.ActualizarCatalogo(catalogo);
        }

        /// <summary>
        /// Sorting the parameters by key makes the signature independent of dictionary order.
        /// Example: filter "F" with {b=2, a=1} gives "F|a=1&amp;b=2", and a null filter with no
        /// parameters gives "|".
        /// </summary>
        private static string Firma(string filtro, System.Collections.Generic.IDictionary<string, string> parametros)
        {
            return (filtro ?? string.Empty) + "|" + string.Join("&", (parametros ?? new Dictionary<string, string>()).OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value));
        }

        /// <summary>El avío como firma frente al que tienen los datos cargados en cada pestaña.</summary>
        private string FirmaActual(Pestana p)
        {
            string filtro;
            Dictionary<string, string> parametros;
            // Rebuilt from the panel's current state, so edits not yet searched make it differ
            // from the stored signature.
            Componer(filtros.Construir(), out filtro, out parametros);
            return Firma(filtro, parametros) + ExtraFirma(p);
        }

        /// <summary>El extra también entra en la firma: con el chequeo activo o no, el EAN es otro.</summary>
        private string ExtraFirma(Pestana p)
        {
            // Only the EAN tab appends the checkbox state, for example "|sinEan=True".
            return object.ReferenceEquals(p.Tab, tabEAN) ? "|sinEan=" + (_chkSinEan.IsChecked == true) : string.Empty;
        }

        private void RefrescarAvisos()
        {
            // A tab is marked out of date only if it has been loaded (`Firma` not null) and its
            // signature differs.
            foreach (Pestana p in _pestanas) p.Cabecera.Desactualizado = p.Firma != null && p.Firma != FirmaActual(p);
        }

        public XamDataGridExtension GridActivo => Activa.Grid;
        public bool TieneFilas => Activa.Filas > 0;
        public bool EsPestanaArticulos => object.ReferenceEquals(Activa.Tab, tabReducido) || object.ReferenceEquals(Activa.Tab, tabCompleto);
        public bool Cargando => _pestanas.Any(p => p.Cargando);

        /// <summary>El código del artículo bajo el cursor.</summary>
        public string CodigoActivo
        {
            get
            {
                // Null when the grid has no active data record, such as a group or header row.
                if (!(GridActivo.ActiveRecord is DataRecord r)) return null;
                return Activa.CodigoDe(r.DataItem);
            }
        }

        /// <summary>Todos los artículos afectados: los marcados en el grid, o, si no hay marcas, el del registro activo.</summary>
        public List<string> CodigosSeleccionados
        {
            get
            {
                Pestana p = Activa;
                // Codes of the selected records, skipping empty ones and removing case-insensitive
                // duplicates.
                List<string> codigos = GridActivo.SelectedItems.Records.OfType<DataRecord>().Select(r => p.CodigoDe(r.DataItem)).Where(c => !string.IsNullOrEmpty(c)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
                string activo = CodigoActivo;
                if (codigos.Count == 0 && !string.IsNullOrEmpty(activo)) codigos.Add(activo);
                return codigos;
            }
        }

        /// <summary>¿Tiene esta pestaña filas de ese artículo?</summary>
        public bool Contiene(string codigo)
        {
            Pestana p = Activa;
            // Compares case-insensitively against every loaded item of the active tab.
            return codigo != null && p.Items.Any(i => string.Equals(p.CodigoDe(i), codigo, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Lleva el cursor al artículo por código, en la pestaña activa.</summary>
        public void ActivarCodigo(string codigo)
        {
            if (codigo == null) return;
            Pestana p = Activa;
            XamDataGridExtension grid = p.Grid;
            // Linear search over the grid's data records.
            DataRecord r = grid.Records.OfType<DataRecord>().FirstOrDefault(x => string.Equals(p.CodigoDe(x.DataItem), codigo, StringComparison.OrdinalIgnoreCase));
            // Leaves the grid untouched if the code is not present or is already the active
            // record.
            if (r == null || object.ReferenceEquals(grid.ActiveRecord, r)) return;
            grid.ActiveRecord = r;
            grid.BringRecordIntoView(r);
        }

        public void Foco()
        {
            filtros.Foco();
        }

        public void ExportarExcel()
        {
            GlobalesClientes.ExtensoresUtiles.ExportaExcel(GridActivo, OAS.OpcionesExcel);
        }

        private void Componer(FiltroOData filtro, out string filtroOData, out Dictionary<string, string> parametros)
        {
            // Example: section "S" and panel filter "X" give "Tipo_seccion eq " + the literal of
            // "S" + " and X". With neither, the filter is an empty string.
            List<string> terminos = new List<string>();
            if (!string.IsNullOrEmpty(_tipoSeccion))
                terminos.Add("Tipo_seccion eq " + FiltroOData.Literal(_tipoSeccion));
            if (filtro != null && filtro.Terminos.Count > 0) terminos.Add(filtro.Filter);
            filtroOData = string.Join(" and ", terminos);
            // The parameters are copied into a new dictionary.
            parametros = filtro != null ? new Dictionary<string, string>(filtro.Parametros) : new Dictionary<string, string>();
        }

        private async Task<long> Contar()
        {
            // `top: 0` with `count: true` asks only for the total; a missing total counts as zero.
            return (await OAS.Uow.ODataConsultaAsync<V_ArticulosNombreDto>(EntitySet, _filtroEnCurso, select: "Codigo", top: 0, count: true, parametrosExtra: _parametrosEnCurso)).Total ?? 0;
        }

        private async Task<IEnumerable<V_ArticulosNombreDto>> Pagina(int top, string select, V_ArticulosNombreDto ultimo)
        {
            string filtro = _filtroEnCurso;
            // The first page has no last row and uses the plain filter.
            if (ultimo != null)
            {
                string corte = "Codigo gt " + FiltroOData.Literal(ultimo.Codigo);
                // Example: if the last row has code "A100", the page asks for codes greater than
                // the literal of "A100". The parentheses keep an "or" inside the filter from
                // binding to the cut.
                filtro = string.IsNullOrEmpty(filtro) ? corte : "(" + filtro + ") and " + corte;
            }
            // Ordering by `Codigo` keeps the pages in the same order as the "gt" cut, so no row is
            // skipped or repeated.
            return (await OAS.Uow.ODataConsultaAsync<V_ArticulosNombreDto>(EntitySet, filtro, orderby: "Codigo", select: select, top: top, count: false, parametrosExtra: _parametrosEnCurso)).Valor;
        }

        /// <summary>
        /// Los códigos del avío (Codigo asc, por tramos de 15 000) y su total.
        /// </summary>
        private async Task<long> ContarCodigos()
        {
            List<string> codigos = new List<string>();
            // Example: 32000 matching codes take three calls (15000, 15000, 2000). Exactly 30000
            // take a fourth call that returns no rows and ends the loop.
            for (int skip = 0; ; skip += 15000)
            {
                var pagina = await OAS.Uow.ODataConsultaAsync<V_ArticulosNombreDto>(EntitySet, _filtroEnCurso, orderby: "Codigo", select: "Codigo", top: 15000, skip: skip, count: false, parametrosExtra: _parametrosEnCurso);
                codigos.AddRange(pagina.Valor.Select(a => a.Codigo));
                if (pagina.Valor.Count < 15000) break;
            }
            // The list is replaced only after all chunks arrive; `Tramo` and the stock tab read
            // this result.
            _codigos = codigos;
            _filtraArticulos = !string.IsNullOrEmpty(_filtroEnCurso) || (_parametrosEnCurso != null && _parametrosEnCurso.Count > 0);
            return codigos.Count;
        }

        /// <summary>El tramo de los códigos de la última búsqueda.</summary>
        private List<string> Tramo(int skip, int top)
        {
            // Slice of the codes collected by the latest `ContarCodigos` run.
            return _codigos.Skip(skip).Take(top).ToList();
        }

        public async Task BuscarAsync()
        {
            // una búsqueda nueva aborta a las que estén en curso
            if (Cargando) foreach (Pestana p in _pestanas) p.Cancelar();
            Pestana activa = Activa;
            // Built from the search's own filter, not the panel, so edits made during the load
            // leave the tab flagged afterwards.
            string firma = Firma(_filtroEnCurso, _parametrosEnCurso) + ExtraFirma(activa);
            // Only the active tab is loaded; the others keep their data and signature until they
            // are searched while active.
            await activa.RefrescarAsync();
            activa.Firma = firma;
            RefrescarAvisos();
            CargaTerminada?.Invoke(this, EventArgs.Empty);
        }

        // Limpiar el avío deja la consulta vacía.
        private void LimpiarConsulta()
        {
            // Every tab is cancelled, emptied and given a null signature, so none is flagged as
            // out of date.
            foreach (Pestana p in _pestanas)
            {
                p.Cancelar();
                p.Limpiar();
                p.Firma = null;
            }
            RefrescarAvisos();
            txtNumReg.Text = string.Empty;
            txtEstado.Text = string.Empty;
            CargaTerminada?.Invoke(this, EventArgs.Empty);
        }

        private async void Filtros_Buscar(object sender, FiltroOData filtro)
        {
            // The composed filter is written straight into the current-search fields that all the
            // callbacks read.
            Componer(filtro, out _filtroEnCurso, out _parametrosEnCurso);
            await BuscarAsync();
        }

        private void BtnCancelar_Click(object sender, RoutedEventArgs e)
        {
            // Stops every tab's load; the rows already received stay in the grids.
            foreach (Pestana p in _pestanas) p.Cancelar();
        }

        void IProgresoConsulta.MostrarBuscando()
        {
            pbCarga.Visibility = Visibility.Visible;
            // The maximum is reset so that a previous total does not scale the new bar.
            pbCarga.Maximum = 1;
            pbCarga.Value = 0;
            txtEstado.Text = "Buscando…";
            txtNumReg.Text = string.Empty;
            btnCancelar.Visibility = Visibility.Visible;
            filtros.Ocupado = true;
        }

        void IProgresoConsulta.MostrarProgreso(int cargados, long total)
        {
            // `Max(total, 1)` keeps the maximum above zero, and the value is clamped to the total.
            // Example: 1200 loaded of 1000 shows "1,000 de 1,000 artículos" but "1,200 filas".
            pbCarga.Maximum = Math.Max(total, 1);
            pbCarga.Value = Math.Min(cargados, total);
            txtEstado.Text = total == 0 ? "Sin artículos" : $"{Math.Min(cargados, total):N0} de {total:N0} artículos";
            txtNumReg.Text = total == 0 ? string.Empty : $"{cargados:N0} filas";
        }

        void IProgresoConsulta.CerrarProgreso()
        {
            pbCarga.Visibility = Visibility.Collapsed;
            btnCancelar.Visibility = Visibility.Collapsed;
            filtros.Ocupado = false;
            // "Sin artículos" stays visible after a search that found nothing.
            if (txtEstado.Text != "Sin artículos") txtEstado.Text = string.Empty;
        }

        private void Tabs_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(e.Source is TabControl)) return; // los SelectionChanged que suben desde los grids
            if (!Cargando)
            {
                // The row count shown is that of the newly selected tab, and only while nothing is
                // loading.
                int filas = Activa.Filas;
                txtNumReg.Text = filas > 0 ? $"{filas:N0} filas" : string.Empty;
                txtEstado.Text = string.Empty;
            }
            GridActivoCambiado?.Invoke(this, EventArgs.Empty);
        }

        private void Grid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // A double click inside a cell being edited is left to the editor.
            if (!(sender is XamDataGrid grid) || !OAS.EsDataRecord(grid.ActiveRecord) || (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)) return;
            e.Handled = true;
            Abrir();
        }

        private void Grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the article only outside cell editing, so it does not interrupt an edit.
            if ((e.Key != Key.Enter && e.Key != Key.Return) || !(sender is XamDataGrid grid) || !OAS.EsDataRecord(grid.ActiveRecord) || (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)) return;
            e.Handled = true;
            Abrir();
        }

        private void Abrir()
        {
            string codigo = CodigoActivo;
            // Nothing is raised when no data record is active.
            if (codigo != null) AbrirArticulo?.Invoke(this, codigo);
        }

        /// <summary>Las filas cargadas de la pestaña activa (la actualización masiva opera sólo sobre las filas de la consulta).</summary>
        public ObjetivoActMasiva PreparaActMasiva(out string motivo)
        {
            motivo = null;
            Pestana p = Activa;
            // Bulk updates take their rows only from the two article tabs.
            if (!object.ReferenceEquals(p.Tab, tabReducido) && !object.ReferenceEquals(p.Tab, tabCompleto))
            {
                motivo = "La actualización masiva se hace desde la pestaña «Artículos» o «Artículos (todos los campos)».";
                return null;
            }
            // A tab still loading would give only part of the rows.
            if (p.Cargando)
            {
                motivo = "Espere a que termine de cargar la consulta.";
                return null;
            }
            // The target is built from the active grid and uses the tab's code selector to read
            // each row's article code.
            return ObjetivoActMasiva.Desde(p.Grid, TablaMaestroActMasiva.Articulos, object.ReferenceEquals(p.Tab, tabReducido) ? "artículos" : "artículos (todos los campos)", p.CodigoDe);
        }

        private static void ConfiguraEdicionDirecta(XamDataGridExtension grid)
        {
            // Marks the grid as one that writes cell changes to the `Articulos` table and re-links
            // its cell-update handler.
            grid.Tabla_para_actualizar = "Articulos";
            grid.EsGridQueHaceUpdates = true;
            grid.ReiniciaAsociaCellUpdated();
        }
    }
}
