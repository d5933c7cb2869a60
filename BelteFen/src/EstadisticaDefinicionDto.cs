/*
 * Plain data objects that describe a statistic: its filters, the dimensions it can be grouped by
 * and the columns it returns. Each column repeats the label, format type, Suma, Decimales and Abre
 * settings that ColumnaFormato puts on row types.
 */
using System.Collections.Generic;

namespace BelteFen
{
	public class EstadisticaDefinicionDto
	{
		public string Codigo { get; set; } = "";
		public string Nombre { get; set; } = "";
		public string Descripcion { get; set; } = "";
		public EstadisticaAmbito Ambito { get; set; }
		public EstadisticaOrigen Origen { get; set; }
		/// <summary>
		/// Every list and string here starts non-null, so code that reads a freshly built
		/// definition can iterate or compare without null checks.
		/// </summary>
		public List<EstadisticaFiltro> Filtros { get; set; } = new List<EstadisticaFiltro>();
		public List<EstadisticaFiltro> FiltrosObligatorios { get; set; } = new List<EstadisticaFiltro>();
		public List<EstadisticaDimensionDto> Dimensiones { get; set; } = new List<EstadisticaDimensionDto>();
		public int Orden { get; set; }
		public bool ExigeDimension { get; set; }
		public string TipoResultado { get; set; } = "";
		public EstadisticaComparacion Comparacion { get; set; }
		public List<EstadisticaColumnaDto> Columnas { get; set; } = new List<EstadisticaColumnaDto>();
	}

	public class EstadisticaDimensionDto
	{
		public string Codigo { get; set; } = "";
		public string Nombre { get; set; } = "";
		public List<string> Columnas { get; set; } = new List<string>();
		public bool PorDefecto { get; set; }
		/// <summary>
		/// Nullable, so a dimension may leave Requiere unset, unlike the other EstadisticaFiltro
		/// members, which are lists.
		/// </summary>
		public EstadisticaFiltro? Requiere { get; set; }
	}

	public class EstadisticaColumnaDto
	{
		public string Campo { get; set; } = "";
		public string Etiqueta { get; set; } = "";
		public TipoFormatoColumna Tipo { get; set; }
		public bool Suma { get; set; }
		/// <summary>
		/// Starts at -1 rather than 0, so a column that never set it can be told apart from one
		/// that asked for zero decimals.
		/// </summary>
		public int Decimales { get; set; } = -1;
		public bool Oculta { get; set; }
		public AbreDesde Abre { get; set; }
		public string TipoDocumento { get; set; }
		public string CampoTipoDocumento { get; set; }
		public string CampoSerie { get; set; }
		public string CampoNumero { get; set; }
	}
}
