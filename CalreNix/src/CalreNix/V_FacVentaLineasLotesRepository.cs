/*
 * Reads rows of the V_FacVentaLineasLotes view and returns them directly or wrapped in ObjGlobal
 * through Serializa. It offers lookups by Id_lote_o_linea, a count and a date-windowed list driven
 * by a FiltroBusquedaServicio filter, and free-text paging written in Entity SQL.
 * GetNumRegistrosFiltrado and GetPagFiltrado build the same raw SQL filter clauses. GetWPages and
 * GetWPag build the same Entity SQL predicate, so the page count agrees with the pages served.
 * Apart from GetById, which goes through the base ObjectSet, queries run on the db context, which
 * is created once from variablesConexion and then reused.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using Extensores = Globales.Extensores;
namespace CalreNix {
    public class V_FacVentaLineasLotesRepository : Repository<V_FacVentaLineasLotes> {

		/// <summary>
		/// Backing field for dataManager; every read of that property overwrites it.
		/// </summary>
		public DataManager _dataManager;

		/// <summary>
		/// Cached context for the db property; it stays null until the first read.
		/// </summary>
		private Entities _db;
		public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
		/// <summary>
		/// The context goes to the base class, which GetById reads through ObjectSet; all other
		/// queries use db, which is built separately from aux's connection string.
		/// </summary>
		public V_FacVentaLineasLotesRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux) : base(context) {
			variablesConexion = aux;
		}

		public Entities db {
			get
            {
				// Lazy creation: the first read builds the context, and later reads return the
				// same instance until the setter replaces it.
				if (_db != null) return _db;

				return _db = new Entities(variablesConexion.CadenaConexio);
			}
			set
            {
				_db = value;
			}
		}

		public DataManager dataManager {
			// Each read builds a fresh DataManager, so a value given to the setter is discarded on
			// the next get.
			get { return _dataManager = new DataManager(variablesConexion); }
			set { _dataManager = value; }
		}


		public V_FacVentaLineasLotes GetById(Guid Id_lote_o_linea)
		{
			// SingleOrDefault returns null when no row matches and throws when more than one row
			// shares the id.
			return ObjectSet.SingleOrDefault(e => e.Id_lote_o_linea == Id_lote_o_linea);
		}

		public bool Existe(Guid Id_lote_o_linea)
		{
			// Uses the same single-match rule as GetById, so duplicate ids make this throw instead
			// of returning true.
			return db.V_FacVentaLineasLotes.SingleOrDefault(e => e.Id_lote_o_linea == Id_lote_o_linea) != null;
		}

		public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
		{
			int cuenta = 0;
			try
			{
				TimeSpan timeSpan = new TimeSpan(23, 59, 59);
				List<object> parametros = new List<object>();

				// COUNT DISTINCT counts each Id_lote_o_linea once, even when the view repeats it.
				string sql = "SELECT COUNT (DISTINCT V_FacVentaLineasLotes.Id_lote_o_linea) as cuenta FROM V_FacVentaLineasLotes";
				sql += " WHERE 1=1";
				// The date bound is inlined as text rather than passed as a parameter; style 103
				// makes SQL Server read it day first. The start bound uses the day's minimum time,
				// and the next line's end bound uses the day's maximum, so both days count in
				// full.
				if (Globales.Funciones.IsDate(filtro.FechaInicio)) sql += " AND V_FacVentaLineasLotes.Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
				if (Globales.Funciones.IsDate(filtro.FechaFin)) sql += " AND V_FacVentaLineasLotes.Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
				// Serie is skipped when it is blank or whitespace, while Articulo and Persona
				// below are skipped only when null or empty.
				if (!String.IsNullOrWhiteSpace(filtro.SerieFacVenta)) { sql = sql + " AND V_FacVentaLineasLotes.Serie=@serie"; parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta)); }
				if (!string.IsNullOrEmpty(filtro.Articulo))
				{
					sql = sql + " AND V_FacVentaLineasLotes.articulo=@articulo";
					parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
				}
				if (!string.IsNullOrEmpty(filtro.Persona))
				{
					sql = sql + " AND V_FacVentaLineasLotes.codigo_cliente=@persona";
					parametros.Add(new SqlParameter("@persona", filtro.Persona));
				}
				if (!string.IsNullOrEmpty(filtro.Fk_representante1))
				{
					// The fragment returned by DataManager is appended as is, so it must begin
					// with its own AND.
					sql += dataManager.GetFiltreRepresentant("V_FacVentaLineasLotes", filtro.Fk_representante1);
				}

				System.Data.Objects.ObjectResult<int> lotes = db.ExecuteStoreQuery<int>(sql, parametros.ToArray());
				// With no result row, FirstOrDefault yields 0.
				return lotes.FirstOrDefault();
			}
			catch (Exception e)
			{

				throw e;
			};
		}

		public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
		{
			try
			{

				// SqlDateTime.MinValue is the earliest date SQL Server datetime accepts, so it
				// serves as the "no bound" start.
				DateTime fechaIni = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
				DateTime fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
				// When a previous page's date is supplied, this page ends one day before it. The
				// window therefore steps backwards through time, one call at a time.
				if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina)) fechaFin = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
				else
				{
					// When no page date is given, the end is the latest Fecha present, capped at
					// the end of FechaFin if that is a date. If the view has no rows, Max yields
					// null and the current time is used.
					DateTime? fechaAux = Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));
					fechaAux = Globales.Funciones.IsDate(filtro.FechaFin)
						? db.V_FacVentaLineasLotes.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x)
						: db.V_FacVentaLineasLotes.Select(x => x.Fecha).Max(x => x);
					fechaFin = fechaAux.GetValueOrDefault(DateTime.Now);
				}

				// Keeps the window's end from passing the caller's FechaFin.
				if (Globales.Funciones.IsDate(filtro.FechaFin) && fechaFin > filtro.FechaFin) fechaFin = Globales.Extensores.ToDateTime(filtro.FechaFin);
				// The window spans three months back from its end; for example, an end on the 15th
				// gives a start on the 15th three months earlier. Near MinValue the start stays at
				// MinValue so it never drops below the SQL range.
				if (fechaFin > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3)) fechaIni = fechaFin.AddMonths(-3);

				List<object> parametros = new List<object>();
				// DISTINCT drops rows that repeat across every column of the view.
				string sql = "SELECT DISTINCT V_FacVentaLineasLotes.*  FROM V_FacVentaLineasLotes ";
				sql += " WHERE 1=1";
				if (Globales.Funciones.IsDate(filtro.FechaInicio)) sql += " AND V_FacVentaLineasLotes.Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
				if (Globales.Funciones.IsDate(filtro.FechaFin)) sql += " AND V_FacVentaLineasLotes.Fecha<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
				if (!String.IsNullOrWhiteSpace(filtro.SerieFacVenta)) { sql = sql + " AND V_FacVentaLineasLotes.Serie=@serie"; parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta)); }
				if (!string.IsNullOrEmpty(filtro.Articulo))
				{
					sql = sql + " AND V_FacVentaLineasLotes.articulo=@articulo";
					parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
				}
				if (!string.IsNullOrEmpty(filtro.Persona))
				{
					sql = sql + " AND V_FacVentaLineasLotes.codigo_cliente=@persona";
					parametros.Add(new SqlParameter("@persona", filtro.Persona));
				}
				if (!string.IsNullOrEmpty(filtro.Fk_representante1))
				{
					sql += dataManager.GetFiltreRepresentant("V_FacVentaLineasLotes", filtro.Fk_representante1);
				}
				// The three-month window is ANDed with the filter's own dates, so the result is
				// the overlap of both ranges.
				sql = sql + " AND V_FacVentaLineasLotes.Fecha <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaFin).ToString() + "', 103) AND V_FacVentaLineasLotes.Fecha>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(fechaIni).ToString() + "', 103)";
				System.Data.Objects.ObjectResult<V_FacVentaLineasLotes> lotes = db.ExecuteStoreQuery<V_FacVentaLineasLotes>(sql, parametros.ToArray());
				Globales.ObjGlobal respuesta = new Globales.ObjGlobal();
				// Every row in the window is returned; no page size limits this query.
				respuesta.Serializa(lotes.ToList());
				return respuesta;

			}
			catch (Exception e)
			{

				throw e;
			};
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string strWhere = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// The search text is wrapped in % so it matches anywhere, and one parameter is
					// shared by every field test.
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// The caller's condition gets "it." prepended, so it must start with a
						// property of the row. It becomes (it.cond AND (search terms)).
						strWhere = strWhere + "(it." + sqlAnd + " AND (";
					}
					// Non-string columns are cast to System.String so LIKE can apply, and || is OR
					// in Entity SQL.
					strWhere = strWhere + "  CAST( it.Id_lote_o_linea AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Serie LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_color LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.lote LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_unidad LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_marca LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Articulo LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_articulo LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Id_lote AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Id_linea AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Almacen LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Lote_etiqueta LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_almacen LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Codigo_cliente LIKE @busqueda";
					strWhere = strWhere + "  ||  it.NombreCompleto LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Tipo_identificacion LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Identificacion LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Representante1 LIKE @busqueda";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						strWhere = strWhere + "))";
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						strWhere = strWhere + "(it." + sqlAnd + ")";
					}
					else
					{
						// "1=1" keeps Where valid when there is neither search text nor a
						// condition.
						strWhere = "1=1";
					}
				}
				var iCountWhere = db.V_FacVentaLineasLotes.Where(strWhere, parametros).Count();
				// Rounds up: 45 rows with a page size of 20 give 45/20 = 2 plus 1 for the
				// remainder, so 3 pages. 40 rows give 2 pages, and 0 rows give 0.
				return ((iCountWhere % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? iCountWhere / Globales.VariablesGlobales.TAMAÑO_PAG : iCountWhere / Globales.VariablesGlobales.TAMAÑO_PAG + 1);
			}
			catch (Exception e)
			{
				throw e;
			};
		}

		public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string strWhere = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				// This predicate must stay identical to the one in GetWPages, or the page count
				// and the pages will disagree.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						strWhere = strWhere + "(it." + sqlAnd + " AND (";
					}
					strWhere = strWhere + "  CAST( it.Id_lote_o_linea AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Serie LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_color LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.lote LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_unidad LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_marca LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Articulo LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_articulo LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Id_lote AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  CAST( it.Id_linea AS System.String) LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Almacen LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Lote_etiqueta LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Desc_almacen LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Codigo_cliente LIKE @busqueda";
					strWhere = strWhere + "  ||  it.NombreCompleto LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Tipo_identificacion LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Identificacion LIKE @busqueda";
					strWhere = strWhere + "  ||  it.Representante1 LIKE @busqueda";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						strWhere = strWhere + "))";
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						strWhere = strWhere + "(it." + sqlAnd + ")";
					}
					else
					{
						strWhere = "1=1";
					}
				}
				// Ordering by id gives Skip a stable sequence. nPag is zero-based, so with a page
				// size of 20, page 0 skips nothing and page 2 skips 40 rows.
				var V_FacVentaLineasLotes = db.V_FacVentaLineasLotes.Where(strWhere, parametros).OrderBy("it.Id_lote_o_linea").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
				Globales.ObjGlobal tmp = new Globales.ObjGlobal();
				tmp.Serializa(V_FacVentaLineasLotes.ToList());

				return tmp;
			}
			catch (Exception e)
			{

				throw e;
			};
		}

		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
		{
			// Only Id_lote_o_linea from the deserialized object is used.
			V_FacVentaLineasLotes V_FacVentaLineasLotes = aux.DeSerializa<V_FacVentaLineasLotes>();
			return Existe(V_FacVentaLineasLotes.Id_lote_o_linea);
		}

        /// <summary>
        /// Returns the matching row serialized with Estado true. If nothing matches, it returns an
        /// empty ObjGlobal with Estado left at its default. On an exception, it sets Estado false
        /// and fills Mensaje with the error message, adding the inner message after "\r" when there
        /// is one. FirstOrDefault tolerates duplicate ids, unlike Existe.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objequest = new Globales.ObjGlobal();
            try
            {
                V_FacVentaLineasLotes V_FacVentaLineasLotes = obj.DeSerializa<V_FacVentaLineasLotes>();
                V_FacVentaLineasLotes otro = db.V_FacVentaLineasLotes.FirstOrDefault(e => e.Id_lote_o_linea == V_FacVentaLineasLotes.Id_lote_o_linea);
                if (otro != null)
                {
                    objequest.Estado = true;

                    objequest.Serializa<V_FacVentaLineasLotes>(otro);
                    return objequest;
                }
            }
			catch (Exception e)
            {
                objequest.Estado = false;
                objequest.Mensaje = e.Message;
                objequest.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                objequest.AddException(e);
                return objequest;
            };
            return objequest;
        }
    }
}
