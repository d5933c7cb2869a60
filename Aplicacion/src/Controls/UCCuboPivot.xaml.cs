/*
 * Hosts a pivot grid and a field selector over one flat data source. It adds an aggregator picker,
 * optional manual updating with an Apply button, subtotal hiding, per-level sorting from a context
 * menu, drill-down from a cell to its source records, saved layouts per form, control and user,
 * and workbook export. Data comes in through Mostrar (typed items, optionally after ConfigurarCubo
 * has set metadata and hierarchies) or MostrarDataTable (a DataTable turned into a run-time type).
 * Both capture the current layout, rebind the selector and grid, restore the layout and then hook
 * the layout collections. _suspenderDeteccion is raised around every programmatic layout change,
 * so Layout_CollectionChanged reacts only to user edits: it marks pending work in manual mode, or
 * expands newly added hierarchies past their total level.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using BelteFen;
using Infragistics.Collections;
using Infragistics.Controls.Grids;
using Infragistics.Documents.Excel;
using Infragistics.Olap;
using Infragistics.Olap.Data;
using Infragistics.Olap.FlatData;
using Microsoft.Win32;

namespace Aplicacion.Controls
{
    public partial class UCCuboPivot : UserControl
    {
        /// <summary>
        /// Name of the constant top level that ConfigurarCubo adds to each hierarchy when a totals
        /// type is given; EsNivelTotal also uses it to recognise that level by name.
        /// </summary>
        private const string NOMBRE_NIVEL_TOTAL = "Total";

        /// <summary>
        /// Pairs an aggregator with the Spanish label shown for it in the aggregator combo box.
        /// </summary>
        private class AggItem
        {
            public AggregatorType Tipo { get; set; }
            public string Texto { get; set; }
        }

        /// <summary>
        /// Fixed list bound to the combo in the constructor; index 0, Sum, is the initial
        /// selection, and loading a saved configuration looks items up here by Tipo.
        /// </summary>
        private readonly List<AggItem> _AggItems = new List<AggItem>
        {
            new AggItem { Tipo = AggregatorType.Sum,     Texto = "Suma" },
            new AggItem { Tipo = AggregatorType.Max,     Texto = "Máximo" },
            new AggItem { Tipo = AggregatorType.Min,     Texto = "Mínimo" },
            new AggItem { Tipo = AggregatorType.Average, Texto = "Promedio" },
        };

        #region NombreControl

        /// <summary>
        /// Backing field; the setter has a side effect, so assign through the property.
        /// </summary>
        private string _NombreControl;

        /// <summary>
        /// Part of the key under which layouts are saved and listed. Setting it reloads and
        /// refilters the saved-configuration combo, and that filter also reads NombreFormulario, so
        /// the form name should be set before this one.
        /// </summary>
        public string NombreControl
        {
            get => this._NombreControl;
            set
            {
                this._NombreControl = value;
                RefrescaCambioComboConfGridPanel();
            }
        }

        #endregion NombreControl

        /// <summary>
        /// Second part of the saved-configuration key, together with NombreControl and the current
        /// user's id; empty until the form sets it.
        /// </summary>
        public string NombreFormulario { get; set; } = string.Empty;

        #region FormatoCeldas

        /// <summary>
        /// Composite format passed to the grid as CellFormatString; the default shows at most two
        /// decimals, so 3.456 appears as 3.46 and 5 as 5.
        /// </summary>
        private string _formatoCeldas = "{0:#0.##}";

        public string FormatoCeldas
        {
            get => this._formatoCeldas;
            set
            {
                this._formatoCeldas = value;
                // The setter can run from XAML before the grid exists, so then it only stores the
                // value; Mostrar and MostrarDataTable copy it to the grid later.
                if (this.pivotGrid == null)
                    return;

                this.pivotGrid.CellFormatString = value;
                // Refreshes only when data is bound and no manual apply is pending, because in
                // manual mode the grid stays detached until Aplicar rebinds it.
                if (this.pivotGrid.DataSource != null && !this._pendienteAplicar)
                    this.DataSource.RefreshGrid();
            }
        }

        #endregion FormatoCeldas

        #region DataSource
        /// <summary>
        /// Created lazily by the property getter but replaced outright by MostrarDataTable; code
        /// that must not create an empty source checks this field instead of the property.
        /// </summary>
        private FlatDataSource _DataSource;
        private FlatDataSource DataSource
        {
            get
            {
                if (this._DataSource == null)
                    this._DataSource = new FlatDataSource();

                return this._DataSource;
            }
        }
        #endregion DataSource

        #region Detalle de celdas

        /// <summary>
        /// Se lanza al hacer doble clic sobre una celda del cubo, bien sea de un
        /// total o de un valor. El control descubre los registros de origen que
        /// tiene detrás y los entrega al formulario, que es el que decide cómo se
        /// muestran.
        /// </summary>
        public event EventHandler<DetalleCeldaCuboEventArgs> DetalleCeldaSolicitado;

        #endregion Detalle de celdas

        #region ActualizacionManual

        /// <summary>
        /// Con la actualización manual activada, los cambios de filas, columnas,
        /// medidas y filtros no recalculan el cubo: se marca que hay cambios
        /// pendientes y se espera a que el usuario pulse Aplicar.
        /// </summary>
        private bool _pendienteAplicar;

        /// <summary>
        /// True only when the check box exists and is checked; a null IsChecked counts as off.
        /// </summary>
        private bool ActualizacionManual =>
            this.chkActualizacionManual != null && this.chkActualizacionManual.IsChecked == true;
        #endregion ActualizacionManual


        #region Subtotales
		/// <summary>
		/// Raised around programmatic layout changes so Layout_CollectionChanged ignores them;
		/// ConfigurarCubo and RestaurarLayout save and restore the previous value so an outer
		/// suspension survives their calls.
		/// </summary>
		private bool _suspenderDeteccion;
        /// <summary>
        /// Record type passed to ConfigurarCubo. While it is null no total levels exist,
        /// AplicarSubtotales leaves rows and columns alone and ExpandirRaices expands nothing.
        /// </summary>
        private Type _tipoTotales;
        /// <summary>
        /// Layout captured by ConfigurarCubo before it clears the cube. The next Mostrar or
        /// MostrarDataTable uses it when the source has no selection left to capture, then sets it
        /// back to null.
        /// </summary>
        private string _layoutPrevio;
        /// <summary>
        /// Same null-safe check as ActualizacionManual, applied to the subtotals box.
        /// </summary>
        private bool MostrarSubtotales => this.chkSubtotales != null && this.chkSubtotales.IsChecked == true;

        /// <summary>
        /// Muestra u oculta los subtotales de filas y columnas según la casilla.
        /// Los totales generales se mantienen siempre visibles.
        /// </summary>
        private void AplicarSubtotales()
        {
            // Without a totals type the hierarchies carry no total level, so rows and columns are
            // left as the grid built them.
            if (this._tipoTotales == null || this.pivotGrid.GridLayout == null)
                return;

            bool mostrar = this.MostrarSubtotales;

            foreach (PivotDataRow fila in this.pivotGrid.GridLayout.Rows.OfType<PivotDataRow>())
            {
                // A row stays visible when subtotals are shown, when it is not a total, or when it
                // is the grand total; with the box cleared, a subtotal row for one region is
                // hidden while the overall total row stays.
                bool visible = mostrar || !fila.IsTotal || EsTotalGeneral(fila.Tuple);
                if (fila.IsVisible != visible)
                    fila.IsVisible = visible;
            }

            // Columns follow the same rule as rows, so both axes hide their subtotals together.
            foreach (PivotDataColumn columna in this.pivotGrid.GridLayout.Columns.OfType<PivotDataColumn>())
            {
                bool visible = mostrar || !columna.IsTotal || EsTotalGeneral(columna.Tuple);
                if (columna.IsVisible != visible)
                    columna.IsVisible = visible;
            }
        }

        /// <summary>
        /// Indica si la tupla corresponde a un total general: su primer miembro de
        /// jerarquía es un total o pertenece al nivel de total.
        /// </summary>
        private static bool EsTotalGeneral(ITuple tupla)
        {
            // A missing tuple is treated as a grand total so the row or column holding it is never
            // hidden.
            if (tupla == null) return true;
            // Despite the variable name, this picks the first hierarchy member of the tuple;
            // members without a parent level, such as the measure, are skipped.
            IMember ultimo = tupla.Members.FirstOrDefault(m => m.ParentLevel != null);
            // A tuple made only of non-hierarchy members also counts as a grand total.
            if (ultimo == null) return true;
            // Accepts either the member's own total flag or a member or level whose name ends in
            // the total level name.
            return ultimo.IsTotal || EsNivelTotal(ultimo.LevelName) || EsNivelTotal(ultimo.ParentLevel.Name);
        }

        private static bool EsNivelTotal(string nivel)
        {
            // Trailing closing brackets are trimmed so both plain and bracketed names match;
            // "[Zona].[Total]" becomes "[Zona].[Total", which ends in "Total". Any level whose
            // name merely ends in that word matches too.
            return nivel != null && nivel.TrimEnd(']').EndsWith(NOMBRE_NIVEL_TOTAL);
        }

        private void ChkSubtotales_Changed(object sender, RoutedEventArgs e)
        {
            // Se puede disparar al cargar el XAML, antes de que exista la tabla.
            if (this.pivotGrid == null) return;
            // Reapplies visibility to the rows and columns already built, without recalculating
            // the cube.
            this.AplicarSubtotales();
        }

        #endregion Subtotales

        #region Detalle de celda

        /// <summary>
        /// Doble clic sobre una celda: el control descubre cuáles son los registros
        /// de origen que la han generado y los comunica al formulario, que es el que
        /// decide cómo se muestran.
        ///
        /// Funciona también sobre los totales, porque la tupla de la celda coincide
        /// con la de la agrupación que produce ese total.
        /// </summary>
        private void PivotGrid_CellDoubleClicked(object sender, PivotCellClickedEventArgs e)
        {
            // Nothing to do without a subscriber or before any source exists; the field is checked
            // so the property getter does not create an empty source.
            if (this.DetalleCeldaSolicitado == null || this._DataSource == null)
                return;
            // Clicks outside the data area can give a cell without a data row or column.
            if (e.Cell == null || e.Cell.DataRow == null || e.Cell.DataColumn == null)
                return;

            var filaTupla = e.Cell.DataRow.Tuple;
            var columnaTupla = e.Cell.DataColumn.Tuple;
            if (filaTupla == null || columnaTupla == null)
                return;

            List<int> indices;
            try
            {
                // The data source maps the row and column tuples to positions in its item list;
                // any exception cancels the drill-down silently and the form is not notified.
                indices = this.DataSource.GetCellItemsIndexes(filaTupla, columnaTupla);
            }
            catch
            {
                return;
            }

            // Each index is turned back into its source record and null records are dropped, so
            // the list can be shorter than the index list.
            var registros = indices
                .Select(i => this.DataSource.GetRecord(i))
                .Where(r => r != null)
                .ToList();

            // Joins the captions of a tuple's hierarchy members into a path; members "Spain" and
            // "Madrid" give "Spain › Madrid", and the measure member is left out.
            string Texto(ITuple t) => string.Join(" › ",
                                                  t.Members.Where(m => m.ParentLevel != null)
                                                   .Select(m => m.Caption));

            // La medida es el único miembro de la tupla que no es de jerarquía.
            string medida = columnaTupla.Members.Concat(filaTupla.Members)
                                        .FirstOrDefault(m => m.ParentLevel == null)?.Caption;

            // The subscriber receives the records, both paths and the measure caption, which is
            // null when neither tuple holds a non-hierarchy member.
            this.DetalleCeldaSolicitado?.Invoke(this, new DetalleCeldaCuboEventArgs
            {
                Registros = registros,
                Fila      = Texto(filaTupla),
                Columna   = Texto(columnaTupla),
                Medida    = medida,
            });
        }

        #endregion Detalle de celda

        #region Ordenación de filas y columnas

        /// <summary>
        /// Menú contextual para ordenar los niveles de las jerarquías de filas y
        /// columnas, o para quitar toda la ordenación.
        /// </summary>
        private void PivotGrid_PreviewMouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Without a data source there is no axis to sort, and the event is left unhandled for
            // the grid.
            if (this._DataSource == null)
                return;

            // A new menu is built on every right click so its checks always reflect the current
            // sort state.
            var menu = new ContextMenu();

            // Row levels are listed first, then column levels, each group under a disabled bold
            // heading.
            this.AgregarNivelesOrdenacion(menu, "Ordenar filas", this.DataSource.Rows);
            this.AgregarNivelesOrdenacion(menu, "Ordenar columnas", this.DataSource.Columns);

            // When neither axis offers a level, no menu opens and the click is not marked handled.
            if (menu.Items.Count == 0)
                return;

            // Quitar el orden afecta a todos los ejes, así que una sola opción basta.
            if (this.DataSource.LevelSortDirections.Count > 0)
            {
                menu.Items.Add(new Separator());

                // Clearing every entry returns all levels, on both axes, to their default order.
                var limpiar = new MenuItem { Header = "Quitar toda la ordenación" };
                limpiar.Click += (s, ev) =>
                {
                    this.DataSource.LevelSortDirections.Clear();
                    this.DataSource.RefreshGrid();
                };
                menu.Items.Add(limpiar);
            }

            // Opened directly instead of being assigned to the grid, and the event is marked
            // handled so the grid does not also act on the click.
            menu.IsOpen = true;
            e.Handled = true;
        }

        /// <summary>
        /// El primer nivel de una jerarquía se omite siempre que tenga niveles
        /// debajo.
        /// </summary>
        private void AgregarNivelesOrdenacion(ContextMenu menu, string titulo, IEnumerable eje)
        {
            // Gathers the levels of every hierarchy on the axis, skipping the first level when
            // more follow; a hierarchy [Total, Region, City] gives Region and City, while a
            // single-level hierarchy keeps its only level.
            List<ILevel> niveles = eje.OfType<IFilterViewModel>()
                                      .Where(f => f.Hierarchy != null)
                                      .SelectMany<IFilterViewModel, ILevel>(
                                          f => f.Hierarchy.Levels.Cast<ILevel>()
                                                                .Skip(f.Hierarchy.Levels.Count > 1 ? 1 : 0))
                                      .ToList<ILevel>();

            if (niveles.Count == 0)
                return;

            // A separator goes between the two groups only when the row group already added items.
            if (menu.Items.Count > 0)
                menu.Items.Add(new Separator());

            menu.Items.Add(new MenuItem { Header = titulo, IsEnabled = false, FontWeight = FontWeights.Bold });

            foreach (var nivel in niveles)
            {
                // Sort state lives in a dictionary keyed by the level's unique name; a missing key
                // means default order.
                bool ordenada = this.DataSource.LevelSortDirections.ContainsKey(nivel.UniqueName);
                ListSortDirection? direccion = ordenada
                    ? this.DataSource.LevelSortDirections[nivel.UniqueName]
                    : (ListSortDirection?)null;

                // Each level becomes a submenu offering Ascending, Descending and Default, with
                // the current state checked.
                var padre = new MenuItem
                {
                    Header = nivel.Caption ?? nivel.Name,
                };

                padre.Items.Add(this.CrearOpcionOrden("Ascendente", nivel.UniqueName,
                                                      ListSortDirection.Ascending,
                                                      direccion == ListSortDirection.Ascending));
                padre.Items.Add(this.CrearOpcionOrden("Descendente", nivel.UniqueName,
                                                      ListSortDirection.Descending,
                                                      direccion == ListSortDirection.Descending));

                // Default is checked and disabled when the level is unsorted, since there is no
                // entry to remove.
                var defecto = new MenuItem
                {
                    Header = "Por defecto",
                    IsCheckable = true,
                    IsChecked = !ordenada,
                    IsEnabled = ordenada,
                };
                // Copied into a local so the click handler keeps this level's name rather than a
                // later loop value.
                string uniqueName = nivel.UniqueName;
                defecto.Click += (s, ev) =>
                {
                    this.DataSource.LevelSortDirections.Remove(uniqueName);
                    this.DataSource.RefreshGrid();
                };
                padre.Items.Add(defecto);

                menu.Items.Add(padre);
            }
        }

        /// <summary>
        /// Builds a checkable sort entry; its click stores the direction for the level, replacing
        /// any earlier one, and refreshes the grid.
        /// </summary>
        private MenuItem CrearOpcionOrden(string texto, string levelUniqueName, ListSortDirection direccion, bool activa)
        {
            var item = new MenuItem
            {
                Header = texto,
                IsCheckable = true,
                IsChecked = activa,
            };

            item.Click += (s, ev) =>
            {
                this.DataSource.LevelSortDirections[levelUniqueName] = direccion;
                this.DataSource.RefreshGrid();
            };

            return item;
        }

        #endregion Ordenación de filas y columnas

        #region Panel de selección de campos

        /// <summary>
        /// Saca la barra de configuración del control y la devuelve para que el
        /// formulario la coloque donde quiera.
        /// </summary>
        public FrameworkElement ExtraerBarraConfig()
        {
            // After this the bar is no longer in the control's root panel; the returned element
            // must be placed by the caller to be seen at all.
            this.LayoutRoot.Children.Remove(this.BarraConfig);
            return this.BarraConfig;
        }
        #endregion Panel de selección de campos

        #region Metadata y jerarquías del cubo

        /// <summary>
        /// Sustituye la configuración de cubo y jerarquías de origen por la que
        /// suministra el formulario.
        /// </summary>
        public void ConfigurarCubo(CubeMetadata metadata,
                                   IEnumerable<HierarchyDescriptor> jerarquias = null,
                                   Type tipoTotales = null)
        {
            // The layout is captured before the cube is cleared so Mostrar can restore it over the
            // rebuilt cube; with no selection the older capture is kept instead of being
            // overwritten with null.
            this._layoutPrevio = this.CapturarLayoutActual() ?? this._layoutPrevio;

            this._tipoTotales = tipoTotales;
            // Saves the flag so a caller that already suspended detection still has it suspended
            // afterwards.
            bool anterior = this._suspenderDeteccion;
            this._suspenderDeteccion = true;
            try
            {
                // Both collections are emptied so each call replaces the previous configuration
                // instead of adding to it.
                this.DataSource.CubesSettings.Clear();
                this.DataSource.HierarchyDescriptors.Clear();

                if (metadata != null)
                    this.DataSource.CubesSettings.Add(metadata);

                // A null hierarchy list is treated as empty.
                var explicitas = jerarquias != null ? jerarquias.ToList() : new List<HierarchyDescriptor>();

                // Con tipo de totales se añade el nivel de total a cada jerarquía
                // explícita y se crean jerarquías para las dimensiones del metadata
                // que no tienen ninguna.
                var lista = tipoTotales != null
                    ? ConTotales(explicitas, metadata, tipoTotales)
                    : explicitas;

                foreach (var j in lista)
                    this.DataSource.HierarchyDescriptors.Add(j);
            }
            finally
            {
                this._suspenderDeteccion = anterior;
            }
        }

        /// <summary>
        /// Añade el nivel de total a cada jerarquía explícita y genera, para cada
        /// dimensión del metadata sin jerarquía propia, una jerarquía con su nivel
        /// de total y el nivel de la propiedad.
        /// </summary>
        private static List<HierarchyDescriptor> ConTotales(List<HierarchyDescriptor> explicitas,
                                                            CubeMetadata metadata, Type tipo)
        {
            // Changes the passed descriptors in place: each explicit hierarchy gets the total
            // level inserted at position 0 unless its first level already has that name, so
            // repeated calls do not stack total levels.
            var resultado = new List<HierarchyDescriptor>();

            foreach (var j in explicitas)
            {
                if (j.LevelDescriptors.Count == 0 || j.LevelDescriptors[0].LevelName != NOMBRE_NIVEL_TOTAL)
                {
                    // The total level's caption is the hierarchy display name, else the dimension
                    // display name for its source property, else the property name itself.
                    j.LevelDescriptors.Insert(0, NivelTotal(tipo,
                        j.HierarchyDisplayName ?? NombreDimension(metadata, j.SourcePropertyName)));
                }
                resultado.Add(j);
            }

            // Without metadata only the explicit hierarchies are returned.
            if (metadata == null)
                return resultado;

            // Source properties that already have an explicit hierarchy, so their dimensions are
            // not generated a second time.
            var cubiertas = new HashSet<string>(explicitas.Select(j => j.SourcePropertyName).Where(n => n != null));

            foreach (var d in metadata.DimensionSettings)
            {
                if (d.DimensionType != DimensionType.Dimension || !d.AutoGenerateField ||
                    string.IsNullOrEmpty(d.SourcePropertyName) || cubiertas.Contains(d.SourcePropertyName))
                {
                    continue;
                }

                // Dimensions naming a property the totals type does not declare are skipped
                // instead of failing.
                PropertyInfo prop = tipo.GetProperty(d.SourcePropertyName);
                if (prop == null)
                    continue;

                string rotulo = string.IsNullOrEmpty(d.DisplayName) ? prop.Name : d.DisplayName;
                var expresion = ExpresionPropiedad(tipo, prop);

                // The generic descriptor is created by reflection because the item type is only
                // known at run time; the property expression goes to its constructor.
                var jerarquia = (HierarchyDescriptor)Activator.CreateInstance(
                    typeof(HierarchyDescriptor<>).MakeGenericType(tipo), expresion);
                jerarquia.HierarchyDisplayName = rotulo;
                // Levels go total first, then the property; property Region shown as "Zona" gives
                // a level named Total whose one member reads "Zona", then a level "Zona" with the
                // region values.
                jerarquia.LevelDescriptors.Add(NivelTotal(tipo, rotulo));
                // Null property values are allowed as a member and shown with the caption
                // "(vacío)".
                jerarquia.LevelDescriptors.Add(new HierarchyLevelDescriptor(expresion, rotulo)
                {
                    AllowNullDataLevelMember = true,
                    NullDataLevelMemberName  = "(vacío)",
                });

                resultado.Add(jerarquia);
            }

            return resultado;
        }

        /// <summary>
        /// Falls back to the property name when the metadata is null, has no matching dimension, or
        /// that dimension has no display name.
        /// </summary>
        private static string NombreDimension(CubeMetadata metadata, string propiedad)
        {
            var d = metadata?.DimensionSettings.FirstOrDefault(x => x.SourcePropertyName == propiedad);
            return !string.IsNullOrEmpty(d?.DisplayName) ? d.DisplayName : propiedad;
        }

        /// <summary>
        /// Builds a level named Total whose key ignores the record and returns the label as a
        /// constant, so every record falls in one member; an empty label falls back to "Total".
        /// </summary>
        private static HierarchyLevelDescriptor NivelTotal(Type tipo, string rotulo)
        {
            var parametro = System.Linq.Expressions.Expression.Parameter(tipo, "x");
            var lambda = System.Linq.Expressions.Expression.Lambda(
                typeof(Func<,>).MakeGenericType(tipo, typeof(object)),
                System.Linq.Expressions.Expression.Constant(string.IsNullOrEmpty(rotulo) ? NOMBRE_NIVEL_TOTAL : rotulo, typeof(object)),
                parametro);

            return new HierarchyLevelDescriptor(lambda, NOMBRE_NIVEL_TOTAL);
        }

        /// <summary>
        /// Builds x =&gt; (object)x.Prop for the run-time type, boxing value types so the lambda
        /// fits Func&lt;T, object&gt;.
        /// </summary>
        private static LambdaExpression ExpresionPropiedad(Type tipo, PropertyInfo prop)
        {
            var parametro = System.Linq.Expressions.Expression.Parameter(tipo, "x");
            return System.Linq.Expressions.Expression.Lambda(
                typeof(Func<,>).MakeGenericType(tipo, typeof(object)),
                System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(parametro, prop), typeof(object)),
                parametro);
        }

        /// <summary>
        /// Expande hasta el primer nivel cada jerarquía de filas y columnas que tenga
        /// al menos dos niveles, para que se vean los miembros bajo el total. Al
        /// terminar las expansiones refresca la rejilla.
        /// </summary>
        /// <returns>true si se lanzó alguna expansión.</returns>
        private bool ExpandirRaices()
        {
            // Only hierarchies built with a totals type have a total level to expand past.
            if (this._tipoTotales == null || this._DataSource == null)
                return false;

            var tareas = new List<Task>();
            // Both axes are scanned; a hierarchy with fewer than two levels has nothing below to
            // reveal.
            foreach (IFilterViewModel f in this.DataSource.Rows.OfType<IFilterViewModel>()
                                               .Concat(this.DataSource.Columns.OfType<IFilterViewModel>()))
            {
                if (f.Hierarchy != null && f.Hierarchy.Levels.Count >= 2)
                {
                    // Level 1 is the first level under the total; the expansion runs
                    // asynchronously, and a null result is simply not awaited.
                    var t = this.DataSource.ExpandToLevelAsync(f, 1, false);
                    if (t != null)
                        tareas.Add(t);
                }
            }

            // Returns false when nothing was started, which tells Aplicar to refresh the grid
            // itself.
            if (tareas.Count == 0)
                return false;

            // Once all expansions finish, the refresh runs on the captured UI context, and is
            // skipped if the grid was detached or a manual apply became pending in the meantime.
            Task.WhenAll(tareas).ContinueWith(_ =>
            {
                if (this.pivotGrid.DataSource != null && !this._pendienteAplicar)
                    this.DataSource.RefreshGrid();
            }, TaskScheduler.FromCurrentSynchronizationContext());

            return true;
        }

        #endregion Metadata y jerarquías del cubo

        /// <summary>
        /// Rebinds the existing source, with whatever metadata and hierarchies ConfigurarCubo set,
        /// to new items; only this path expands the roots afterwards.
        /// </summary>
        public void Mostrar(IEnumerable colDatos)
        {
            // Se conserva la configuración actual (o la capturada al reconfigurar el
            // cubo) para restaurarla tras la recarga.
            string guardado = this.CapturarLayoutActual() ?? this._layoutPrevio;
            // The earlier capture is consumed here so a later load does not restore a stale
            // layout.
            this._layoutPrevio = null;

            // Detection is forced off while rebinding and forced back on at the end, whatever its
            // value was before.
            this._suspenderDeteccion = true;
            try
            {
                this.DataSource.ItemsSource = colDatos;
                // The selector and the grid share the same source object, so choices made in the
                // selector drive the grid.
                this.pivotDataSelector.DataSource = this.DataSource;
                this.pivotGrid.DataSource = this.DataSource;
                // Reapplied because FormatoCeldas may have been set before any grid binding
                // existed.
                this.pivotGrid.CellFormatString = this._formatoCeldas;
                this.RestaurarLayout(guardado);
            }
            finally
            {
                this._suspenderDeteccion = false;
            }
            // Hooked after every load; SuscribirCambiosLayout removes before adding, so repeated
            // loads leave one handler per collection.
            this.SuscribirCambiosLayout();
            // The grid was rebound above, so a pending mark left from manual mode no longer
            // applies.
            this.QuitarMarcaPendiente();
            this.ExpandirRaices();
        }

        /// <summary>
        /// Construye el origen de datos a partir de un DataTable genérico.
        /// Como [FlatDataSource] está restringido a clases genéricas con tipo,
        /// generamos una clase dinámicamente usando [DynamicTypeBuilder].
        /// </summary>
        /// <param name="tabla">El resultado SELECT tal cual lo devuelve el servidor.</param>
        public void MostrarDataTable(DataTable tabla)
        {
            // Mismo criterio que en `Mostrar`: se rescata la configuración actual
            // para restaurarla sobre el nuevo origen.
            string guardado = this.CapturarLayoutActual() ?? this._layoutPrevio;
            this._layoutPrevio = null;

            this._suspenderDeteccion = true;
            try
            {
                // Unlike Mostrar, a brand-new source is built from the table, so metadata and
                // hierarchies set by ConfigurarCubo are not carried over, and no root expansion
                // follows.
                this._DataSource = BuildDataSource(tabla);
                this.pivotDataSelector.DataSource = this.DataSource;
                this.pivotGrid.DataSource = this.DataSource;
                this.pivotGrid.CellFormatString = this._formatoCeldas;
                this.RestaurarLayout(guardado);
            }
            finally
            {
                this._suspenderDeteccion = false;
            }

            // Hooks the new source's collections, since the previous source's collections were the
            // ones hooked before.
            this.SuscribirCambiosLayout();
            this.QuitarMarcaPendiente();
        }

        #region XAML designer support
        /// <summary>
        /// Binds the aggregator list and wires grid events; the selector's built-in controls are
        /// searched only once it has loaded, since its visual tree does not exist earlier.
        /// </summary>
        public UCCuboPivot()
        {
            InitializeComponent();
            this.AggregatorsSelectionComboBox.ItemsSource = this._AggItems;
            this.AggregatorsSelectionComboBox.SelectedIndex = 0;
            this.pivotDataSelector.Loaded += (s, e) => this.OcultarAplazarActualizacionNativo();
            // A preview event, so the custom sort menu is built before the grid handles the right
            // click itself.
            this.pivotGrid.PreviewMouseRightButtonUp += this.PivotGrid_PreviewMouseRightButtonUp;
            this.pivotGrid.CellDoubleClicked += this.PivotGrid_CellDoubleClicked;
            // Los subtotales se aplican al cargar nuevo layout en la rejilla, que es
            // cuando se construyen las filas y las columnas a partir del cubo.
            this.pivotGrid.LayoutLoaded += (s, e) => this.AplicarSubtotales();
        }
        /// <summary>
        /// Lazily walks the visual tree depth first, yielding every FrameworkElement below the root
        /// but not the root; children that are not FrameworkElements are still descended into.
        /// </summary>
        private static IEnumerable<FrameworkElement> BuscarDescendientes(DependencyObject raiz)
        {
            if (raiz == null) yield break;
            int n = VisualTreeHelper.GetChildrenCount(raiz);
            for (int i = 0; i < n; i++)
            {
                var hijo = VisualTreeHelper.GetChild(raiz, i);
                if (hijo is FrameworkElement fe)
                    yield return fe;

                foreach (var sub in BuscarDescendientes(hijo))
                    yield return sub;
            }
        }

        private static bool ContieneTexto(object content, params string[] textos)
        {
            // Reads string content, a TextBlock's text or any object's ToString; null content
            // becomes an empty string that no non-empty text matches.
            string s = content as string ?? (content as TextBlock)?.Text ?? content?.ToString() ?? "";
            // Case-insensitive substring test, so "Aplazar actualización" matches "aplazar".
            return textos.Any(t => s.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// Oculta el 'checkbox' y el botón 'Aplicar aplazar' que trae el control
        /// dentro de las jerarquías del selector de datos, y los sustituye por una
        /// barra propia sobre la rejilla.
        /// </summary>
        private void OcultarAplazarActualizacionNativo()
        {
            // Finds the built-in controls by their label text in Spanish or English; this runs
            // each time the selector's Loaded event fires.
            foreach (var elemento in BuscarDescendientes(this.pivotDataSelector))
            {
                if (elemento is CheckBox check && ContieneTexto(check.Content, "aplazar", "defer"))
                    check.Visibility = Visibility.Collapsed;
                else if (elemento is Button boton && ContieneTexto(boton.Content, "actualizar", "update"))
                    boton.Visibility = Visibility.Collapsed;
            }
        }
        #endregion

        #region ConfGridPanelTools

        /// <summary>
        /// Devuelve la configuración actual del cubo como XML, o null si no hay nada
        /// seleccionado o no se puede capturar.
        /// </summary>
        private string CapturarLayoutActual()
        {
            if (this._DataSource == null)
                return null;

            // With nothing selected there is no layout to save, and returning null lets callers
            // fall back to an earlier capture.
            bool haySeleccion = this.DataSource.Rows.Count > 0 || this.DataSource.Columns.Count > 0 ||
                                this.DataSource.Measures.Count > 0 || this.DataSource.Filters.Count > 0;
            if (!haySeleccion)
                return null;

            try
            {
                // Any failure while serializing is reported as null, the same as having no
                // selection.
                return this.DataSource.SaveCustomizations();
            }
            catch
            {
                return null;
            }
        }

        private void RestaurarLayout(string layoutXml)
        {
            // A null or empty layout leaves the current configuration unchanged.
            if (string.IsNullOrEmpty(layoutXml))
                return;

            bool anterior = this._suspenderDeteccion;
            this._suspenderDeteccion = true;
            try
            {
                // A layout that fails to load is ignored and the current configuration stays.
                this.DataSource.LoadCustomizations(layoutXml);
            }
            catch
            {
            }
            finally
            {
                this._suspenderDeteccion = anterior;
            }
        }

        /// <summary>
        /// Hooks the four layout collections of the current source; removing before adding keeps
        /// exactly one handler per collection across calls.
        /// </summary>
        private void SuscribirCambiosLayout()
        {
            foreach (var coleccion in new object[] { this.DataSource.Rows, this.DataSource.Columns,
                                                     this.DataSource.Measures, this.DataSource.Filters })
            {
                // Only collections that raise change notifications can be hooked; others are
                // skipped.
                if (coleccion is INotifyCollectionChanged cambio)
                {
                    cambio.CollectionChanged -= this.Layout_CollectionChanged;
                    cambio.CollectionChanged += this.Layout_CollectionChanged;
                }
            }
        }

        /// <summary>
        /// Reacts only to user edits. In manual mode any change marks the cube pending; otherwise
        /// adding a row or column hierarchy expands it past its total level, and other changes are
        /// left to the grid.
        /// </summary>
        private void Layout_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (this._suspenderDeteccion)
                return;

            if (this.ActualizacionManual)
            {
                this.MarcarPendiente();
            }
            else if (e.Action == NotifyCollectionChangedAction.Add &&
                     (ReferenceEquals(sender, this.DataSource.Rows) || ReferenceEquals(sender, this.DataSource.Columns)))
            {
                this.ExpandirRaices();
            }
        }

        private void MarcarPendiente()
        {
            // Detaching the grid stops recalculation while the user keeps editing; the highlighted
            // Apply button stays until Aplicar or a new load clears the mark.
            this._pendienteAplicar = true;
            this.pivotGrid.DataSource = null;
            this.btnAplicarCubo.Background = Brushes.Gold;
            this.btnAplicarCubo.FontWeight = FontWeights.Bold;
        }

        private void QuitarMarcaPendiente()
        {
            this._pendienteAplicar = false;
            // ClearValue returns the background to its style or default value instead of fixing
            // another brush.
            this.btnAplicarCubo.ClearValue(Control.BackgroundProperty);
            this.btnAplicarCubo.FontWeight = FontWeights.Normal;
        }

        /// <summary>
        /// Rebinds the grid, reapplies the chosen aggregator to every measure, clears the pending
        /// mark and refreshes, either here or after the root expansions finish. Detection stays
        /// suspended so the rebinding cannot mark the cube pending again.
        /// </summary>
        private void Aplicar()
        {
            if (this._DataSource == null)
                return;

            this.Cursor = Cursors.Wait;
            this._suspenderDeteccion = true;
            try
            {
                this.pivotGrid.DataSource = this.DataSource;
                // The combo selection may have changed while the grid was detached, so it is
                // reapplied now.
                if (this.AggregatorsSelectionComboBox.SelectedItem is AggItem agg)
                    this.refreshGridFromAggregatorType(agg.Tipo);
                this.QuitarMarcaPendiente();
                // When expansions were started, their continuation already refreshes the grid, so
                // a second refresh is avoided.
                if (!this.ExpandirRaices())
                    this.DataSource.RefreshGrid();
            }
            finally
            {
                this._suspenderDeteccion = false;
                // Null returns the control to its inherited cursor.
                this.Cursor = null;
            }
        }

        private void ChkActualizacionManual_Changed(object sender, RoutedEventArgs e)
        {
            // Can fire while the XAML loads, before the button exists.
            if (this.btnAplicarCubo == null)
                return;

            // The Apply button is only shown in manual mode.
            this.btnAplicarCubo.Visibility = this.ActualizacionManual ? Visibility.Visible : Visibility.Collapsed;

            // Turning manual mode off with pending changes applies them at once, so the grid is
            // not left detached.
            if (!this.ActualizacionManual && this._pendienteAplicar)
                this.Aplicar();
        }

        private void BtnAplicarCubo_Click(object sender, RoutedEventArgs e)
        {
            this.Aplicar();
        }

        private void AggregatorsSelectionComboBox_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Can fire while the XAML loads, before the combo field is assigned.
            if (this.AggregatorsSelectionComboBox == null)
                return;

            // While the grid is detached, the change waits for Aplicar, which reads the combo's
            // current item.
            if (pivotGrid.DataSource == null)
                return;

            if (!(this.AggregatorsSelectionComboBox.SelectedItem is AggItem selectedItem))
                return;

            this.refreshGridFromAggregatorType(selectedItem.Tipo);
        }

        /// <summary>
        /// Each measure's aggregator is rebuilt from the chosen type and the measure's value type;
        /// choosing Promedio sets an average aggregator on every measure in the layout.
        /// </summary>
        private void refreshGridFromAggregatorType(AggregatorType aggregatorType)
        {
            foreach (var item in this.DataSource.Measures)
            {
                var measure = (IMeasureViewModel)item;
                var measureType = this.getType(measure.Measure);
                DataSource.SetMeasureAggregator(measure, AggregationHelper.GetDefaultAggregator(measureType, aggregatorType));
            }

            this.pivotGrid.DataSource?.RefreshGrid();
        }

        /// <summary>
        /// Looks on the measure for a property whose type is PropertyInfo, then for a PropertyType
        /// property on that value, and returns the first Type found; otherwise it falls back to
        /// nullable decimal, so aggregators are built for decimal values.
        /// </summary>
        private Type getType(IMeasure measure)
        {
            List<PropertyInfo> propiedades = measure.GetType().GetProperties().Where(x => x.PropertyType == typeof(PropertyInfo)).ToList();

            foreach (PropertyInfo propiedad in propiedades)
            {
                var value = propiedad.GetValue(measure, null);

                List<PropertyInfo> propiedades2 = value.GetType().GetProperties().Where(x => x.Name == "PropertyType").ToList();

                foreach (PropertyInfo propiedad2 in propiedades2)
                {
                    var value2 = propiedad2.GetValue(value, null);
                    if (value2 as Type != null)
                    {
                        return value2 as Type;
                    }
                }
            }
            return typeof(Decimal?);
        }

        /// <summary>
        /// Saves the current layout and aggregator under the name typed in the combo, updating the
        /// entry for this form, control, name and user when one already exists.
        /// </summary>
        private void BtnGuardarConfGrid_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                // Serializes rows, columns, measures and filters of the current source.
                string layout = this.DataSource.SaveCustomizations();
                string agregacion = string.Empty;

                if (this.AggregatorsSelectionComboBox.SelectedItem is AggItem item)
                {
                    // Stored as the enum name, such as "Average", which
                    // getAggregatorTypeFromString reads back on load.
                    agregacion = item.Tipo.ToString();
                }

                // La identidad de una configuración la da el nombre de sus parámetros,
                // no su Id: se sustituye la que ya exista para (formulario, control,
                // nombre, usuario) en vez de dejar filas duplicadas.
                var dto = OAS.colGridsPaneles.FirstOrDefault(x =>
                         x.NombreControl == NombreControl
                      && x.NombreConfiguracion == this.cboConfGridPanelNombres.Text
                      && x.Formulario == NombreFormulario
                      && x.Id_usuario == OAS.Usuari.Id_usuario) ?? new GridsPanelesDto();

                dto.Formulario = NombreFormulario;
                dto.Aplicacion = "Solrelor";
                dto.NombreControl = NombreControl;
                dto.NombreConfiguracion = this.cboConfGridPanelNombres.Text;
                dto.TipoControl = 2;
                dto.Xml = layout;
                dto.Id_usuario = OAS.Usuari.Id_usuario;
                dto.Referencia_auxiliar = agregacion;
                // An indeterminate check box counts as not shared.
                dto.Global = chkConfGridPanelGlobal.IsChecked ?? false;

                GridsPanelesDto respuesta = OAS.Uow.GridsPaneles.Save(dto);

                // A null reply means the save failed; the combo is then not refreshed.
                if (respuesta == null)
                {
                    MessageBox.Show("Error al guardar la configuración.");
                    return;
                }

                // Keeps the local object's Id in line with the one the save returned.
                dto.Id = respuesta.Id;

                // Recarga la tabla local antes de refrescar el combo para que la
                // configuración recién guardada aparezca en la propia lista y no
                // solo tras reabrir el formulario.
                RefrescaCambioComboConfGridPanel();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the combo list from the shared configuration collection; runs when
        /// NombreControl changes and after each save or delete.
        /// </summary>
        private void RefrescaCambioComboConfGridPanel()
        {
            // Si la primera carga no trae nada se vuelve a intentar.
            OAS.CargaColGridsPaneles();
            if (!OAS.colGridsPaneles.Any())
                OAS.CargaColGridsPaneles();

            // Solo se ofrecen las configuraciones de este control y de este
            // formulario, propias o compartidas por el resto de usuarios.
            var origenDatos = OAS.colGridsPaneles.Where(x => x.NombreControl == NombreControl &&
                                                             x.Formulario == NombreFormulario &&
                                                             ((x.Global.HasValue && x.Global.Value) ||
                                                              (x.Id_usuario == OAS.Usuari.Id_usuario))).ToList();

            // Se vacía el texto y se reasigna el origen para que la lista se refresque.
            this.cboConfGridPanelNombres.Text = "";
            this.cboConfGridPanelNombres.ItemsSource = null;
            this.cboConfGridPanelNombres.ItemsSource = origenDatos;
        }

        private void BtnRestaurarGridPanel_OnClick(object sender, RoutedEventArgs e)
        {
            // Empties all four layout areas; each clear goes through Layout_CollectionChanged, so
            // in manual mode this marks the cube pending.
            this.DataSource.Measures.Clear();
            this.DataSource.Filters.Clear();
            this.DataSource.Columns.Clear();
            this.DataSource.Rows.Clear();
        }

        /// <summary>
        /// Loads the selected layout with detection suspended, so loading neither marks anything
        /// pending nor starts expansions, then restores the stored aggregator, if any.
        /// </summary>
        private void BtnCargarConfGrid_OnClick(object sender, RoutedEventArgs e)
        {
            if (this.cboConfGridPanelNombres.SelectedItem != null)
            {
                var dto = this.cboConfGridPanelNombres.SelectedItem as GridsPanelesDto;
                if (dto != null)
                {
                    if (this.DataSource != null)
                    {
                        this._suspenderDeteccion = true;
                        try
                        {
                            this.DataSource.LoadCustomizations(dto.Xml);
                        }
                        finally
                        {
                            this._suspenderDeteccion = false;
                        }
                    }

                    if (!string.IsNullOrEmpty(dto.Referencia_auxiliar))
                    {
                        var tipo = this.getAggregatorTypeFromString(dto.Referencia_auxiliar);
                        // Setting the selection raises the combo's handler, which reapplies the
                        // aggregator at once when the grid is bound.
                        this.AggregatorsSelectionComboBox.SelectedItem =
                            this._AggItems.FirstOrDefault(x => x.Tipo == tipo);
                    }

                    // La rejilla solo se habilita con el botón Aplicar, así que sin
                    // esto la configuración se cargaba sin verse nunca.
                    if (this._pendienteAplicar || this.pivotGrid.DataSource == null)
                        this.Aplicar();
                }
            }
        }

        /// <summary>
        /// Deletes the selected configuration by Id and reloads the list; with no selection nothing
        /// happens.
        /// </summary>
        private void BtnBorrarConfGrid_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.cboConfGridPanelNombres.SelectedItem != null)
                {
                    var dto = this.cboConfGridPanelNombres.SelectedItem as GridsPanelesDto;

                    // A false result keeps the list as it is and reports the error.
                    if (!OAS.Uow.GridsPaneles.Delete(dto.Id))
                    {
                        MessageBox.Show("Error al borrar la configuración.");
                        return;
                    }
                    else
                    {
                        RefrescaCambioComboConfGridPanel();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps a stored enum name back to an aggregator; unknown or differently cased text falls
        /// back to Sum, the combo's default.
        /// </summary>
        private AggregatorType getAggregatorTypeFromString(string referencia)
        {
            switch (referencia)
            {
                case "Sum":
                    return AggregatorType.Sum;
                case "Min":
                    return AggregatorType.Min;
                case "Max":
                    return AggregatorType.Max;
                case "Average":
                    return AggregatorType.Average;
                default:
                    return AggregatorType.Sum;
            }
        }

        #endregion ConfGridPanelTools

        #region Export to Excel functionality

        private void BtnExcel_OnClick(object sender, RoutedEventArgs e)
        {
            // Export needs a built grid layout; without one the button does nothing.
            if (this.pivotGrid.GridLayout is null || this.pivotGrid.GridLayout.Rows is null ||
            this.pivotGrid.GridLayout.Columns is null)
            {
                return;
            }

            this.SaveExport(this.CreateWorkbook());
        }

        /// <summary>
        /// Copies the grid into a workbook: column headers on top, row headers on the left, data
        /// offset by both header blocks and split into sheets of up to 254 data columns, with grid
        /// rows and columns that are hidden also hidden in the sheets.
        /// </summary>
        private Workbook CreateWorkbook()
        {
            // Compact layout is switched off while the headers are read and switched back on at
            // the end.
            var isXamPivotGridPara = this.pivotGrid.AllowCompactLayout;

            if (isXamPivotGridPara)
            {
                // Temporarily turn this off
                this.pivotGrid.AllowCompactLayout = false;
            }

            CollectionBase<PivotHeaderRow> headerRows = this.pivotGrid.GridLayout.PrivateRowsForColumnPanel;
            int headerCellsOffest = 0;

            // Header rows above the data; data cells and row headers are moved down by this many
            // rows.
            headerCellsOffest = headerRows.Count;

            CollectionBase<PivotHeaderColumn> headerColumns = this.pivotGrid.GridLayout.PrivateColumnsForRowPanel;
            int rowHeaderCellsOffset = 0;

            // Header columns left of the data; data cells and column headers are moved right by
            // this many columns.
            rowHeaderCellsOffset = headerColumns.Count;

            // Create a new Workbook...
            Workbook dataWorkbook = new Workbook();

            // Excel max columns per sheet
            var excelMax = 254;

            // Calculate the number of Sheets needed for the data
            var numberOfWorksheets = 1;

            // The sheet count is the ceiling of the column header cell count over 254: 600 cells
            // give 600 / 254 = 2, plus 1 for the remainder, three sheets; 254 or fewer give one.
            if (this.pivotGrid.GridLayout.ColumnHeaderCells.Count > excelMax)
            {
                numberOfWorksheets = (this.pivotGrid.GridLayout.ColumnHeaderCells.Count / excelMax);
            }

            if (this.pivotGrid.GridLayout.ColumnHeaderCells.Count > excelMax &&
                this.pivotGrid.GridLayout.ColumnHeaderCells.Count % excelMax != 0)
            {
                numberOfWorksheets++;
            }

            string sheetNameFormat = "Hoja {0}";

            // Creates the worksheets in the workbook...
            for (int i = 1; i <= numberOfWorksheets; i++)
            {
                // Sheets are named "Hoja 1", "Hoja 2" and so on.
                Worksheet newWorksheet = dataWorkbook.Worksheets.Add(string.Format(sheetNameFormat, i));
                newWorksheet.DisplayOptions.PanesAreFrozen = true;
                newWorksheet.DefaultColumnWidth = 5000;
            }

            int columnSpan;
            int columnIndex;
            int rowSpan;
            int rowIndex;
            string caption;
            int cellCount = 0;
            int sheetIndex = 0;
            Worksheet worksheet = dataWorkbook.Worksheets[sheetIndex];

            // Column header cells are spread across sheets of excelMax columns: the sheet is
            // chosen by the cell's data column position, and the cell column is shifted
            // left by sheetIndex * excelMax so each sheet starts again at the same offset.
            foreach (PivotColumnHeaderCell pivotColumnHeaderCell in this.pivotGrid.GridLayout.ColumnHeaderCells)
            {
                columnSpan = pivotColumnHeaderCell.RealColumnSpan;
                columnIndex = this.pivotGrid.GridLayout.Columns.IndexOf(pivotColumnHeaderCell.Column as PivotDataColumn) + rowHeaderCellsOffset;
                // With 2 header columns, data column 300 gives columnIndex 302, sheet (302 - 2) /
                // 254 = 1, and column 302 - 254 = 48 on the second sheet.
                sheetIndex = (columnIndex - rowHeaderCellsOffset) / excelMax;
                worksheet = dataWorkbook.Worksheets[sheetIndex];
                columnIndex -= sheetIndex * excelMax;
                rowSpan = pivotColumnHeaderCell.RowSpan;
                rowIndex = this.pivotGrid.GridLayout.PrivateRowsForColumnPanel.IndexOf(pivotColumnHeaderCell.Row as PivotHeaderRow);
                caption = pivotColumnHeaderCell.Member.Caption;

                if (pivotColumnHeaderCell.Member.IsTotal && !pivotColumnHeaderCell.IsToggleVisible)
                {
                    caption += " ";
                }

                // Spans become merged regions, and the caption is written to the region's top-left
                // cell.
                if (columnSpan > 1 || rowSpan > 1)
                {
                    worksheet.MergedCellsRegions.Add(rowIndex, columnIndex, rowIndex + rowSpan - 1, columnIndex + columnSpan - 1);
                }

                WorksheetCell cell = worksheet.Rows[rowIndex].Cells[columnIndex];
                this.SetCellValue(cell, caption, "TopHeader");
            }

            foreach (PivotRowHeaderCell pivotRowHeaderCell in this.pivotGrid.GridLayout.RowHeaderCells)
            {
                // Row headers are written on every sheet so each sheet shows the captions of its
                // rows.
                for (int sheetNumber = 0; sheetNumber < numberOfWorksheets; sheetNumber++)
                {
                    worksheet = dataWorkbook.Worksheets[sheetNumber];
                    columnSpan = pivotRowHeaderCell.ColumnSpan;
                    columnIndex = this.pivotGrid.GridLayout.PrivateColumnsForRowPanel.IndexOf(pivotRowHeaderCell.Column as PivotHeaderColumn);
                    rowSpan = pivotRowHeaderCell.RealRowSpan;
                    rowIndex = this.pivotGrid.GridLayout.Rows.IndexOf(pivotRowHeaderCell.Row as PivotDataRow) + headerCellsOffest;
                    caption = pivotRowHeaderCell.Member.Caption;

                    if (pivotRowHeaderCell.Member.IsTotal && !pivotRowHeaderCell.IsToggleVisible)
                    {
                        caption += " ";
                    }

                    if (columnSpan > 1 || rowSpan > 1)
                    {
                        worksheet.MergedCellsRegions.Add(rowIndex, columnIndex, rowIndex + rowSpan - 1, columnIndex + columnSpan - 1);
                    }

                    WorksheetCell headerCell = worksheet.Rows[rowIndex].Cells[columnIndex];
                    this.SetCellValue(headerCell, caption, "LeftHeader");
                }
            }

            int dataRowIndex = 0;
            int dataSheetIndex = 0;
            int position = 0;
            worksheet = dataWorkbook.Worksheets[dataSheetIndex];

            // Data fills each row left to right; after every 254 cells writing moves to the next
            // sheet from its first data column, and each new grid row starts again on the first
            // sheet.
            foreach (PivotDataRow pivotDataRow in this.pivotGrid.GridLayout.Rows)
            {
                cellCount = 0;

                // Update the position of the first PivotDataCell instance when creating the next group of PivotDataRow instances.
                int dataColumnIndex = 0;

                foreach (PivotCell cell in pivotDataRow.Cells)
                {
                    ++cellCount;
                    string cellValue;

                    // Las celdas sin datos se exportan vacías.
                    if (cell.Data != null)
                    {
                        // The formatted value is written, so the sheet holds the text shown in the
                        // grid rather than raw numbers.
                        cellValue = ((ICell)(cell.Data)).FormattedValue;
                    }
                    else
                    {
                        cellValue = string.Empty;
                    }

                    var dataCell = worksheet.Rows[dataRowIndex + headerCellsOffest].Cells[dataColumnIndex + rowHeaderCellsOffset];
                    this.SetCellValue(dataCell, cellValue, "Data");
                    dataColumnIndex++;

                    // Cell 254 of a row is the last on the first sheet; cell 255 goes to the first
                    // data column of the second sheet.
                    if (cellCount % excelMax != 0)
                    {
                        continue;
                    }

                    ++dataSheetIndex;

                    if (dataSheetIndex >= numberOfWorksheets)
                    {
                        continue;
                    }

                    worksheet = dataWorkbook.Worksheets[dataSheetIndex];
                    dataColumnIndex = 0;
                }

                ++dataRowIndex;

                // Update the index to the first sheet in the group, the 'dataWorkbook.Worksheets' collection.
                dataSheetIndex = 0;

                // Update the value of the worksheet to the first in the group, the 'dataWorkbook.Worksheets' collection.
                worksheet = dataWorkbook.Worksheets[dataSheetIndex];
            }

            position = 0;

            // Rows hidden in the grid, such as subtotals cleared by AplicarSubtotales, are hidden
            // at the same position on every sheet.
            foreach (PivotDataRow pivotDataRow in this.pivotGrid.GridLayout.Rows)
            {
                if (!pivotDataRow.IsVisible)
                {
                    foreach (Worksheet sheet in dataWorkbook.Worksheets)
                    {
                        sheet.Rows[position + headerCellsOffest].Hidden = true;
                    }
                }

                ++position;
            }

            position = 0;

            // A hidden column is hidden on the sheet that holds it: position 300 maps to sheet 300
            // / 254 = 1 and column 300 % 254 = 46, plus the header offset.
            foreach (PivotDataColumn pivotDataColumn in this.pivotGrid.GridLayout.Columns)
            {
                if (!pivotDataColumn.IsVisible && (position / excelMax) < dataWorkbook.Worksheets.Count)
                {
                    dataWorkbook.Worksheets[position / excelMax].Columns[position % excelMax + rowHeaderCellsOffset].Hidden = true;
                }

                ++position;
            }

            if (isXamPivotGridPara)
            {
                // Turn this back on
                this.pivotGrid.AllowCompactLayout = true;
            }

            return dataWorkbook;
        }

        /// <summary>
        /// Every cell, header or data, gets the same formatting: text value, centred both ways and
        /// shrunk to fit.
        /// </summary>
        private void SetCellValue(WorksheetCell cell, string cellValue, string cellType)
        {
            cell.Value = cellValue;
            cell.CellFormat.ShrinkToFit = ExcelDefaultableBoolean.True;
            cell.CellFormat.VerticalAlignment = VerticalCellAlignment.Center;
            cell.CellFormat.Alignment = HorizontalCellAlignment.Center;
        }

        /// <summary>
        /// Asks for a target file named with the current time, saves in the format implied by its
        /// extension and opens it with its default program; a failure to save or open is shown as a
        /// warning.
        /// </summary>
        private void SaveExport(Workbook dataWorkbook)
        {
            var saveFileDialog = new SaveFileDialog
            {
                Title = "Exportar cubo a Excel",
                FileName = "Cubo " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".xlsx",
                DefaultExt = ".xlsx",
                Filter = @"Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls",
                AddExtension = true,
                OverwritePrompt = true,
            };

            Nullable<bool> dialogOk = saveFileDialog.ShowDialog();

            if (dialogOk.GetValueOrDefault())
            {
                try
                {
                    WorkbookFormat workbookFormat = WorkbookFormat.Excel2007;

                    // Only a ".xls" name selects the older format; any other name is saved in the
                    // 2007 format.
                    if (saveFileDialog.FileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase))
                        workbookFormat = WorkbookFormat.Excel97To2003;

                    dataWorkbook.SetCurrentFormat(workbookFormat);

                    dataWorkbook.Save(saveFileDialog.FileName);
                    Process.Start(saveFileDialog.FileName);
                }

                catch (Exception excEx)
                {
                    var strError = "No se ha podido guardar o abrir el fichero:" + Environment.NewLine + saveFileDialog.FileName + Environment.NewLine + Environment.NewLine;
                    strError += excEx.Message;
                    System.Windows.MessageBox.Show(strError, "Exportar a Excel", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        #endregion Export to Excel functionality

        #region DataSource construction support
        /// <summary>
        /// Turns a DataTable into a typed list: a run-time type gets one property per column with
        /// that column's data type, each row becomes an instance, and the list becomes the items of
        /// a new data source.
        /// </summary>
        private FlatDataSource BuildDataSource(DataTable tabla)
        {
            var dynBuilder = new DynamicTypeBuilder
            {
                DynamicAssemblyName = "MyAssembly",
                DynamicTypeName = "Pane"
            };
            IList<DynamicTypePropertyInfo> propInfoList = new List<DynamicTypePropertyInfo>();
            foreach (DataColumn col in tabla.Columns)
            {
                DynamicTypePropertyInfo dPropInfo = new DynamicTypePropertyInfo();
                dPropInfo.PropertyName = col.ColumnName;
                dPropInfo.PropertyType = col.DataType;
                propInfoList.Add(dPropInfo);
            }

            var companyType = dynBuilder.GenerateType(propInfoList);
            var listType = typeof(List<>).MakeGenericType(companyType);
            var sourceData = (IList)Activator.CreateInstance(listType);


            foreach (DataRow row in tabla.Rows)
            {
                var entity = Activator.CreateInstance(companyType);
                foreach (DataColumn col in tabla.Columns)
                {
                    PropertyInfo prop = companyType.GetProperty(col.ColumnName);
                    // DBNull cells are skipped, leaving the property at its type's default value.
                    if (row[col] != DBNull.Value)
                    {
                        prop.SetValue(entity, row[col], null);
                    }
                }

                sourceData.Add(entity);
            }



            // Create the FlatDataSource
            var dataSource = new FlatDataSource
            {
                ItemsSource = sourceData
            };

            // The cube gets the same name as the run-time type built above, and the row, column
            // and measure collections are created fresh for this source.
            dataSource.Cube = DataSourceBase.GenerateInitialCube("Pane");

            dataSource.Columns = DataSourceBase.GenerateInitialItems("[Columns]");
            dataSource.Rows = DataSourceBase.GenerateInitialItems("[Row]");
            dataSource.Measures = DataSourceBase.GenerateInitialItems("Value");

            return dataSource;
        }
        #endregion
    }
}
