/*
 * Read-only queries over the V_TraspasosLineas view, each returning an ObjGlobal wrapper or a page
 * count. GetPagFiltrado sends raw SQL for a window of at most three months that ends at a computed
 * latest date, intersected with the caller's date and series filters. GetW, GetWPages and GetWPag
 * build the same Entity SQL filter, which matches a search text across many columns and can add an
 * extra condition; GetWPages counts the pages and GetWPag fetches one of them. All queries except
 * GetById go through the db property, which opens a context from the connection string passed to
 * the constructor.
 */
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Data;
using System.Data.SqlClient;
using BelteFen;
namespace CalreNix
{
	public class V_TraspasosLineasRepository : Repository<V_TraspasosLineas>
	{
		public DataManager _dataManager;
		/// <summary>
		/// Backing store for db; stays null until db is first read.
		/// </summary>
		private Entities _db;
		/// <summary>
		/// Returns lines newest first within a date window. Example: FechaUltimaPagina "15/06" sets
		/// fechaMax to the 14th and fechaMin to the 14th three months earlier, so the query covers
		/// that span down to the minute ranges set by FechaConHoraMinima/Maxima.
		/// </summary>
		public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
		{
			try
			{
				DateTime fechaMin = SqlDateTime.MinValue.Value;
				// Both bounds start at the SQL Server minimum; fechaMin keeps it when fechaMax is
				// too close to that minimum to subtract three months.
				DateTime fechaMax = SqlDateTime.MinValue.Value;
				if (filtro.FechaUltimaPagina.IsDate())
				{
					fechaMax = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
				}
				else
				{
					// With no page date, the window ends at the latest Traspasos date not after
					// the end of FechaFin, or at the latest date overall when FechaFin is not a
					// date; GetValueOrDefault falls back to now if no date comes back.
					DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
					fechaAux = filtro.FechaFin.IsDate() ? (from x in db.Traspasos select x.Fecha).Where(fecha => fecha <= fechaAux).Max() : (from x in db.Traspasos select x.Fecha).Max();
					fechaMax = fechaAux.GetValueOrDefault(DateTime.Now);
				}
				// Clamps the window end so it never goes past the requested FechaFin.
				if (filtro.FechaFin.IsDate())
				{
					if (fechaMax > filtro.FechaFin)
					{
						fechaMax = filtro.FechaFin.ToDateTime();
					}
				}

				// Guard that keeps AddMonths(-3) from going below the SQL Server minimum date.
				if (fechaMax > SqlDateTime.MinValue.Value.AddMonths(3))
				{
					fechaMin = fechaMax.AddMonths(-3);
				}

				// Only the series is passed as a parameter; the dates are written into the text
				// and read by convert style 103, which is day/month/year order.
				List<object> parametros = new List<object>();
				// "1=1" lets each optional condition be appended with a leading AND.
				string sqlWhere = "SELECT *  FROM V_TraspasosLineas WHERE 1=1";
				if (filtro.FechaInicio.IsDate())
				{
					sqlWhere = sqlWhere + " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
				}
				if (filtro.FechaFin.IsDate())
				{
					sqlWhere = sqlWhere + " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
				}
				if (!string.IsNullOrWhiteSpace(filtro.SerieTraspaso))
				{
					sqlWhere = sqlWhere + " AND Fk_serie=@serie";
					parametros.Add(new SqlParameter("@serie", filtro.SerieTraspaso));
				}

				// The three-month window is applied on top of the caller's own date bounds, so a
				// row must satisfy both.
				sqlWhere = sqlWhere + " AND Fecha <= convert(datetime, '" + fechaMax.FechaConHoraMaxima() + "', 103) " +
					"AND Fecha>=convert(datetime, '" + fechaMin.FechaConHoraMinima() + "', 103)";

				// The Fecha, Fk_serie, Numero descending order keeps the newest lines first and
				// breaks ties on the same date.
				sqlWhere = sqlWhere + " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";


				// ExecuteStoreQuery maps the result columns onto V_TraspasosLineas properties by
				// name.
				var res = db.ExecuteStoreQuery<V_TraspasosLineas>(sqlWhere, parametros.ToArray());

				ObjGlobal obj = new ObjGlobal();
				obj.Serializa(res.ToList());
				return obj;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Holds the connection settings; the constructor replaces this default instance.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

		public V_TraspasosLineasRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			variablesConexion = aux;
		}

		/// <summary>
		/// Lazily creates the Entities context from CadenaConexio on first use and reuses it
		/// afterwards, unless a setter call replaces it.
		/// </summary>
		public Entities db
		{
			get
			{
				return _db != null ? _db : (_db = new Entities(this.variablesConexion.CadenaConexio));
			}
			set
			{
				_db = value;
			}
		}
		/// <summary>
		/// Every read builds a new DataManager and stores it in _dataManager, so a value assigned
		/// through the setter is not what the getter returns.
		/// </summary>
		public DataManager dataManager
		{
			get
			{
				return _dataManager = new DataManager(this.variablesConexion);
			}
			set
			{
				_dataManager = value;
			}
		}

		/// <summary>
		/// Queries the ObjectSet of the context given to the constructor, not db; SingleOrDefault
		/// throws if more than one row has the Id.
		/// </summary>
		public V_TraspasosLineas GetById(Guid Id)
		{
			return ObjectSet.SingleOrDefault(e => e.Id == Id);
		}

		/// <summary>
		/// Checks through db; true when exactly one row has the Id.
		/// </summary>
		public bool Existe(Guid Id)
		{
			return db.V_TraspasosLineas.SingleOrDefault(e => e.Id == Id) != null;
		}


		/// <summary>
		/// Filtro los registros por el texto de búsqueda y la condición adicional
		/// </summary>
		public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
		{
			// Builds an Entity SQL filter where "it" is the row alias and || is OR. Numeric and
			// key columns are cast to string so LIKE can match them. Example: sqlWhere "A1" and
			// sqlAnd "Fk_serie='X'" give "it.Fk_serie='X' AND ( ... LIKE '%A1%' ...)".
			ObjGlobal obj = new ObjGlobal();
			List<V_TraspasosLineas> reg = new List<V_TraspasosLineas>();
			string strFiltro = "";
			try
			{
				ObjectParameter[] parametros = new ObjectParameter[0];
				if (sqlWhere != "")
				{
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					// sqlAnd gets "it." prepended, so it must start with a property name of the
					// view.
					if (sqlAnd != "") { strFiltro += "it." + sqlAnd + " AND ("; };
					strFiltro += "  CAST( it.Id AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_serie LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_traspaso AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_articulo LIKE @busqueda";
					strFiltro += "  ||  it.Desc_articulo LIKE @busqueda";
					strFiltro += "  ||  it.Fk_almacen LIKE @busqueda";
					strFiltro += "  ||  it.Desc_almacen LIKE @busqueda";
					strFiltro += "  ||  it.Fk_lote LIKE @busqueda";
					strFiltro += "  ||  it.Observaciones LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_almacen_destino LIKE @busqueda";
					strFiltro += "  ||  it.Desc_almacen_destino LIKE @busqueda";
					strFiltro += "  ||  it.Lote_etiqueta LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Id_cabecera AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_centro_origen AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_centro_destino AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Lote_destino LIKE @busqueda";
					strFiltro += "  ||  it.Lote_etiqueta_destino LIKE @busqueda";
					strFiltro += "  ||  it.Fk_cc LIKE @busqueda";
					strFiltro += "  ||  it.Descripcion_cc LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Descripcion_reparto LIKE @busqueda";
					if (sqlAnd != "") { strFiltro += ")" ; };
				}
				else if (sqlAnd != "") { strFiltro += "it." + sqlAnd; }
				else { strFiltro = "1=1"; };

				// Where(string, params) is the ObjectQuery builder method; @busqueda binds to the
				// single ObjectParameter named "busqueda".
				reg = db.V_TraspasosLineas.Where(strFiltro, parametros).ToList();

				obj.Estado = true;
				obj.Serializa(reg);
				return obj;
			}
			catch (Exception e)
			{
				// Errors are not thrown here: the caller gets Estado false, the message plus any
				// inner message, and an empty serialized list.
				obj.Estado = false;
				obj.Mensaje = e.Message;
				obj.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				obj.Serializa(reg);
				obj.AddException(e);
				return obj;
			}
		}
		/// <summary>
		/// Obtengo el numero de paginas de los registros filtrados
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string strFiltro = "";
			int _count = 0;
			try
			{
				ObjectParameter[] parametros = new ObjectParameter[0];
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					// Unlike GetW, blank or whitespace inputs count as absent here, and the whole
					// combined condition is wrapped in an outer pair of parentheses.
					if (!string.IsNullOrWhiteSpace(sqlAnd)) { strFiltro += "(it." + sqlAnd + " AND ("; };
					strFiltro += "  CAST( it.Id AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_serie LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_traspaso AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_articulo LIKE @busqueda";
					strFiltro += "  ||  it.Desc_articulo LIKE @busqueda";
					strFiltro += "  ||  it.Fk_almacen LIKE @busqueda";
					strFiltro += "  ||  it.Desc_almacen LIKE @busqueda";
					strFiltro += "  ||  it.Fk_lote LIKE @busqueda";
					strFiltro += "  ||  it.Observaciones LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_almacen_destino LIKE @busqueda";
					strFiltro += "  ||  it.Desc_almacen_destino LIKE @busqueda";
					strFiltro += "  ||  it.Lote_etiqueta LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Id_cabecera AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_centro_origen AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_centro_destino AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Lote_destino LIKE @busqueda";
					strFiltro += "  ||  it.Lote_etiqueta_destino LIKE @busqueda";
					strFiltro += "  ||  it.Fk_cc LIKE @busqueda";
					strFiltro += "  ||  it.Descripcion_cc LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Descripcion_reparto LIKE @busqueda";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) { strFiltro += "))" ; };
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) { strFiltro += "(it." + sqlAnd + ")"; }
				else { strFiltro = "1=1"; };

