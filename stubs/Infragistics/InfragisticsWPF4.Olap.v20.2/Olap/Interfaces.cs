// Stands in for the Infragistics Olap library (namespaces Infragistics.Olap and Infragistics.Olap.Data):
// the element interfaces of the cube and of the pivot areas, with the members the program calls.
using System.Collections.Generic;
using Infragistics.Olap.Data;

namespace Infragistics.Olap.Data
{
    /// <summary>Cubo de datos que consulta el origen.</summary>
    public interface ICube
    {
        string Name { get; }
    }

    /// <summary>Jerarquía de una dimensión: sus niveles, del más general al más detallado.</summary>
    public interface IHierarchy
    {
        string UniqueName { get; }
        string Caption { get; }
        IList<ILevel> Levels { get; }
    }

    /// <summary>Nivel de una jerarquía.</summary>
    public interface ILevel
    {
        string Name { get; }
        string UniqueName { get; }
        string Caption { get; }
    }

    /// <summary>Miembro de un nivel, o la medida de una tupla (sin nivel).</summary>
    public interface IMember
    {
        string UniqueName { get; }
        string Caption { get; }
        string LevelName { get; }
        ILevel ParentLevel { get; }
        bool IsTotal { get; }
    }

    /// <summary>Medida del cubo.</summary>
    public interface IMeasure
    {
        string UniqueName { get; }
        string Caption { get; }
    }

    /// <summary>Combinación de miembros que identifica una fila o una columna del resultado.</summary>
    public interface ITuple
    {
        IList<IMember> Members { get; }
    }

    /// <summary>Celda del resultado: el valor agregado de una fila y una columna.</summary>
    public interface ICell
    {
        object Value { get; }
        string FormattedValue { get; }
    }
}

namespace Infragistics.Olap
{
    /// <summary>Elemento de un área del pivote (filtros, filas, columnas o medidas).</summary>
    public interface IAreaItemViewModel
    {
        string Caption { get; }
    }

    /// <summary>Jerarquía colocada en filtros, filas o columnas.</summary>
    public interface IFilterViewModel : IAreaItemViewModel
    {
        IHierarchy Hierarchy { get; }
    }

    /// <summary>Medida colocada en el área de medidas.</summary>
    public interface IMeasureViewModel : IAreaItemViewModel
    {
        IMeasure Measure { get; }
    }

    /// <summary>Forma de agregar los valores de una medida.</summary>
    public enum AggregatorType
    {
        Sum,
        Min,
        Max,
        Average
    }

    /// <summary>Agregador de los valores de una medida.</summary>
    public interface IAggregator
    {
        AggregatorType AggregatorType { get; }
    }
}
