/*
 * Holds filter criteria that add a document date range, client, representative and payment-form
 * lists, document type and series pairs, and optional Tipo and Estado values to Condicion. Unset
 * document dates are swapped for the SQL Server datetime limits on first read, and the lists are
 * created empty on demand. The text properties render each selection for display, and Equals
 * compares those texts along with the dates and nullable values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;

namespace BelteFen;

[Serializable]
public class VencimientosCondicion : Condicion, IEquatable<VencimientosCondicion>
{
    private DateTime _fechaDocumentoInicio;
    private DateTime _fechaDocumentoFin;
    private IEnumerable<string> _listClientes;
    private IEnumerable<string> _listRepresentantes;
    private IEnumerable<int> _ListFormasPago;
    private IEnumerable<string> _listSeriesDoc;
    private List<TipoDocSerie> _listTiposSeries;

    public DateTime FechaDocumentoInicio
    {
        // A default DateTime is replaced by SqlDateTime.MinValue, the lowest value SQL Server
        // datetime accepts, and stored so later reads return it directly.
        get { return _fechaDocumentoInicio == DateTime.MinValue ? (_fechaDocumentoInicio = SqlDateTime.MinValue.Value) : _fechaDocumentoInicio; }
        set { _fechaDocumentoInicio = value; }
    }

    public DateTime FechaDcocumentoFin
    {
        // An unset end date becomes SqlDateTime.MaxValue, which leaves the range open-ended.
        get { return _fechaDocumentoFin == DateTime.MinValue ? (_fechaDocumentoFin = SqlDateTime.MaxValue.Value) : _fechaDocumentoFin; }
        set { _fechaDocumentoFin = value; }
    }

    public IEnumerable<string> ListClientes { get => _listClientes ?? (_listClientes = new List<string>()); set => _listClientes = value; }
    public IEnumerable<string> ListRepresentantes { get => _listRepresentantes ?? (_listRepresentantes = new List<string>()); set => _listRepresentantes = value; }
    public IEnumerable<int> ListFormasPago { get => _ListFormasPago ?? (_ListFormasPago = new List<int>()); set => _ListFormasPago = value; }
    public IEnumerable<string> ListSeriesDoc { get => _listSeriesDoc ?? (_listSeriesDoc = new List<string>()); set => _listSeriesDoc = value; }
    public List<TipoDocSerie> ListTiposSeries { get => _listTiposSeries ?? (_listTiposSeries = new List<TipoDocSerie>()); set => _listTiposSeries = value; }

    public bool SinDocumento { get; set; }

    public byte? Tipo { get; set; }
    public byte? Estado { get; set; }

    public string Series
    {
        get
        {
            // Entries keep their insertion order and each renders through TipoDocSerie.ToString,
            // for example TipoDoc "FAC" with Serie "A" as "FAC A".
            List<string> lista = ListTiposSeries.Select(x => x.ToString()).ToList();
            if (SinDocumento)
            {
                lista.Add("Sin documento");
            }

            return lista.Count > 0 ? string.Join(", ", lista) : "Ninguna";
        }
    }
    public string Clientes => ListClientes != null && ListClientes.Any() ? ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";
    public string Representantes => ListRepresentantes != null && ListRepresentantes.Any() ? ListRepresentantes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";
    public string FormasPago => ListFormasPago != null && ListFormasPago.Any() ? ListFormasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j) : "Todos";

    public bool Equals(VencimientosCondicion other)
    {
        // Series is not sorted, so the same pairs added in a different order make two conditions
        // unequal.
        if (FechaInicio == other.FechaInicio
                && FechaFin == other.FechaFin
                && Articulos == other.Articulos
                && Clientes == other.Clientes
                && Representantes == other.Representantes
                && FormasPago == other.FormasPago
                && Tipo == other.Tipo
                && Estado == other.Estado
                && Series == other.Series
                && FechaDocumentoInicio == other.FechaDocumentoInicio)
        {
            return FechaDcocumentoFin == other.FechaDcocumentoFin;
        }

        return false;
    }
}
