using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace BelteFen
{
	[System.Serializable]
	public class ArticulosCondicion : Condicion, System.IEquatable<ArticulosCondicion>
	{
		public System.String ArticuloEmpiezaPor { get; set; }
		public System.Nullable<System.DateTime> Fecha_creacion_articulo { get; set; }
		public System.Nullable<System.DateTime> Fecha_act_tarifa { get; set; }
		public System.Nullable<System.Int16> NumeroEtiquetasPorArticulo { get; set; }
		public System.Nullable<System.Byte> NumeroTarifa { get; set; }
		public System.Nullable<System.Boolean> AplicarDescuentosATarifa { get; set; }
		public System.Nullable<System.DateTime> FechaAplicaciondescuentos { get; set; }
		/// <summary>
		/// Equality looks only at NumeroTarifa and the inherited Articulos text. Two conditions
		/// with the same tariff and the same sorted article codes therefore match even when every
		/// other field differs.
		/// </summary>
		public bool Equals(ArticulosCondicion other)
		{
			return NumeroTarifa == other.NumeroTarifa
				&& Articulos == other.Articulos;
		}

		public TiposEstadosConsultaArticulosEnum EstadoArticulo { get; set; }

		private System.Collections.Generic.IEnumerable<System.String> _ListClientes;
		/// <summary>
		/// Hides Condicion.ListClientes. Code holding a Condicion reference reaches the base
		/// List&lt;string&gt;, not this sequence, so the two can hold different clients.
		/// </summary>
		public System.Collections.Generic.IEnumerable<System.String> ListClientes
		{
			get { return _ListClientes ?? (_ListClientes = new System.Collections.Generic.List<System.String>()); }
			set { _ListClientes = value; }
		}

		private System.Collections.Generic.List<System.Byte> _ListTiposCodigoBarras;
		public System.Collections.Generic.List<System.Byte> ListTiposCodigoBarras
		{
			get { return _ListTiposCodigoBarras ?? (_ListTiposCodigoBarras = new System.Collections.Generic.List<System.Byte>()); }
			set { _ListTiposCodigoBarras = value; }
		}
		public bool SoloUnCodigoDeBarras { get; set; }
		public bool? NoImprimirTarifaEnCabecera { get; set; }
		public bool? NoImprimirPrecio { get; set; }
		public bool NoImprimirSeleccion { get; set; }
		public bool NoImprimirGrupoIvaCabecera { get; set; }
		public System.Int16 GrupoIvaVentaCliente { get; set; }
		public bool NoImprimirEstadoArticulos { get; set; }
		public bool NoImprimirUltimoPrecioCompra { get; set; }
		public System.Int32 DecimalesPrecios { get; set; }
		public bool NoImprimirPcIVA { get; set; }
		public bool NoImprimirPrecioBase { get; set; }
		public System.Nullable<System.Byte> IdiomaListado { get; set; }
		public bool AñadirIvaATarifa { get; set; }

		public string IdiomaArticulos { get; set; }

		public string Fk_persona { get; set; }

		public string NombreCompleto { get; set; }

		public string Clientes
		{
			get
			{
				if (ListClientes != null && ListClientes.Any())
				{
					// Worked case: {"C2","C1"} sorts to C1, C2. The seed is empty, so the first
					// step yields "C1" with no leading comma, and the second yields "C1,C2".
					return ListClientes.OrderBy(x => x)
						.Aggregate(string.Empty, (i, j) => (i.Length > 0 ? i + "," : i) + j);
				}

				return "Todos";
			}
		}


		public TipoOrdenInformeArticulos Orden { get; set; }

	}

}