				// Counts all matching rows, without paging.
				_count = db.V_TraspasosLineas.Where(strFiltro, parametros).Count();
				// Rounds up to whole pages. With TAMAÑO_PAG 20: 45 rows gives 2 remainder 5, so 3
				// pages; 40 gives 2; 0 gives 0.
				return (_count % VariablesGlobales.TAMAÑO_PAG) == 0 ? _count / VariablesGlobales.TAMAÑO_PAG : (_count / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Obtengo los registros de una página concreta de los registros filtrados
		/// </summary>
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string strFiltro = "";
			try
			{
				ObjectParameter[] parametros = new ObjectParameter[0];
				// Builds the same filter as GetWPages so that its page count matches the pages
				// served here.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd)) { strFiltro += "(it."+sqlAnd+" AND ("; };
					strFiltro += "  CAST( it.Id AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_serie LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_traspaso AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_articulo LIKE @busqueda";
					strFiltro += "  ||  it.Desc_articulo LIKE @busqueda";
					strFiltro += "  ||  it.Fk_almacen LIKE @busqueda";
					strFiltro += "  ||  it.Desc_almacen LIKE @busqueda";
					strFiltro += "  ||  it.Fk_lote LIKE @busqueda";
					strFiltro += "  ||  it.Observaciones LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Fk_almacen_destino LIKE @busqueda";
					strFiltro += "  ||  it.Desc_almacen_destino LIKE @busqueda";
					strFiltro += "  ||  it.Lote_etiqueta LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Id_cabecera AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_centro_origen AS System.String) LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_centro_destino AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Lote_destino LIKE @busqueda";
					strFiltro += "  ||  it.Lote_etiqueta_destino LIKE @busqueda";
					strFiltro += "  ||  it.Fk_cc LIKE @busqueda";
					strFiltro += "  ||  it.Descripcion_cc LIKE @busqueda";
					strFiltro += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE @busqueda";
					strFiltro += "  ||  it.Descripcion_reparto LIKE @busqueda";
					if (!string.IsNullOrWhiteSpace(sqlAnd)) { strFiltro += "))" ; };
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd)) { strFiltro += "(it." + sqlAnd + ")";}
				else { strFiltro = "1=1"; };

