/*
 * Carries a statistic request in and its result back out. The request holds a date range, optional
 * filters, any number of numbered periods and the chosen dimension codes. The result holds its
 * rows as serialized text, together with the row count, the elapsed milliseconds and any warnings.
 * The options object lists the choices offered for the group and campaign filters.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
	/// <summary>
	/// Numero identifies the period. Both bounds are nullable, unlike the request's own Desde and
	/// Hasta, which always hold a value.
	/// </summary>
	public class EstadisticaPeriodoDto
	{
		public int Numero { get; set; }
		public DateTime? Desde { get; set; }
		public DateTime? Hasta { get; set; }
	}

	public class EstadisticaPeticionDto
	{
		public DateTime Desde { get; set; }
		public DateTime Hasta { get; set; }
		public int? Centro { get; set; }
		public int? Empresa { get; set; }
		public string Serie { get; set; }
		public string Persona { get; set; }
		public string Articulo { get; set; }
		public string CuentaContable { get; set; }
		public string ClaseGrupoArticulo { get; set; }
		public int? GrupoArticulo { get; set; }
		public string ClaseGrupoPersona { get; set; }
		public int? GrupoPersona { get; set; }
		public byte? TipoFecha { get; set; }
		public int? Campana { get; set; }
		public List<EstadisticaPeriodoDto> Periodos { get; set; } = new List<EstadisticaPeriodoDto>();
		public List<string> Dimensiones { get; set; } = new List<string>();
	}

	public class EstadisticaResultadoDto
	{
		public string Codigo { get; set; } = "";
		public string TipoResultado { get; set; } = "";
		public List<string> ColumnasVisibles { get; set; } = new List<string>();
		/// <summary>
		/// Rows travel as a string that starts as "[]", the text of an empty JSON array. A result
		/// with no rows therefore still holds a parseable value next to NumeroFilas 0.
		/// </summary>
		public string Filas { get; set; } = "[]";
		public int NumeroFilas { get; set; }
		public long Milisegundos { get; set; }
		public List<string> Avisos { get; set; } = new List<string>();
	}

	public class EstadisticaOpcionesDto
	{
		public List<EstadisticaOpcionDto> ClasesGrupoArticulo { get; set; } = new List<EstadisticaOpcionDto>();
		public List<EstadisticaOpcionDto> ClasesGrupoPersona { get; set; } = new List<EstadisticaOpcionDto>();
		public List<EstadisticaOpcionDto> GruposArticulo { get; set; } = new List<EstadisticaOpcionDto>();
		public List<EstadisticaOpcionDto> GruposPersona { get; set; } = new List<EstadisticaOpcionDto>();
		public List<EstadisticaOpcionDto> Campanas { get; set; } = new List<EstadisticaOpcionDto>();
	}

	public class EstadisticaOpcionDto
	{
		public string Clave { get; set; } = "";
		public string Nombre { get; set; } = "";
		public string Clase { get; set; }

		/// <summary>
		/// Converting an option to text shows only Nombre, never Clave or Clase.
		/// </summary>
		public override string ToString()
		{
			return Nombre;
		}
	}
}
