// Stands in for the Infragistics Olap library (namespace Infragistics.Olap): the cube's elements (hierarchies,
// levels, members, measures), the area items and the computed result that the pivot grid draws.
using System;
using System.Collections.Generic;
using System.Reflection;
using Infragistics.Olap.Data;
using Infragistics.Olap.FlatData;

namespace Infragistics.Olap
{
    /// <summary>Cubo con el nombre que le da el origen.</summary>
    internal class Cubo : ICube
    {
        public Cubo(string nombre) { this.Name = nombre; }
        public string Name { get; }
    }

    /// <summary>Jerarquía: propiedad de origen y niveles que agrupan los registros.</summary>
    internal class Jerarquia : IHierarchy
    {
        public string UniqueName { get; set; }
        public string Caption { get; set; }
        public IList<ILevel> Levels { get; } = new List<ILevel>();
        /// <summary>Propiedad del tipo de los registros de la que sale la jerarquía.</summary>
        public string Propiedad { get; set; }
        public override string ToString() => this.Caption;
    }

    /// <summary>Nivel: da a cada registro su valor (el miembro) y su clave de orden.</summary>
    internal class Nivel : ILevel
    {
        public string Name { get; set; }
        public string UniqueName { get; set; }
        public string Caption { get; set; }
        public int Profundidad { get; set; }
        public Jerarquia Jerarquia { get; set; }
        /// <summary>Descriptor del nivel: da el valor de cada registro.</summary>
        public HierarchyLevelDescriptor Descriptor { get; set; }
        /// <summary>Nivel que agrupa todos los registros en un solo miembro (el de las jerarquías generadas).</summary>
        public bool EsTodos { get; set; }

        public object Valor(object registro) => this.Descriptor.GetDataFromInstance(registro);

        public object ClaveOrden(object registro, object valor)
        {
            return this.Descriptor.OrderByKeyExpression != null
                ? this.Descriptor.GetOrderByKeyFromInstance(registro)
                : valor;
        }

        public string Texto(object valor)
        {
            string formato = this.Descriptor.DisplayFormat;
            if (string.IsNullOrEmpty(formato))
                return Convert.ToString(valor);
            return formato.Contains("{") ? string.Format(formato, valor)
                                         : (valor as IFormattable)?.ToString(formato, null) ?? Convert.ToString(valor);
        }
    }

    /// <summary>Miembro de un nivel: el camino de valores desde el primer nivel de la jerarquía.</summary>
    internal class Miembro : IMember
    {
        public string UniqueName { get; set; }
        public string Caption { get; set; }
        public string LevelName => this.Nivel?.Name;
        public ILevel ParentLevel => this.Nivel;
        public bool IsTotal { get; set; }
        public Nivel Nivel { get; set; }
        public Medida Medida { get; set; }
        /// <summary>Nodo del árbol de la jerarquía del que sale el miembro.</summary>
        internal NodoMiembro Nodo { get; set; }
        public override string ToString() => this.Caption;
    }

    /// <summary>Medida: una propiedad numérica de los registros y su agregador.</summary>
    internal class Medida : IMeasure
    {
        public string UniqueName { get; set; }
        public string Caption { get; set; }
        public PropertyInfo PropertyInfo { get; set; }
        public string Formato { get; set; }
        public AggregatorType TipoAgregado { get; set; }
        public override string ToString() => this.Caption;
    }

    /// <summary>Jerarquía colocada en un área; guarda hasta qué nivel está expandida y los miembros abiertos o cerrados a mano.</summary>
    internal class FiltroViewModel : IFilterViewModel
    {
        private readonly DataSourceBase _origen;

        public FiltroViewModel(DataSourceBase origen, string nombreUnico)
        {
            this._origen = origen;
            this.NombreUnico = nombreUnico;
        }

