// Stands in for the Infragistics flat data source (namespace Infragistics.Olap.FlatData): an Olap data source
// over a plain collection of records. Its cube comes from the CubeMetadata and HierarchyDescriptor settings
// (or, without them, from the records' public properties); the result groups the records by the hierarchies
// placed in rows and columns, member by member down to the levels opened, and aggregates the measures.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Infragistics.Olap.Data;

namespace Infragistics.Olap.FlatData
{
    public class FlatDataSource : DataSourceBase
    {
        private const string NIVEL_TODOS = "(Todos)";

        private IEnumerable _itemsSource;
        private List<object> _registros;
        private List<Jerarquia> _jerarquias;
        private List<Medida> _medidas;
        private readonly Dictionary<Jerarquia, NodoMiembro> _arboles = new Dictionary<Jerarquia, NodoMiembro>();

        public FlatDataSource()
        {
            this.CubesSettings.CollectionChanged += this.Metadatos_CollectionChanged;
            this.HierarchyDescriptors.CollectionChanged += this.Metadatos_CollectionChanged;
        }

        /// <summary>Registros del cubo.</summary>
        public IEnumerable ItemsSource
        {
            get => this._itemsSource;
            set
            {
                this._itemsSource = value;
                this.OlvidarMetadatos();
            }
        }

        /// <summary>Dimensiones y medidas de los cubos, por el tipo de sus registros.</summary>
        public ObservableCollection<CubeMetadata> CubesSettings { get; } = new ObservableCollection<CubeMetadata>();

        /// <summary>Jerarquías de las dimensiones, por la propiedad de la que salen.</summary>
        public ObservableCollection<HierarchyDescriptor> HierarchyDescriptors { get; } = new ObservableCollection<HierarchyDescriptor>();

        /// <summary>Índices en <see cref="ItemsSource"/> de los registros de la celda de una fila y una columna.</summary>
        public List<int> GetCellItemsIndexes(ITuple rowTuple, ITuple columnTuple)
        {
            if (!(rowTuple is Tupla fila) || !(columnTuple is Tupla columna))
                throw new ArgumentException("Las tuplas no son de este origen de datos.");
            return Interseccion(fila.Registros, columna.Registros).ToList();
        }

        /// <summary>Registro de <see cref="ItemsSource"/> en la posición dada.</summary>
        public object GetRecord(int recordIndex)
        {
            var registros = this.Registros;
            return recordIndex >= 0 && recordIndex < registros.Count ? registros[recordIndex] : null;
        }

        #region Metadatos

        private List<object> Registros =>
            this._registros ?? (this._registros = this._itemsSource?.Cast<object>().ToList() ?? new List<object>());

        internal override IList<Jerarquia> ObtenerJerarquias()
        {
            this.CrearMetadatos();
            return this._jerarquias;
        }

        internal override IList<Medida> ObtenerMedidas()
        {
            this.CrearMetadatos();
            return this._medidas;
        }

        private void Metadatos_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OlvidarMetadatos();
        }

        private void OlvidarMetadatos()
        {
            this._registros = null;
            this._jerarquias = null;
            this._medidas = null;
            this._arboles.Clear();
            this.Invalidar();
        }

        /// <summary>Tipo de los registros: el de la colección genérica o, si no, el del primero.</summary>
        private Type TipoRegistros()
        {
            Type enumerable = this._itemsSource?.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            Type tipo = enumerable?.GetGenericArguments()[0];
            if (tipo == null || tipo == typeof(object))
                tipo = this.Registros.FirstOrDefault()?.GetType();
            return tipo;
        }