				// Ordering by Id gives Skip/Take a fixed order; nPag is zero-based, so nPag 2
				// skips 2 × TAMAÑO_PAG rows and takes the next TAMAÑO_PAG.
				var reg = db.V_TraspasosLineas.Where(strFiltro, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

				ObjGlobal obj = new ObjGlobal();
				obj.Serializa(reg.ToList());
				return obj;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			// Only the Id of the deserialized row is used.
			V_TraspasosLineas reg = aux.DeSerializa<V_TraspasosLineas>();
			return Existe(reg.Id);
		}
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal objRes = new ObjGlobal();
			try
			{
				// Looks the row up by the Id of the deserialized object; on success returns it
				// with Estado true.
				V_TraspasosLineas regG = obj.DeSerializa<V_TraspasosLineas>();
				V_TraspasosLineas regDb = (from e in db.V_TraspasosLineas where e.Id == regG.Id select e).FirstOrDefault();
				if (regDb != null)
				{
					objRes.Estado = true;
					objRes.Serializa(regDb);
					return objRes;
				}
			}
			catch (Exception e)
			{
				objRes.Estado = false;
				objRes.Mensaje = e.Message;
				objRes.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				objRes.AddException(e);
				return objRes;
			}
			// When no row matches, objRes comes back with nothing serialized and Estado left at
			// its default.
			return objRes;
		}
	}
}
