using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen;

[Serializable]
public class LiquidacionCondicion : Condicion, IEquatable<LiquidacionCondicion>
{
    private IEnumerable<string> _listPersonas;
    private IEnumerable<int> _ListFormasPago;
    private IEnumerable<string> _ListSeries;
    /// <summary>
    /// Reading a null list stores and returns a new empty List rather than null.
    /// </summary>
    public IEnumerable<string> ListPersonas { get => _listPersonas ?? (_listPersonas = new List<string>()); set => _listPersonas = value; }
    public IEnumerable<int> ListFormasPago { get => _ListFormasPago ?? (_ListFormasPago = new List<int>()); set => _ListFormasPago = value; }
    public IEnumerable<string> ListSeries { get => _ListSeries ?? (_ListSeries = new List<string>()); set => _ListSeries = value; }
    public long NumeroDesde { get; set; }
    public long NumeroHasta { get; set; }
    /// <summary>
    /// People are sorted and joined without spaces: {"B","A"} becomes "A,B".
    /// </summary>
    public string Personas => ListPersonas != null && ListPersonas.Any() ? ListPersonas.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";
    public string FormasPago => ListFormasPago != null && ListFormasPago.Any() ? ListFormasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";
    /// <summary>
    /// Series use a comma and a space as separator, so {"S2","S1"} becomes "S1, S2".
    /// </summary>
    public string Series => ListSeries != null && ListSeries.Any() ? ListSeries.OrderBy(x => x).Aggregate((i, j) => i + ", " + j) : "Todos";

    public string NumeroDesdeString
    {
        get
        {
            // The long.MinValue sentinel means no lower bound and displays as empty.
            if (NumeroDesde == long.MinValue)
            {
                return string.Empty;
            }

            return NumeroDesde.ToString();
        }
    }

    public string NumeroHastaString
    {
        get
        {
            // The long.MaxValue sentinel means no upper bound and displays as empty.
            if (NumeroHasta == long.MaxValue)
            {
                return string.Empty;
            }

            return NumeroHasta.ToString();
        }
    }

    public bool Equals(LiquidacionCondicion other)
    {
        // Lists are compared through their sorted texts, so {"A","B"} and {"B","A"} match.
        if (FechaInicio == other.FechaInicio
                && FechaFin == other.FechaFin
                && NumeroDesde == other.NumeroDesde
                && NumeroHasta == other.NumeroHasta
                && Articulos == other.Articulos
                && Personas == other.Personas
                && FormasPago == other.FormasPago)
        {
            return Series == other.Series;
        }

        return false;
    }
}