        private void CrearMetadatos()
        {
            if (this._jerarquias != null)
                return;

            this._jerarquias = new List<Jerarquia>();
            this._medidas = new List<Medida>();

            Type tipo = this.TipoRegistros();
            if (tipo == null)
                return;

            var propiedades = tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                                  .Where(p => p.CanRead && p.GetIndexParameters().Length == 0)
                                  .ToDictionary(p => p.Name);

            CubeMetadata cubo = this.CubesSettings.FirstOrDefault(c => c.DataTypeFullName == tipo.FullName)
                                ?? (this.CubesSettings.Count == 1 ? this.CubesSettings[0] : null);

            // Sin metadatos, cada propiedad simple es una dimensión y cada numérica, además, una medida.
            List<DimensionMetadata> dimensiones = cubo != null
                ? cubo.DimensionSettings
                : propiedades.Values.Where(p => EsSimple(p.PropertyType))
                             .Select(p => new DimensionMetadata
                             {
                                 SourcePropertyName = p.Name,
                                 DimensionType = EsNumerico(p.PropertyType) ? DimensionType.Dimension | DimensionType.Measure
                                                                            : DimensionType.Dimension
                             }).ToList();

            foreach (DimensionMetadata d in dimensiones)
            {
                if (string.IsNullOrEmpty(d.SourcePropertyName) || !propiedades.TryGetValue(d.SourcePropertyName, out PropertyInfo p))
                    continue;
                string rotulo = string.IsNullOrEmpty(d.DisplayName) ? p.Name : d.DisplayName;

                if ((d.DimensionType & DimensionType.Measure) != 0 && EsNumerico(p.PropertyType))
                {
                    this._medidas.Add(new Medida
                    {
                        UniqueName = "[Measures].[" + p.Name + "]",
                        Caption = rotulo,
                        PropertyInfo = p,
                        Formato = d.DisplayFormat,
                        TipoAgregado = d.AggregatorType
                    });
                }

                if ((d.DimensionType & DimensionType.Dimension) == 0 || !d.AutoGenerateField)
                    continue;

                var descriptores = this.HierarchyDescriptors.Where(h => h.SourcePropertyName == p.Name)
                                       .Concat(d.HierarchyDescriptors)
                                       .Where(h => h.IsEnabled && h.LevelDescriptors.Count > 0)
                                       .ToList();
                if (descriptores.Count == 0)
                {
                    // Jerarquía generada: el nivel de todos los registros y el de los valores de la propiedad.
                    var generada = new HierarchyDescriptor { SourcePropertyName = p.Name, HierarchyDisplayName = rotulo };
                    generada.LevelDescriptors.Add(new HierarchyLevelDescriptor { LevelName = NIVEL_TODOS });
                    generada.LevelDescriptors.Add(new HierarchyLevelDescriptor
                    {
                        LevelExpressionPath = p.Name,
                        LevelName = rotulo,
                        DisplayFormat = d.DisplayFormat
                    });
                    this.AgregarJerarquia(generada, p.Name, rotulo, true);
                }
                else
                {
                    foreach (HierarchyDescriptor h in descriptores)
                        this.AgregarJerarquia(h, p.Name, rotulo, false);
                }
            }

            // Las jerarquías descritas de propiedades que los metadatos no nombran también están en el cubo.
            if (cubo != null)
            {
                foreach (HierarchyDescriptor h in this.HierarchyDescriptors.Where(h =>
                             h.IsEnabled && h.LevelDescriptors.Count > 0 && h.SourcePropertyName != null &&
                             propiedades.ContainsKey(h.SourcePropertyName) &&
                             !cubo.DimensionSettings.Any(d => d.SourcePropertyName == h.SourcePropertyName)))
                {
                    this.AgregarJerarquia(h, h.SourcePropertyName, h.SourcePropertyName, false);
                }
            }
        }

        private void AgregarJerarquia(HierarchyDescriptor descriptor, string propiedad, string rotulo, bool generada)
        {
            string nombre = descriptor.HierarchyName ?? descriptor.HierarchyDisplayName ?? propiedad;
            string unico = "[" + propiedad + "].[" + nombre + "]";
            for (int n = 2; this._jerarquias.Any(j => j.UniqueName == unico); n++)
                unico = "[" + propiedad + "].[" + nombre + " " + n + "]";

            var jerarquia = new Jerarquia
            {
                UniqueName = unico,
                Caption = descriptor.HierarchyDisplayName ?? rotulo,
                Propiedad = propiedad
            };
            for (int i = 0; i < descriptor.LevelDescriptors.Count; i++)
            {
                HierarchyLevelDescriptor ld = descriptor.LevelDescriptors[i];
                jerarquia.Levels.Add(new Nivel
                {
                    Name = ld.LevelName,
                    Caption = ld.LevelDisplayName ?? ld.LevelName,
                    UniqueName = unico + ".[" + ld.LevelName + "]",
                    Profundidad = i,
                    Jerarquia = jerarquia,
                    Descriptor = ld,
                    EsTodos = generada && i == 0
                });
            }
            this._jerarquias.Add(jerarquia);
        }

