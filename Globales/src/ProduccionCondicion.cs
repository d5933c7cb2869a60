using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Globales
{
    /// <summary>
    /// Nullable dates mean the bound is not set; the string properties below turn each condition
    /// into the text shown for it.
    /// </summary>
    [Serializable]
    public class ProduccionCondicion : IEquatable<ProduccionCondicion>
    {
        private DateTime? _fechaListado;
        private DateTime? _fechaInicio;
        private DateTime? _fechaFin;
        private List<string> _ListArticulos;
        private List<string> _ListGruposArticulos;
        private bool _DetalleVisible;

        /// <summary>
        /// These are declared as IEnumerable, so callers can assign any sequence, including a lazy
        /// LINQ query that is run again each time a string form or Equals reads it.
        /// </summary>
        private IEnumerable<string> _ListClientes;
        private IEnumerable<string> _ListOperarios;

        private IEnumerable<int> _ListCentros;
        private IEnumerable<short> _ListDOs;
        private IEnumerable<byte> _ListEstados;
        private IEnumerable<string> _ListEstadosOperaciones;

        public int Id { get; set; }
        public DateTime? FechaListado
        {
            get { return _fechaListado; }
            set
            {
                if (value != _fechaListado)
                {
                    _fechaListado = value;
                }
            }
        }
        public DateTime? FechaInicio
        {
            get { return _fechaInicio; }
            set
            {
                if (value != _fechaInicio)
                {
                    _fechaInicio = value;
                }
            }
        }
        public DateTime? FechaFin
        {
            get { return _fechaFin; }
            set
            {
                if (value != _fechaFin)
                {
                    _fechaFin = value;
                }
            }
        }

        /// <summary>
        /// This date is non-nullable, unlike the first period, so DateTime.MinValue stands for no
        /// start; see FechaInicioPeriodo2String.
        /// </summary>
        private DateTime _fechaInicioPeriodo2;
        public DateTime FechaInicioPeriodo2
        {
            get { return _fechaInicioPeriodo2; }
            set
            {
                if (value != _fechaInicioPeriodo2)
                {
                    _fechaInicioPeriodo2 = value;
                }
            }
        }
        /// <summary>
        /// DateTime.MaxValue stands for no end; FechaFinPeriodo2String prints empty text only for
        /// that value.
        /// </summary>
        private DateTime _fechaFinPeriodo2;
        public DateTime FechaFinPeriodo2
        {
            get { return _fechaFinPeriodo2; }
            set
            {
                if (value != _fechaFinPeriodo2)
                {
                    _fechaFinPeriodo2 = value;
                }
            }
        }
        public List<string> ListArticulos
        {
            // The list is created empty on first read, so the getter does not return null;
            // assigning null only makes the next read create a new empty list.
            get { return _ListArticulos ?? (_ListArticulos = new List<string>()); }
            set { _ListArticulos = value; }
        }
        public List<string> ListGruposArticulos
        {
            get { return _ListGruposArticulos ?? (_ListGruposArticulos = new List<string>()); }
            set { _ListGruposArticulos = value; }
        }

        /// <summary>
        /// Prints empty text when no date is set; ToShortDateString follows the current culture's
        /// short date pattern.
        /// </summary>
        public string FechaInicioString { get { return FechaInicio.HasValue ? FechaInicio.ToDateTime().ToShortDateString() : string.Empty; } }
        public string FechaFinString { get { return FechaFin.HasValue ? FechaFin.ToDateTime().ToShortDateString() : string.Empty; } }
        public string FechaInicioPeriodo2String { get { return FechaInicioPeriodo2 != DateTime.MinValue ? FechaInicioPeriodo2.ToDateTime().ToShortDateString() : string.Empty; } }
        /// <summary>
        /// Only MaxValue counts as unset here, while the matching start date uses MinValue.
        /// </summary>
        public string FechaFinPeriodo2String { get { return FechaFinPeriodo2 != DateTime.MaxValue ? FechaFinPeriodo2.ToDateTime().ToShortDateString() : string.Empty; } }
        public string Articulos
        {
            get
            {
                return ListArticulos != null && (ListArticulos as ICollection<string>).Count > 0 ?
                    ListArticulos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }
        public string GruposArticulos
        {
            get
            {
                return ListGruposArticulos != null && (ListGruposArticulos as ICollection<string>).Count > 0 ?
                    ListGruposArticulos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }
        public List<string> ListSeries { get; set; }
        public bool DetalleVisible
        {
            get { return _DetalleVisible; }
            set
            {
                if (value != _DetalleVisible)
                {
                    _DetalleVisible = value;
                }
            }
        }
        public IEnumerable<string> ListClientes
        {
            get { return _ListClientes ?? (_ListClientes = new List<string>()); }
            set { _ListClientes = value; }
        }
        public IEnumerable<string> ListOperarios
        {
            get { return _ListOperarios ?? (_ListOperarios = new List<string>()); }
            set { _ListOperarios = value; }
        }
        public IEnumerable<int> ListCentros
        {
            get { return _ListCentros ?? (_ListCentros = new List<int>()); }
            set { _ListCentros = value; }
        }
        public IEnumerable<short> ListDOs
        {
            get { return _ListDOs ?? (_ListDOs = new List<short>()); }
            set { _ListDOs = value; }
        }
        public IEnumerable<byte> ListEstados
        {
            get { return _ListEstados ?? (_ListEstados = new List<byte>()); }
            set { _ListEstados = value; }
        }
        public IEnumerable<string> ListEstadosOperaciones
        {
            get { return _ListEstadosOperaciones ?? (_ListEstadosOperaciones = new List<string>()); }
            set { _ListEstadosOperaciones = value; }
        }

        public long NumeroDesde { get; set; }
        public long NumeroHasta { get; set; }
        public DateTime? FechaPrevistaFinDesde { get; set; }
        public DateTime? FechaPrevistaFinHasta { get; set; }
        public DateTime? FechaRealFinDesde { get; set; }
        public DateTime? FechaRealFinHasta { get; set; }
        public DateTime? FechaInicioOperacionDesde { get; set; }
        public DateTime? FechaInicioOperacionHasta { get; set; }

        public string FechaPrevistaFinDesdeString { get { return FechaPrevistaFinDesde.HasValue ? FechaPrevistaFinDesde.ToDateTime().ToShortDateString() : string.Empty; } }
        public string FechaPrevistaFinHastaString { get { return FechaPrevistaFinHasta.HasValue ? FechaPrevistaFinHasta.ToDateTime().ToShortDateString() : string.Empty; } }
        /// <summary>
        /// Formats FechaRealFinDesde, whatever the property name suggests.
        /// </summary>
        public string FechaRealInicioDesdeString { get { return FechaRealFinDesde.HasValue ? FechaRealFinDesde.ToDateTime().ToShortDateString() : string.Empty; } }
        public string FechaRealFinHastaString { get { return FechaRealFinHasta.HasValue ? FechaRealFinHasta.ToDateTime().ToShortDateString() : string.Empty; } }
        public string FechaInicioOperacionDesdeString { get { return FechaInicioOperacionDesde.HasValue ? FechaInicioOperacionDesde.ToDateTime().ToShortDateString() : string.Empty; } }
        public string FechaInicioOperacionHastaString { get { return FechaInicioOperacionHasta.HasValue ? FechaInicioOperacionHasta.ToDateTime().ToShortDateString() : string.Empty; } }

        public string Clientes
        {
            get
            {
                // Any() is used because ListClientes can be any sequence, not only a collection
                // with a Count.
                return ListClientes != null && ListClientes.Any() ?
                    ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }

        public string Operarios
        {
            get
            {
                return ListOperarios != null && ListOperarios.Any() ?
                    ListOperarios.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }

        public string EstadosOperaciones
        {
            get
            {
                return ListEstadosOperaciones != null && ListEstadosOperaciones.Any()
                    ? ListEstadosOperaciones.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }

        public string Estados
        {
            get
            {
                // Bytes sort as numbers before they become text, so {10, 2} prints "2,10", not
                // "10,2".
                return ListEstados != null && ListEstados.Any() ?
                    ListEstados.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }

        public string DOs
        {
            get
            {
                return ListDOs != null && ListDOs.Any() ?
                    ListDOs.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }

        public string Centros
        {
            get
            {
                return ListCentros != null && ListCentros.Any() ?
                    ListCentros.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i.ToString() + "," : i) + j.ToString())
                    : "Todos";
            }
        }


        public string Series
        {
            get
            {
                // Joins with ", " (comma and space), unlike the other lists. Aggregate without a
                // seed starts from the first sorted item, so {"Z","X"} gives "X, Z".
                return ListSeries != null && (ListSeries as ICollection<string>).Count > 0 ?
                    ListSeries.OrderBy(x => x).Aggregate((i, j) => i + ", " + j)
                    : "Todos";
            }
        }
        public string NumeroDesdeString
        {
            // long.MinValue marks an open lower bound and prints as empty text.
            get { return NumeroDesde != long.MinValue ? NumeroDesde.ToString() : string.Empty; }
        }
        public string NumeroHastaString
        {
            // long.MaxValue marks an open upper bound and prints as empty text.
            get { return NumeroHasta != long.MaxValue ? NumeroHasta.ToString() : string.Empty; }
        }

        public bool Equals(ProduccionCondicion other)
        {
            return FechaInicio == other.FechaInicio
                            && FechaFin == other.FechaFin
                            && NumeroDesde == other.NumeroDesde
                            && NumeroHasta == other.NumeroHasta
                            && Articulos == other.Articulos
                            && Clientes == other.Clientes
                            && FechaPrevistaFinDesde == other.FechaPrevistaFinDesde
                            && FechaPrevistaFinHasta == other.FechaPrevistaFinHasta
                            && FechaRealFinDesde == other.FechaRealFinDesde
                            && FechaRealFinHasta == other.FechaRealFinHasta
                            && DOs == other.DOs
                            && Centros == other.Centros
                            && Estados == other.Estados
                            && Series == other.Series;
        }
    }

    /// <summary>
    /// Parameter object for one tariff update, with no behaviour of its own; every member can be
    /// set by the caller.
    /// </summary>
    public class ActualizarTarifasDTO
    {
        /// <summary>
        /// Chooses which of the two tariff sets an update targets; the choice is stored in
        /// TipoActualizador.
        /// </summary>
        public enum Tipo
        {
            TarifasArticuloPersona,
            TarifasArticuloGenerales
        }

        /// <summary>
        /// These five are public fields, not properties, so tools that read only properties, such
        /// as WPF data binding, do not see them.
        /// </summary>
        public TipoActualizacionTarifa TipoActualizacionTarifa;
        public TipoPrecio TipoPrecio;
        public TipoTarifaEnum TipoTarifaEnum;
        public TipoOperacionTarifas TipoOperacionTarifas;
        public TipoValorEnum TipoValorEnum;

        public byte? NumTarifaArticulo { get; set; }
        public byte? NumTarifaArticuloDestino { get; set; }
        public Tipo TipoActualizador { get; set; }
        public string Persona { get; set; }
        public List<string> ListaArticulos { get; set; }
        public DateTime? FechaDesde { get; set; }
        public DateTime? FechaHasta { get; set; }
        public decimal ValorTarifa { get; set; }
        public decimal IvaActual { get; set; }
        public decimal IvaNuevo { get; set; }
        public int numActualizacion { get; set; }
        public string Usuario { get; set; }
        public DateTime FechaActualizacion { get; set; }
    }
}
