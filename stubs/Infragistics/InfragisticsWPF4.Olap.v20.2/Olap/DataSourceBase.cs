// Stands in for the Infragistics Olap library (namespace Infragistics.Olap): the base of the pivot data
// sources. It keeps the areas (filters, rows, columns, measures), the expansion of each hierarchy, the level
// sort directions and the chosen aggregators, saves and loads them as XML, and tells the pivot grid when the
// result has to be computed again.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Infragistics.Olap.Data;

namespace Infragistics.Olap
{
    public abstract class DataSourceBase
    {
        private AreaItemsCollection _filters;
        private AreaItemsCollection _columns;
        private AreaItemsCollection _rows;
        private AreaItemsCollection _measures;
        private ResultadoPivote _resultado;

        protected DataSourceBase()
        {
            this.Filters = new AreaItemsCollection();
            this.Columns = new AreaItemsCollection();
            this.Rows = new AreaItemsCollection();
            this.Measures = new AreaItemsCollection();
        }

        /// <summary>Se lanza cuando el resultado ha de calcularse de nuevo o cambian las jerarquías y medidas.</summary>
        internal event EventHandler Cambiado;

        public ICube Cube { get; set; }

        public AreaItemsCollection Filters
        {
            get => this._filters;
            set => this.CambiarArea(ref this._filters, value);
        }

        public AreaItemsCollection Columns
        {
            get => this._columns;
            set => this.CambiarArea(ref this._columns, value);
        }

        public AreaItemsCollection Rows
        {
            get => this._rows;
            set => this.CambiarArea(ref this._rows, value);
        }

        public AreaItemsCollection Measures
        {
            get => this._measures;
            set => this.CambiarArea(ref this._measures, value);
        }

        public LevelSortDirectionCollection LevelSortDirections { get; } = new LevelSortDirectionCollection();

        /// <summary>Cubo con el nombre dado, para asignarlo a <see cref="Cube"/>.</summary>
        public static ICube GenerateInitialCube(string cubeName)
        {
            return new Cubo(cubeName);
        }

        /// <summary>
        /// Área con los elementos nombrados (separados por comas): nombres únicos, nombres de propiedad o
        /// rótulos de jerarquías y medidas. Se resuelven cuando el origen conoce sus jerarquías y medidas.
        /// </summary>
        public static AreaItemsCollection GenerateInitialItems(string itemsString)
        {
            var area = new AreaItemsCollection();
            if (!string.IsNullOrWhiteSpace(itemsString))
                area.NombresPendientes.AddRange(itemsString.Split(',').Select(n => n.Trim()).Where(n => n.Length > 0));
            return area;
        }

        /// <summary>Calcula de nuevo el resultado y redibuja la rejilla.</summary>
        public void RefreshGrid()
        {
            this.Invalidar();
        }

        /// <summary>Abre los miembros de la jerarquía hasta el nivel dado (0 es el primero).</summary>
        public Task ExpandToLevelAsync(IFilterViewModel filterViewModel, int levelDepth, bool refreshGrid = false)
        {
            if (filterViewModel is FiltroViewModel filtro)
            {
                filtro.Profundidad = Math.Max(0, levelDepth);
                filtro.Alternados.Clear();
                if (refreshGrid)
                    this.Invalidar();
                else
                    this._resultado = null;
            }
            return Task.FromResult(true);
        }

        /// <summary>Cambia el agregador de la medida; false si la medida no está en el área de medidas.</summary>
        public virtual bool SetMeasureAggregator(IMeasureViewModel measureViewModel, IAggregator aggregator)
        {
            if (!(measureViewModel is MedidaViewModel medida) || !this.Measures.Contains(medida))
                return false;
            medida.Aggregator = aggregator;
            this._resultado = null;
            return true;
        }