        private static bool EsNumerico(Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            switch (Type.GetTypeCode(tipo))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return !tipo.IsEnum;
                default:
                    return false;
            }
        }

        private static bool EsSimple(Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            return tipo.IsPrimitive || tipo.IsEnum || tipo == typeof(string) || tipo == typeof(decimal) ||
                   tipo == typeof(DateTime) || tipo == typeof(DateTimeOffset) || tipo == typeof(TimeSpan) || tipo == typeof(Guid);
        }

        #endregion

        #region Cálculo

        internal override ResultadoPivote Calcular()
        {
            var resultado = new ResultadoPivote();
            List<object> registros = this.Registros;

            FiltroViewModel[] Filtros(AreaItemsCollection area) =>
                area.OfType<FiltroViewModel>().Where(f => f.Hierarchy != null)
                    .GroupBy(f => f.NombreUnico).Select(g => g.First()).ToArray();

            resultado.FiltrosFilas = Filtros(this.Rows);
            resultado.FiltrosColumnas = Filtros(this.Columns);
            resultado.JerarquiasFilas.AddRange(resultado.FiltrosFilas.Select(f => (Jerarquia)f.Hierarchy));
            resultado.JerarquiasColumnas.AddRange(resultado.FiltrosColumnas.Select(f => (Jerarquia)f.Hierarchy));

            var medidas = this.Measures.OfType<MedidaViewModel>()
                              .Select(vm => new { vm, medida = this.BuscarMedida(vm.NombreUnico) })
                              .Where(x => x.medida != null)
                              .ToList();
            resultado.HayMedidas = medidas.Count > 0;

            int[] incluidos = this.RegistrosIncluidos(registros);
            List<Tupla> filas = this.Eje(resultado.FiltrosFilas, registros, incluidos);
            List<Tupla> columnasBase = this.Eje(resultado.FiltrosColumnas, registros, incluidos);
            resultado.Filas.AddRange(filas);

            // Cada columna se repite por medida; la medida es el último miembro de la tupla y no tiene nivel.
            var formatos = new List<string>();
            foreach (Tupla c in columnasBase)
            {
                if (medidas.Count == 0)
                {
                    resultado.Columnas.Add(c);
                    formatos.Add(null);
                    continue;
                }
                for (int m = 0; m < medidas.Count; m++)
                {
                    var tupla = new Tupla { Registros = c.Registros, EsTotal = c.EsTotal, Medida = medidas[m].medida, IndiceMedida = m };
                    foreach (IMember miembro in c.Members)
                        tupla.Members.Add(miembro);
                    tupla.Members.Add(new Miembro
                    {
                        UniqueName = medidas[m].medida.UniqueName,
                        Caption = medidas[m].medida.Caption,
                        Medida = medidas[m].medida
                    });
                    resultado.Columnas.Add(tupla);
                    formatos.Add(medidas[m].medida.Formato);
                }
            }
            resultado.Formatos = formatos.ToArray();

            int nColumnas = columnasBase.Count, nMedidas = medidas.Count;
            resultado.Valores = new object[filas.Count, resultado.Columnas.Count];
            if (nMedidas == 0 || filas.Count == 0 || nColumnas == 0)
                return resultado;

            // Columnas en las que cae cada registro (una por cada miembro abierto por encima del suyo).
            var columnasDe = new List<int>[registros.Count];
            for (int c = 0; c < nColumnas; c++)
                foreach (int r in columnasBase[c].Registros)
                    (columnasDe[r] ?? (columnasDe[r] = new List<int>())).Add(c);

            var valores = medidas.Select(x => registros.Select(reg => x.medida.PropertyInfo.GetValue(reg, null)).ToArray()).ToArray();
            var tipos = medidas.Select(x => x.vm.Aggregator?.AggregatorType ?? x.medida.TipoAgregado).ToArray();

            for (int f = 0; f < filas.Count; f++)
            {
                var acumuladores = new Acumulador[nColumnas * nMedidas];
                foreach (int r in filas[f].Registros)
                {
                    if (columnasDe[r] == null)
                        continue;
                    foreach (int c in columnasDe[r])
                        for (int m = 0; m < nMedidas; m++)
                            (acumuladores[c * nMedidas + m] ?? (acumuladores[c * nMedidas + m] = new Acumulador())).Sumar(valores[m][r]);
                }
                for (int i = 0; i < acumuladores.Length; i++)
                    resultado.Valores[f, i] = acumuladores[i]?.Resultado(tipos[i % nMedidas]);
            }
            return resultado;
        }

        /// <summary>
        /// Tuplas de un eje: el producto de los miembros visibles de sus jerarquías, sin las combinaciones
        /// que no tienen registros. Sin jerarquías, una sola tupla con todos los registros.
        /// </summary>
        private List<Tupla> Eje(FiltroViewModel[] filtros, List<object> registros, int[] incluidos)
        {
            var visibles = filtros.Select(f => this.MiembrosVisibles(f, registros)).ToArray();
            var tuplas = new List<Tupla>();
            var camino = new List<NodoMiembro>();
            var abiertos = new List<bool>();

            void Producto(int indice, int[] actuales)
            {
                if (indice == visibles.Length)
                {
                    var tupla = new Tupla { Registros = actuales, EsTotal = abiertos.Any(a => a) };
                    foreach (NodoMiembro n in camino)
                        tupla.Members.Add(n.Miembro);
                    tuplas.Add(tupla);
                    return;
                }
                foreach (var (nodo, abierto) in visibles[indice])
                {
                    int[] registrosNodo = Interseccion(actuales, nodo.Registros).ToArray();
                    if (registrosNodo.Length == 0)
                        continue;
                    camino.Add(nodo);
                    abiertos.Add(abierto);
                    Producto(indice + 1, registrosNodo);
                    camino.RemoveAt(camino.Count - 1);
                    abiertos.RemoveAt(abiertos.Count - 1);
                }
            }

            Producto(0, incluidos);
            return tuplas;
        }

        /// <summary>Miembros visibles de la jerarquía, cada padre abierto delante de sus hijos.</summary>
        private List<(NodoMiembro nodo, bool abierto)> MiembrosVisibles(FiltroViewModel filtro, List<object> registros)
        {
            NodoMiembro raiz = this.Arbol((Jerarquia)filtro.Hierarchy, registros);
            var visibles = new List<(NodoMiembro, bool)>();

            void Visitar(NodoMiembro padre)
            {
                if (padre.OrdenHijos.Count == 0)
                    return;
                Nivel nivel = padre.OrdenHijos[0].Nivel;
                IEnumerable<NodoMiembro> hijos = padre.OrdenHijos.OrderBy(h => h.ClaveOrden, ComparadorValores.Instancia);
                if (this.LevelSortDirections.TryGetValue(nivel.UniqueName, out ListSortDirection sentido) &&
                    sentido == ListSortDirection.Descending)
                {
                    hijos = padre.OrdenHijos.OrderByDescending(h => h.ClaveOrden, ComparadorValores.Instancia);
                }

                foreach (NodoMiembro hijo in hijos)
                {
                    bool abierto = (hijo.Nivel.Profundidad < filtro.Profundidad) != filtro.Alternados.Contains(hijo.Clave);
                    abierto = abierto && hijo.OrdenHijos.Count > 0;
                    visibles.Add((hijo, abierto));
                    if (abierto)
                        Visitar(hijo);
                }
            }

            Visitar(raiz);
            return visibles;
        }

        /// <summary>Árbol de miembros de la jerarquía con los registros de cada uno; se guarda mientras no cambian los registros ni los metadatos.</summary>
        private NodoMiembro Arbol(Jerarquia jerarquia, List<object> registros)
        {
            if (this._arboles.TryGetValue(jerarquia, out NodoMiembro guardado))
                return guardado;

            var raiz = new NodoMiembro { Clave = string.Empty };

            for (int i = 0; i < registros.Count; i++)
            {
                NodoMiembro nodo = raiz;
                foreach (Nivel nivel in jerarquia.Levels)
                {
                    object valor = nivel.Valor(registros[i]);
                    if (valor == null)
                    {
                        if (!nivel.Descriptor.AllowNullDataLevelMember)
                            break;
                        valor = nivel.Descriptor.NullDataLevelMemberName;
                    }
                    if (!nodo.Hijos.TryGetValue(valor, out NodoMiembro hijo))
                    {
                        hijo = new NodoMiembro
                        {
                            Nivel = nivel,
                            Valor = valor,
                            ClaveOrden = nivel.ClaveOrden(registros[i], valor),
                            Clave = nodo.Clave + "\u241f" + Convert.ToString(valor, CultureInfo.InvariantCulture),
                            Padre = nodo
                        };
                        hijo.Miembro = new Miembro
                        {
                            UniqueName = nivel.UniqueName + ".&[" + Convert.ToString(valor, CultureInfo.InvariantCulture) + "]",
                            Caption = nivel.Texto(valor),
                            IsTotal = nivel.EsTodos,
                            Nivel = nivel,
                            Nodo = hijo
                        };
                        nodo.Hijos.Add(valor, hijo);
                        nodo.OrdenHijos.Add(hijo);
                    }
                    hijo.Registros.Add(i);
                    nodo = hijo;
                }
            }

            this._arboles[jerarquia] = raiz;
            return raiz;
        }

        /// <summary>Registros que no quitan los miembros excluidos de las jerarquías de filtros, filas y columnas.</summary>
        private int[] RegistrosIncluidos(List<object> registros)
        {
            var excluido = new bool[registros.Count];
            foreach (FiltroViewModel filtro in this.Filters.Concat(this.Rows).Concat(this.Columns).OfType<FiltroViewModel>())
            {
                if (filtro.Excluidos.Count == 0 || !(filtro.Hierarchy is Jerarquia jerarquia))
                    continue;
                var pendientes = new Stack<NodoMiembro>(new[] { this.Arbol(jerarquia, registros) });
                while (pendientes.Count > 0)
                {
                    NodoMiembro nodo = pendientes.Pop();
                    if (filtro.Excluidos.Contains(nodo.Clave))
                    {
                        foreach (int r in nodo.Registros)
                            excluido[r] = true;
                        continue;
                    }
                    foreach (NodoMiembro hijo in nodo.OrdenHijos)
                        pendientes.Push(hijo);
                }
            }
            return Enumerable.Range(0, registros.Count).Where(r => !excluido[r]).ToArray();
        }

        /// <summary>
        /// Miembros entre los que se elige en un filtro: los del primer nivel con más de uno (el nivel de todos
        /// los registros tiene uno solo), con su clave y su rótulo.
        /// </summary>
        internal override IList<KeyValuePair<string, string>> MiembrosFiltrables(FiltroViewModel filtro)
        {
            var resultado = new List<KeyValuePair<string, string>>();
            if (!(filtro.Hierarchy is Jerarquia jerarquia))
                return resultado;
            List<NodoMiembro> nivel = this.Arbol(jerarquia, this.Registros).OrdenHijos;
            while (nivel.Count == 1 && nivel[0].OrdenHijos.Count > 0)
                nivel = nivel[0].OrdenHijos;
            foreach (NodoMiembro nodo in nivel.OrderBy(n => n.ClaveOrden, ComparadorValores.Instancia))
                resultado.Add(new KeyValuePair<string, string>(nodo.Clave, nodo.Miembro.Caption));
            return resultado;
        }

        /// <summary>Intersección de dos listas de índices ordenadas.</summary>
        private static IEnumerable<int> Interseccion(IList<int> a, IList<int> b)
        {
            int i = 0, j = 0;
            while (i < a.Count && j < b.Count)
            {
                if (a[i] < b[j]) i++;
                else if (a[i] > b[j]) j++;
                else
                {
                    yield return a[i];
                    i++;
                    j++;
                }
            }
        }

        /// <summary>Ordena valores de cualquier tipo: nulos primero, comparables entre sí, y si no por su texto.</summary>
        private class ComparadorValores : IComparer<object>
        {
            public static readonly ComparadorValores Instancia = new ComparadorValores();

            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                    return x == null ? (y == null ? 0 : -1) : 1;
                if (x.GetType() == y.GetType() && x is IComparable comparable)
                    return comparable.CompareTo(y);
                return string.Compare(Convert.ToString(x, CultureInfo.CurrentCulture),
                                      Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
            }
        }

        #endregion
    }
}
