using System;
using System.Collections.Generic;
using System.Linq;
using ExtensoresDto;

namespace BelteFen
{
	/// <summary>
	/// Marked Serializable, so a formatter that honours the attribute stores the backing fields
	/// rather than the properties.
	/// </summary>
	[Serializable]
	public class ProduccionCondicion : IEquatable<ProduccionCondicion>
	{
		private DateTime? _fechaListado;

		public int Id { get; set; }	
		private DateTime? _fechaInicio;

		public DateTime? FechaListado
		{
			get => _fechaListado;
			set => _fechaListado = value;
		}

		public DateTime? FechaInicio
		{
			get => _fechaInicio;
			set => _fechaInicio = value;
		}

		private DateTime? _fechaFin;

		public DateTime? FechaFin 
		{ 
			get => _fechaFin; 
			set => _fechaFin = value; 
		}
		public DateTime FechaInicioPeriodo2 { get; set; }
		public DateTime FechaFinPeriodo2 { get; set; }

		private List<string> _ListArticulos;
		public List<string> ListArticulos
		{
			// The getter creates an empty list on first read when none is set. Callers never get
			// null back, even after assigning null.
			get => _ListArticulos ?? (_ListArticulos = new List<string>());
			set => _ListArticulos = value;
		}

		private List<string> _ListGruposArticulos;
		public List<string> ListGruposArticulos
		{
			get => _ListGruposArticulos ?? (_ListGruposArticulos = new List<string>());
			set => _ListGruposArticulos = value;
		}
		public string FechaInicioString
		{
			// Null prints as an empty string. Otherwise the ToDateTime extension yields a
			// DateTime, which is formatted as a short date in the current culture.
			get{ return FechaInicio == null ? string.Empty : FechaInicio.ToDateTime().ToShortDateString(); }
		}

		public string FechaFinString
		{
			get { return FechaFin == null ? string.Empty : FechaFin.ToDateTime().ToShortDateString(); }
		}

		public string FechaInicioPeriodo2String
		{
			// The second period uses non-nullable dates. DateTime.MinValue as the start and
			// DateTime.MaxValue as the end are treated as unset, and either one prints as an empty
			// string.
			get{ return FechaInicioPeriodo2 == DateTime.MinValue ? string.Empty : FechaInicioPeriodo2.ToDateTime().ToShortDateString(); }
		}

		public string FechaFinPeriodo2String
		{
			get { return FechaFinPeriodo2 == DateTime.MaxValue ? string.Empty : FechaFinPeriodo2.ToDateTime().ToShortDateString(); }
		}