        /// <summary>
        /// Guarda como XML las áreas, la expansión de cada jerarquía, los agregadores y el orden de los niveles.
        /// </summary>
        public string SaveCustomizations()
        {
            XElement Area(string nombre, AreaItemsCollection area) =>
                new XElement(nombre, area.Select(e =>
                {
                    if (e is FiltroViewModel f)
                        return new XElement("Jerarquia",
                            new XAttribute("Nombre", f.NombreUnico),
                            new XAttribute("Profundidad", f.Profundidad),
                            f.Alternados.Select(a => new XElement("Alternado", a)),
                            f.Excluidos.Select(a => new XElement("Excluido", a)));
                    var m = (MedidaViewModel)e;
                    var medida = new XElement("Medida", new XAttribute("Nombre", m.NombreUnico));
                    if (m.Aggregator != null)
                        medida.Add(new XAttribute("Agregado", m.Aggregator.AggregatorType));
                    return medida;
                }));

            this.ResolverPendientes();
            var xml = new XElement("Pivote",
                Area("Filtros", this.Filters),
                Area("Columnas", this.Columns),
                Area("Filas", this.Rows),
                Area("Medidas", this.Measures),
                new XElement("Orden", this.LevelSortDirections.Select(o =>
                    new XElement("Nivel", new XAttribute("Nombre", o.Key), new XAttribute("Sentido", o.Value)))));
            return xml.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>Carga lo guardado por <see cref="SaveCustomizations"/>; lo que el cubo ya no tiene se omite.</summary>
        public void LoadCustomizations(string customizations)
        {
            XElement xml = XElement.Parse(customizations);

            void Cargar(AreaItemsCollection area, string nombre)
            {
                area.Clear();
                area.NombresPendientes.Clear();
                XElement nodo = xml.Element(nombre);
                if (nodo == null)
                    return;
                foreach (XElement e in nodo.Elements())
                {
                    string unico = (string)e.Attribute("Nombre");
                    if (e.Name == "Jerarquia" && this.BuscarJerarquia(unico) != null)
                    {
                        var f = new FiltroViewModel(this, unico) { Profundidad = (int?)e.Attribute("Profundidad") ?? 0 };
                        foreach (XElement a in e.Elements("Alternado"))
                            f.Alternados.Add(a.Value);
                        foreach (XElement a in e.Elements("Excluido"))
                            f.Excluidos.Add(a.Value);
                        area.Add(f);
                    }
                    else if (e.Name == "Medida" && this.BuscarMedida(unico) is Medida medida)
                    {
                        var m = new MedidaViewModel(this, unico);
                        if (Enum.TryParse((string)e.Attribute("Agregado"), out AggregatorType tipo))
                            m.Aggregator = AggregationHelper.GetDefaultAggregator(medida.PropertyInfo?.PropertyType, tipo);
                        area.Add(m);
                    }
                }
            }

            Cargar(this.Filters, "Filtros");
            Cargar(this.Columns, "Columnas");
            Cargar(this.Rows, "Filas");
            Cargar(this.Measures, "Medidas");

            this.LevelSortDirections.Clear();
            foreach (XElement n in xml.Element("Orden")?.Elements("Nivel") ?? Enumerable.Empty<XElement>())
            {
                if (Enum.TryParse((string)n.Attribute("Sentido"), out ListSortDirection sentido))
                    this.LevelSortDirections[(string)n.Attribute("Nombre")] = sentido;
            }
            this.Invalidar();
        }

        #region Para la rejilla y el selector de campos

        /// <summary>Jerarquías del cubo.</summary>
        internal abstract IList<Jerarquia> ObtenerJerarquias();

        /// <summary>Medidas del cubo.</summary>
        internal abstract IList<Medida> ObtenerMedidas();

        /// <summary>Agrupa los registros por las jerarquías de filas y columnas y agrega las medidas.</summary>
        internal abstract ResultadoPivote Calcular();

        /// <summary>Resultado actual; se calcula cuando ha cambiado algo.</summary>
        internal ResultadoPivote Resultado
        {
            get
            {
                this.ResolverPendientes();
                return this._resultado ?? (this._resultado = this.Calcular());
            }
        }

        /// <summary>Miembros entre los que se elige en el filtro de una jerarquía, por su clave, con su rótulo.</summary>
        internal abstract IList<KeyValuePair<string, string>> MiembrosFiltrables(FiltroViewModel filtro);

        /// <summary>Deja fuera del resultado los registros de los miembros dados.</summary>
        internal void CambiarExcluidos(FiltroViewModel filtro, IEnumerable<string> excluidos)
        {
            filtro.Excluidos.Clear();
            foreach (string clave in excluidos)
                filtro.Excluidos.Add(clave);
            this.Invalidar();
        }

        internal Jerarquia BuscarJerarquia(string nombreUnico) =>
            this.ObtenerJerarquias().FirstOrDefault(j => j.UniqueName == nombreUnico);

        internal Medida BuscarMedida(string nombreUnico) =>
            this.ObtenerMedidas().FirstOrDefault(m => m.UniqueName == nombreUnico);

        /// <summary>Elemento de área para una jerarquía o una medida del cubo.</summary>
        internal IAreaItemViewModel CrearElemento(object campo)
        {
            switch (campo)
            {
                case Jerarquia j: return new FiltroViewModel(this, j.UniqueName);
                case Medida m: return new MedidaViewModel(this, m.UniqueName);
                default: return null;
            }
        }

        /// <summary>Abre o cierra un miembro en la rejilla.</summary>
        internal void AlternarExpansion(FiltroViewModel filtro, string claveMiembro)
        {
            if (!filtro.Alternados.Remove(claveMiembro))
                filtro.Alternados.Add(claveMiembro);
            this.Invalidar();
        }

        /// <summary>El cubo ha cambiado (registros, metadatos): se vuelve a calcular.</summary>
        protected void Invalidar()
        {
            this._resultado = null;
            this.Cambiado?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        private void CambiarArea(ref AreaItemsCollection campo, AreaItemsCollection valor)
        {
            if (campo != null)
                campo.CollectionChanged -= this.Area_CollectionChanged;
            campo = valor ?? new AreaItemsCollection();
            campo.CollectionChanged += this.Area_CollectionChanged;
            this.Invalidar();
        }

        private void Area_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.Invalidar();
        }

        /// <summary>Convierte los nombres pendientes de <see cref="GenerateInitialItems"/> en elementos del cubo.</summary>
        private void ResolverPendientes()
        {
            if (this.ObtenerJerarquias().Count == 0 && this.ObtenerMedidas().Count == 0)
                return;
            foreach (var area in new[] { this._filters, this._columns, this._rows, this._measures })
            {
                if (area.NombresPendientes.Count == 0)
                    continue;
                var nombres = area.NombresPendientes.ToList();
                area.NombresPendientes.Clear();
                foreach (string nombre in nombres)
                {
                    string limpio = nombre.Trim('[', ']');
                    object campo = (object)this.ObtenerJerarquias().FirstOrDefault(j =>
                                       j.UniqueName == nombre || j.Propiedad == limpio || j.Caption == limpio)
                                   ?? this.ObtenerMedidas().FirstOrDefault(m =>
                                       m.UniqueName == nombre || m.PropertyInfo?.Name == limpio || m.Caption == limpio);
                    IAreaItemViewModel elemento = this.CrearElemento(campo);
                    if (elemento != null)
                        area.Add(elemento);
                }
            }
        }
    }
}
