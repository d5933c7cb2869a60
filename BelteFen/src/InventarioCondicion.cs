using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace BelteFen
{
	[System.Serializable]
	public class InventarioCondicion : Condicion, System.IEquatable<InventarioCondicion>
	{
		/// <summary>
		/// Indica el tipo de estado de los artículos a consultar en inventario
		/// </summary>
		public TiposEstadosConsultaArticulosEnum EstadoArticulos { get; set; }

		/// <summary>
		/// Indica el tipo de estado de los artículos a consultar en inventario
		/// </summary>
		public EstadoArticuloInventariosConsultaEnum EstadoArticulosInventario { get; set; }

		private System.Collections.Generic.List<int> _gruposArticulos;
		/// <summary>
		/// Hides Condicion.GruposArticulos, which is a read-only string there; here it is a lazily
		/// created List&lt;int&gt;. The base ListGruposArt is separate from it.
		/// </summary>
		public System.Collections.Generic.List<int> GruposArticulos
		{
			get { return _gruposArticulos ?? (_gruposArticulos = new System.Collections.Generic.List<int>()); }
			set { _gruposArticulos = value; }
		}

		private System.Collections.Generic.List<System.Byte> _listFormatosAlmacen;
		public System.Collections.Generic.List<System.Byte> ListFormatosAlmacen
		{
			get { return _listFormatosAlmacen ?? (_listFormatosAlmacen = new System.Collections.Generic.List<System.Byte>()); }
			set { _listFormatosAlmacen = value; }
		}

		/// <summary>
		/// Unlike the lazy lists above, ListAlmacenes, ListLotes and ListLotesEtiqueta are plain
		/// auto-properties that stay null until assigned. This is why the text properties test for
		/// null.
		/// </summary>
		public System.Collections.Generic.List<string> ListAlmacenes { get; set; }


		public bool SoloArticulosBajoMinimos { get; set; }

		private bool _MostrarCambiosPrecio;
		public bool MostrarCambiosPrecio
		{
			get { return _MostrarCambiosPrecio; }
			set { _MostrarCambiosPrecio = value; }
		}

		private bool _MostrarNoInventariables;
		public bool MostrarNoInventariables
		{
			get
			{
				return _MostrarNoInventariables;
			}
			set
			{
				_MostrarNoInventariables = value;
			}
		}

		private bool _ConPmpLoteACero;
		/// <summary>
		/// Para el listado de Inventario sacamos los articulos que tienen el pmp del lote a cero
		/// </summary>
		public bool ConPmpLoteACero
		{
			get
			{
				return _ConPmpLoteACero;
			}
			set
			{
				_ConPmpLoteACero = value;
			}
		}

		private bool _SinArticulosDesposito;

		public bool SinArticulosDesposito
		{
			get
			{
				return _SinArticulosDesposito;
			}
			set
			{
				_SinArticulosDesposito = value;
			}
		}

		public string Almacenes
		{
			get
			{
				if (ListAlmacenes != null && ListAlmacenes.Count > 0)
				{
					// Aggregate without a seed starts from the first element, which is why the
					// Count > 0 check comes first: on an empty list it would throw. {"B","A"}
					// gives "A, B", with a space after the comma, unlike the base Articulos text.
					return ListAlmacenes.OrderBy(x => x)
						.Aggregate((i, j) => i + ", " + j);
				}

				return "Todos";
			}
		}
		public System.Collections.Generic.List<string> ListLotes { get; set; }
		public System.Collections.Generic.List<string> ListLotesEtiqueta { get; set; }
		public string Lotes
		{
			get
			{
				if (ListLotes != null && ListLotes.Count > 0)
				{
					return ListLotes.OrderBy(x => x)
						.Aggregate((i, j) => i + ", " + j);
				}

				return "Todos";
			}
		}

		public string LotesEtiquetas
		{
			get
			{
				if (ListLotesEtiqueta != null && ListLotesEtiqueta.Count > 0)
				{
					return ListLotesEtiqueta.OrderBy(x => x)
						.Aggregate((i, j) => i + ", " + j);
				}

				return "Todos";
			}
		}


		public System.Nullable<int> FkCentro { get; set; }





		/// <summary>
		/// Conditions that differ only in lots, formats, warehouse formats or ArticuloEmpiezaPor
		/// still compare equal.
		/// </summary>
		public bool Equals(InventarioCondicion other)
		{
			return FechaInicio == other.FechaInicio
				  && FechaFin == other.FechaFin
				  && this.Articulos == other.Articulos
				  && this.Almacenes == other.Almacenes
				  && SoloArticulosBajoMinimos == other.SoloArticulosBajoMinimos
				  && FkCentro == other.FkCentro;
		}

		public string Persona { get; set; }
		public string ArticuloEmpiezaPor { get; set; }
		public string Serie { get; set; }
		public System.Nullable<long> Numero { get; set; }
		public string ArticuloAgrupacion { get; set; }
	}
}
