using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen;

public class PedidoCondicion : Condicion, IEquatable<PedidoCondicion>
{
    private IEnumerable<string> _ListClientes;
    private IEnumerable<int> _ListFormasPago;
    private IEnumerable<string> _ListSeries;
    /// <summary>
    /// A null field is replaced on read by a stored empty List, so the text properties always have
    /// something to enumerate.
    /// </summary>
    public IEnumerable<string> ListClientes { get => _ListClientes ?? (_ListClientes = new List<string>()); set => _ListClientes = value; }
    public IEnumerable<int> ListFormasPago { get => _ListFormasPago ?? (_ListFormasPago = new List<int>()); set => _ListFormasPago = value; }
    public IEnumerable<string> ListSeries { get => _ListSeries ?? (_ListSeries = new List<string>()); set => _ListSeries = value; }
    public long NumeroDesde { get; set; }
    public long NumeroHasta { get; set; }
    public string Clientes => ListClientes != null && ListClientes.Any() ? ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";
    public string FormasPago => ListFormasPago != null && ListFormasPago.Any() ? ListFormasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";
    /// <summary>
    /// Joined with ", " rather than a bare comma: {"B","A"} yields "A, B".
    /// </summary>
    public string Series => ListSeries != null && ListSeries.Any() ? ListSeries.OrderBy(x => x).Aggregate((i, j) => i + ", " + j) : "Todos";

    public string NumeroDesdeString
    {
        get
        {
            // long.MinValue stands for an open start and is rendered as an empty string.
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
            // long.MaxValue stands for an open end and is rendered as an empty string.
            if (NumeroHasta == long.MaxValue)
            {
                return string.Empty;
            }

            return NumeroHasta.ToString();
        }
    }

    public bool Equals(PedidoCondicion other)
    {
        if (FechaInicio == other.FechaInicio
                 && FechaFin == other.FechaFin
                 && NumeroDesde == other.NumeroDesde
                 && NumeroHasta == other.NumeroHasta
                 && Articulos == other.Articulos
                 && Clientes == other.Clientes
                 && FormasPago == other.FormasPago)
        {
            return Series == other.Series;
        }

        return false;
    }
}
