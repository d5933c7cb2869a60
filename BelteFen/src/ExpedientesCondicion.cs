using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen;

[Serializable]
public class ExpedientesCondicion : Condicion, IEquatable<ExpedientesCondicion>
{
    private List<string> _ListSeries;
    private List<long> _ListNumeros;
    private IEnumerable<string> _listPersonas;

    public List<string> ListSeries { get => _ListSeries ?? (_ListSeries = new List<string>()); set => _ListSeries = value; }
    public List<long> ListNumeros { get => _ListNumeros ?? (_ListNumeros = new List<long>()); set => _ListNumeros = value; }
    public long NumeroDesde { get; set; }
    public long NumeroHasta { get; set; }
    public IEnumerable<string> ListPersonas { get => _listPersonas ?? (_listPersonas = new List<string>()); set => _listPersonas = value; }
    public string Personas => ListPersonas != null && ListPersonas.Any() ? ListPersonas.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";

    /// <summary>
    /// Equality compares only the inherited dates, Articulos and the rendered Personas text, so the
    /// order of ListPersonas does not matter.
    /// </summary>
    public bool Equals(ExpedientesCondicion other)
    {
        if (FechaInicio == other.FechaInicio
                && FechaFin == other.FechaFin
                && Articulos == other.Articulos)
        {
            return Personas == other.Personas;
        }

        return false;
    }
}