        public string NombreUnico { get; }
        public IHierarchy Hierarchy => this._origen.BuscarJerarquia(this.NombreUnico);
        public string Caption => this.Hierarchy?.Caption ?? this.NombreUnico;
        /// <summary>Los miembros de los niveles por encima de este se muestran abiertos.</summary>
        public int Profundidad { get; set; }
        /// <summary>Miembros abiertos o cerrados a mano, en contra de la profundidad.</summary>
        public HashSet<string> Alternados { get; } = new HashSet<string>();
        /// <summary>Miembros cuyos registros quedan fuera del resultado.</summary>
        public HashSet<string> Excluidos { get; } = new HashSet<string>();
        public override string ToString() => this.Caption;
    }

    /// <summary>Medida colocada en el área de medidas, con su agregador.</summary>
    internal class MedidaViewModel : IMeasureViewModel
    {
        private readonly DataSourceBase _origen;

        public MedidaViewModel(DataSourceBase origen, string nombreUnico)
        {
            this._origen = origen;
            this.NombreUnico = nombreUnico;
        }

        public string NombreUnico { get; }
        public IMeasure Measure => this._origen.BuscarMedida(this.NombreUnico);
        public string Caption => this.Measure?.Caption ?? this.NombreUnico;
        /// <summary>Agregador elegido; null usa el de la medida.</summary>
        public IAggregator Aggregator { get; set; }
        public override string ToString() => this.Caption;
    }

    /// <summary>Nodo del árbol de miembros de una jerarquía con los registros que caen en él.</summary>
    internal class NodoMiembro
    {
        public Nivel Nivel;
        public object Valor;
        public object ClaveOrden;
        public string Clave;
        public NodoMiembro Padre;
        public readonly List<int> Registros = new List<int>();
        public readonly Dictionary<object, NodoMiembro> Hijos = new Dictionary<object, NodoMiembro>();
        public readonly List<NodoMiembro> OrdenHijos = new List<NodoMiembro>();
        public Miembro Miembro;
    }

    /// <summary>Fila o columna del resultado: sus miembros y los registros que la forman.</summary>
    internal class Tupla : ITuple
    {
        public IList<IMember> Members { get; } = new List<IMember>();
        /// <summary>Índices (ordenados) de los registros de la tupla.</summary>
        public int[] Registros { get; set; }
        /// <summary>Alguno de sus miembros está abierto y sus hijos también se muestran: es un subtotal.</summary>
        public bool EsTotal { get; set; }
        public Medida Medida { get; set; }
        public int IndiceMedida { get; set; } = -1;
    }

    /// <summary>Celda del resultado.</summary>
    internal class Celda : ICell
    {
        public Celda(object valor, string formato)
        {
            this.Value = valor;
            this.FormattedValue = valor == null ? string.Empty
                                : string.IsNullOrEmpty(formato) ? Convert.ToString(valor)
                                : formato.Contains("{") ? string.Format(formato, valor)
                                : (valor as IFormattable)?.ToString(formato, null) ?? Convert.ToString(valor);
        }

        public object Value { get; }
        public string FormattedValue { get; }
    }

    /// <summary>Resultado calculado: tuplas de filas y columnas, con los valores de cada celda.</summary>
    internal class ResultadoPivote
    {
        public List<Tupla> Filas { get; } = new List<Tupla>();
        public List<Tupla> Columnas { get; } = new List<Tupla>();
        /// <summary>Jerarquías de las filas y de las columnas, en el orden de sus áreas.</summary>
        public List<Jerarquia> JerarquiasFilas { get; } = new List<Jerarquia>();
        public List<Jerarquia> JerarquiasColumnas { get; } = new List<Jerarquia>();
        public bool HayMedidas { get; set; }
        /// <summary>Valores [fila, columna]; null donde no hay registros.</summary>
        public object[,] Valores { get; set; }
        /// <summary>Formato de cada columna (el de su medida), o null.</summary>
        public string[] Formatos { get; set; }
        public FiltroViewModel[] FiltrosFilas { get; set; }
        public FiltroViewModel[] FiltrosColumnas { get; set; }
    }
}