		public string Articulos
		{
			get
			{
				// Values are sorted in string order, then joined with commas and no spaces. The
				// seed is an empty string, so no comma leads. For example ["B2", "A2", "B10"]
				// gives "A2,B10,B2".
				return (ListArticulos != null && ListArticulos.Count > 0) 
					? (from x in ListArticulos orderby x select x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

		public string GruposArticulos
		{
			get
			{
				return (ListGruposArticulos != null && ListGruposArticulos.Count > 0)
					? (from x in ListGruposArticulos orderby x select x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

        /// <summary>
        /// Unlike the other sets, ListSeries has no lazy getter and may be null; Series checks for
        /// that.
        /// </summary>
        public List<string> ListSeries { get;  set; }
		
		private bool _DetalleVisible;

		public bool DetalleVisible
		{
			get => _DetalleVisible;
			set => _DetalleVisible = value;
		}

		/// <summary>
		/// Declared as IEnumerable, so any sequence may be assigned. The text companions enumerate
		/// it again each time they are read.
		/// </summary>
		private IEnumerable<string> _ListClientes;
		public IEnumerable<string> ListClientes
		{
			get => _ListClientes ?? (_ListClientes = new List<string>());
			set => _ListClientes = value;
		}
		private IEnumerable<string> _ListOperarios;
		public IEnumerable<string> ListOperarios
		{
			get => _ListOperarios ?? (_ListOperarios = new List<string>());
			set => _ListOperarios = value;
		}

		private IEnumerable<int> _ListCentros;
		public IEnumerable<int> ListCentros
		{
			get => _ListCentros ?? (_ListCentros = new List<int>());
			set => _ListCentros = value;
		}

		private IEnumerable<short> _ListDOs;
		public IEnumerable<short> ListDOs
		{
			get => _ListDOs ?? (_ListDOs = new List<short>());
			set => _ListDOs = value;
		}

		private IEnumerable<byte> _ListEstados;
		public IEnumerable<byte> ListEstados
		{
			get => _ListEstados ?? (_ListEstados = new List<byte>());
			set => _ListEstados = value;
		}

		private IEnumerable<string> _ListEstadosOperaciones;
		public IEnumerable<string> ListEstadosOperaciones
		{
			get => _ListEstadosOperaciones ?? (_ListEstadosOperaciones = new List<string>());
			set => _ListEstadosOperaciones = value;
		}

		public long NumeroDesde { get; set; }
		public long NumeroHasta { get; set; }

		public DateTime? FechaPrevistaFinDesde { get; set; }
		public DateTime? FechaPrevistaFinHasta { get; set; }
		public DateTime? FechaRealFinDesde { get; set; }
		public DateTime? FechaRealFinHasta { get; set; }
		/// <summary>
		/// Filtro por fecha de inicio de operación de productos en planta
		/// </summary>
		public DateTime? FechaInicioOperacionDesde { get; set; }

		/// <summary>
		/// Filtro por fecha de inicio de operación de productos en planta
		/// </summary>
		public DateTime? FechaInicioOperacionHasta { get; set; }

		public string FechaPrevistaFinDesdeString
		{
			get { return FechaPrevistaFinDesde == null ? string.Empty : FechaPrevistaFinDesde.ToDateTime().ToShortDateString(); }
		}

		public string FechaPrevistaFinHastaString
		{
			get { return FechaPrevistaFinHasta == null ? string.Empty : FechaPrevistaFinHasta.ToDateTime().ToShortDateString(); }
		}

		/// <summary>
		/// Reads FechaRealFinDesde.
		/// </summary>
		public string FechaRealInicioDesdeString
		{
			get { return FechaRealFinDesde == null ? string.Empty : FechaRealFinDesde.ToDateTime().ToShortDateString(); }
		}

		public string FechaRealFinHastaString
		{
			get { return FechaRealFinHasta == null ? string.Empty : FechaRealFinHasta.ToDateTime().ToShortDateString(); }
		}

		public string FechaInicioOperacionDesdeString
		{
			get { return FechaInicioOperacionDesde == null ? string.Empty : FechaInicioOperacionDesde.ToDateTime().ToShortDateString(); }
		}

		public string FechaInicioOperacionHastaString
		{
			get { return FechaInicioOperacionHasta == null ? string.Empty : FechaInicioOperacionHasta.ToDateTime().ToShortDateString(); }
		}

		public string Clientes
		{
			get
			{
				return (ListClientes != null && ListClientes.Any()) 
					? ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

		public string Operarios
		{
			get
			{
				return (ListOperarios != null && ListOperarios.Any())
					? ListOperarios.OrderBy(x => x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

		public string EstadosOperaciones
		{
			get
			{
				return (ListEstadosOperaciones != null && ListEstadosOperaciones.Any())
					? ListEstadosOperaciones.OrderBy(x => x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

		public string Estados
		{
			get
			{
				// The byte values sort numerically before joining, so states 10 and 2 give "2,10".
				// DOs and Centros behave the same way with their number types.
				return (ListEstados != null && ListEstados.Any())
					? ListEstados.OrderBy(x => x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

		public string DOs
		{
			get
			{
				return (ListDOs != null && ListDOs.Any())
					? ListDOs.OrderBy(x => x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

		public string Centros
		{
			get
			{
				return (ListCentros != null && ListCentros.Any())
					? ListCentros.OrderBy(x => x).Aggregate(string.Empty, (i, j) => ((i.Length > 0) ? i.ToString() + "," : i) + j.ToString())
					: "Todos";
			}
		}

		public string Series
		{
			get
			{
				return (ListSeries != null && ListSeries.Count > 0)
					? ListSeries.OrderBy(x => x).Aggregate((i, j) => (i + ", " + j))
					: "Todos";
			}
		}

		/// <summary>
		/// long.MinValue as the lower bound and long.MaxValue as the upper bound print as empty,
		/// like the period-two date sentinels.
		/// </summary>
		public string NumeroDesdeString => NumeroDesde == long.MinValue ? string.Empty : NumeroDesde.ToString();
		public string NumeroHastaString => NumeroHasta == long.MaxValue ? string.Empty : NumeroHasta.ToString();

		/// <summary>
		/// Sets are compared through their joined text, so order does not matter but a repeated
		/// value does. Id, FechaListado, DetalleVisible, ListGruposArticulos, ListOperarios and
		/// ListEstadosOperaciones take no part in the comparison. Neither do the period-two dates
		/// or the operation start dates.
		/// </summary>
		public bool Equals(ProduccionCondicion other)
		{
			return FechaInicio == other.FechaInicio &&
			       FechaFin == other.FechaFin &&
			       NumeroDesde == other.NumeroDesde &&
			       NumeroHasta == other.NumeroHasta &&
			       Articulos == other.Articulos &&
			       Clientes == other.Clientes &&
			       FechaPrevistaFinDesde == other.FechaPrevistaFinDesde &&
			       FechaPrevistaFinHasta == other.FechaPrevistaFinHasta &&
			       FechaRealFinDesde == other.FechaRealFinDesde &&
			       FechaRealFinHasta == other.FechaRealFinHasta &&
			       DOs == other.DOs &&
			       Centros == other.Centros &&
			       Estados == other.Estados &&
			       Series == other.Series;
		}
	}
}
