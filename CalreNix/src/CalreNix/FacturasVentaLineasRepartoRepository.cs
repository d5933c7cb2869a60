/*
 * Reads FacturasVentaLineasReparto rows in four ways: a filtered count, a filtered page limited to
 * a date window, a free-text paged search, and lookups by Id_auto. The count and the filtered page
 * build the same raw SQL WHERE clause from a FiltroBusquedaServicio and run it on db through
 * ExecuteStoreQuery. GetPagFiltrado also limits rows to a three-month window ending at a computed
 * date, and passing FechaUltimaPagina moves that window back in time. GetWPag builds an Entity SQL
 * predicate across many columns and pages through it in blocks of VariablesGlobales.TAMAÑO_PAG.
 * The query methods rethrow errors, while GetByIdGlobal reports them in the envelope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

using System.Data.Objects.SqlClient;

using System.Data.Objects;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;


using Globales;

using BelteFen;
using CalreNix;

namespace CalreNix
{
	public class FacturasVentaLineasRepartoRepository : Repository<FacturasVentaLineasReparto>
	{
		#region Excepciones personalizadas
		public DataManager _dataManager;
		private Entities _db;
		/// <summary>
		/// Counts distinct Ids that match the filter, without the date window that GetPagFiltrado
		/// adds, so the count can be larger than the rows one page call returns.
		/// </summary>
		public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
		{
			int nRegistros = 0;
			try
            {
				TimeSpan MyNewTime = new TimeSpan(23, 59, 59);
				List<SqlParameter> parametros = new List<SqlParameter>();
				string sqlSelect = "SELECT COUNT (DISTINCT FacturasVentaLineasRepartos.Id) as cuenta FROM FacturasVentaLineasRepartos";

				// Starting with an always-true condition lets each optional filter be appended
				// with a leading AND, whichever ones are present.
				sqlSelect += " WHERE 1=1";

				// SQL Server style 103 reads the text as day/month/year, so the string produced by
				// ToString() must follow that order to convert to the intended date. Dates and
				// Centro are written into the text, while the text filters below go in as
				// SqlParameters.
				if (filtro.FechaInicio.IsDate())
					sqlSelect += " AND FacturasVentaLineasRepartos.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
				if (filtro.FechaFin.IsDate())
					sqlSelect += " AND FacturasVentaLineasRepartos.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
				if (filtro.Centro != null)
					sqlSelect += " AND FacturasVentaLineasRepartos.Fk_centro=" + filtro.Centro.ToString();
				if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
				{
					sqlSelect += " AND FacturasVentaLineasRepartos.Serie=@serie";
					parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
				}
				if (!string.IsNullOrEmpty(filtro.Articulo))
                {
					sqlSelect += " AND FacturasVentaLineasRepartos.articulo=@articulo";
					parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
				}
				if (!string.IsNullOrEmpty(filtro.Persona))
				{
					sqlSelect += " AND FacturasVentaLineasRepartos.codigo_cliente=@persona";
					parametros.Add(new SqlParameter("@persona", filtro.Persona));
				}
				if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
				{
					sqlSelect += " AND FacturasVentaLineasRepartos.Fk_cuenta_contable=@cuenta";
					parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));
				}

				if (!string.IsNullOrEmpty(filtro.Fk_representante1))
				{
					// The fragment from GetFiltreRepresentant is appended directly after the
					// previous conditions, so it has to begin with its own connector such as AND.
					sqlSelect += dataManager.GetFiltreRepresentant("FacturasVentaLineasRepartos", filtro.Fk_representante1);
				}

				// COUNT gives a single row; FirstOrDefault would give 0 if none came back.
				ObjectResult<int> countT = db.ExecuteStoreQuery<int>(sqlSelect, parametros.ToArray());
				return countT.FirstOrDefault();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Returns matching rows that fall between fechaMin and fecha, newest first, serialized
		/// into a new envelope with Estado left unset.
		/// </summary>
		public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
		{
			try
			{
				// Both bounds start at the SQL Server datetime minimum, the earliest value the
				// datetime column can hold.
				DateTime fechaMin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
				DateTime fecha = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
				// When the caller sends the date of the last page it showed, the window ends one
				// day before it. For example, 15/03 gives fecha 14/03 and, further down, fechaMin
				// 14/12 of the previous year.
				if (filtro.FechaUltimaPagina.IsDate())
				{
					DateTime fechaAux = filtro.FechaUltimaPagina.ToDateTime();
					fecha = fechaAux.AddDays(-1);
				}
				else
				{
					// With no last-page date, the window ends at the newest
					// Facturas_venta.Fecha_hora, capped at the end of FechaFin when that is set.
					// If the maximum comes back null, the current time is used.
					DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
					fechaAux = (filtro.FechaFin.IsDate()) ? db.Facturas_venta.Select(x => x.Fecha_hora).Where(fechaFactura => fechaFactura <= fechaAux).Max(): db.Facturas_venta.Select(x => x.Fecha_hora).Max();
					fecha = fechaAux.GetValueOrDefault(DateTime.Now);
				}
				// This keeps the window's upper bound from going past the user's end date.
				if (filtro.FechaFin.IsDate() && fecha > filtro.FechaFin)
				{
					fecha = filtro.FechaFin.ToDateTime();
				}

				// fechaMin only moves when fecha is more than three months after the SQL minimum,
				// so subtracting three months never goes below it.
				if (fecha > fechaMin.AddMonths(3))
				fechaMin = fecha.AddMonths(-3);

				List<SqlParameter> parametros = new List<SqlParameter>();
				string sqlSelect = "SELECT DISTINCT FacturasVentaLineasRepartos.*  FROM FacturasVentaLineasRepartos ";

				sqlSelect += " WHERE 1=1";

				if (filtro.FechaInicio.IsDate())
					sqlSelect += " AND FacturasVentaLineasRepartos.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
				if (filtro.FechaFin.IsDate())
					sqlSelect += " AND FacturasVentaLineasRepartos.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
				if (filtro.Centro != null)
					sqlSelect += " AND FacturasVentaLineasRepartos.Fk_centro=" + filtro.Centro.ToString();
				if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
				{
					sqlSelect += " AND FacturasVentaLineasRepartos.Serie=@serie";
					parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
				}
				if (!string.IsNullOrEmpty(filtro.Articulo))
				{
					sqlSelect += " AND FacturasVentaLineasRepartos.articulo=@articulo";
					parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
				}
				if (!string.IsNullOrEmpty(filtro.Persona))
				{
					sqlSelect += " AND FacturasVentaLineasRepartos.codigo_cliente=@persona";
					parametros.Add(new SqlParameter("@persona", filtro.Persona));
				}
				if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
				{
					sqlSelect += " AND FacturasVentaLineasRepartos.Fk_cuenta_contable=@cuenta";
					parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));
				}

				if (!string.IsNullOrEmpty(filtro.Fk_representante1))
				{
					sqlSelect += dataManager.GetFiltreRepresentant("FacturasVentaLineasRepartos", filtro.Fk_representante1);
				}

				// These window bounds are ANDed with any FechaInicio/FechaFin conditions, so the
				// later of the lower bounds and the earlier of the upper bounds apply.
				sqlSelect += " AND FacturasVentaLineasRepartos.Fecha <= convert(datetime, '" + fecha.FechaConHoraMaxima().ToString() + "', 103)" +
					" AND FacturasVentaLineasRepartos.Fecha>=convert(datetime, '" + fechaMin.FechaConHoraMinima().ToString() + "', 103)";

				// Ordering by Fecha, Serie and Numero descending lists the newest lines first and
				// breaks ties between lines of the same date.
				sqlSelect += " ORDER BY FacturasVentaLineasRepartos.Fecha DESC,FacturasVentaLineasRepartos.Serie DESC,FacturasVentaLineasRepartos.Numero DESC";
				ObjectResult<FacturasVentaLineasReparto> servicioInformesTipo = db.ExecuteStoreQuery<FacturasVentaLineasReparto>(sqlSelect, parametros.ToArray());
				ObjGlobal objLoc = new ObjGlobal();
				objLoc.Serializa(servicioInformesTipo.ToList());
				return objLoc;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region Variables publicas
		// variables de coneccion
		public VariablesServicio variablesConexion = new VariablesServicio();
		#endregion

		#region Constructores

		public FacturasVentaLineasRepartoRepository(ObjectContext context, VariablesServicio aux) : base(context) {
			variablesConexion = aux;
		}
		#endregion

		#region Propiedades privadas

		/// <summary>
		/// Like the count and page methods, this builds the context lazily from variablesConexion,
		/// which the constructor must set first.
		/// </summary>
		public Entities db
		{
			get { return _db ?? (_db = new Entities(this.variablesConexion.CadenaConexio)); }
			set { _db = value; }
		}
		public DataManager dataManager
		{
			// Each read creates a new DataManager from variablesConexion and stores it in
			// _dataManager.
			get { return _dataManager = new DataManager(variablesConexion); }
			set { _dataManager = value; }
		}
		#endregion

		#region Metodos publicos

		/// <summary>
		/// Rows are keyed on Id_auto here, not Id; SingleOrDefault throws if several rows share it.
		/// </summary>
		public FacturasVentaLineasReparto GetById(System.Guid Id_auto)
		{
			return ObjectSet.SingleOrDefault(e => e.Id_auto == Id_auto);
		}
		
		public bool Existe(System.Guid Id_auto)
		{
			return db.FacturasVentaLineasRepartos.SingleOrDefault(e => e.Id_auto == Id_auto) != null;
		}

	/// <summary>
	/// nPag is a zero-based page number. A non-empty sqlWhere becomes a '%term%' LIKE test on each
	/// listed column, joined with the Entity SQL OR operator (||), with non-text columns cast to
	/// String first. sqlAnd is a condition prefixed with "it." and ANDed in front. For example,
	/// sqlAnd "Fk_centro = 3" with term "ab" gives "(it.Fk_centro = 3 AND (CAST(it.Id AS
	/// System.String) LIKE '%ab%' || ...))".
	/// </summary>
	public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string sqlwherePag = "";
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					// Doubling apostrophes keeps the term inside the quoted literal, so O'Neil
					// becomes O''Neil.
					sqlWhere = sqlWhere.Replace("'", "''");
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sqlwherePag = sqlwherePag + "(it." + sqlAnd + " AND (";
					}
					sqlwherePag = sqlwherePag + "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Id_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Hora LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Nombre_cliente LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Articulo_kit LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Linea_kit AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Centro_analitico1 AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Centro_analitico2 AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Tipo_doc_asociado LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Serie_doc_asociado LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Descripcion_dto1 LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Descripcion_dto2 LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Serie_expediente LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Numero_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Su_referencia_doc_asociado LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Codigo_secundario LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Desc_reparto LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.fk_tipo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Desc_tipo_reparto LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Codigo_alralia LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Fk_seccion AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Desc_seccion LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  it.Desc_campaña LIKE '%" + sqlWhere + "%'";
					sqlwherePag = sqlwherePag + "  ||  CAST( it.Id_auto AS System.String) LIKE '%" + sqlWhere + "%'";
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// This closes both parentheses opened before the OR chain, so the whole
						// chain sits on the right side of the AND.
						sqlwherePag += "))";
					}

				}
				else
				{
					// Without a search term, only the sqlAnd condition applies; if that is also
					// empty, "1=1" matches every row.
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sqlwherePag = sqlwherePag + "(it." + sqlAnd + ")";
					}
					else
					{
						sqlwherePag = "1=1";
					}
				}
				// Ordering by Id_auto gives Skip and Take a fixed sequence, so pages do not
				// overlap; with a page size of N, page 2 skips 2N rows and takes the next N.
				var selected = db.FacturasVentaLineasRepartos.Where(sqlwherePag).OrderBy("it.Id_auto").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

				ObjGlobal objLoc = new ObjGlobal();
				objLoc.Serializa(selected.ToList());
				return objLoc;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Deserializes the envelope and checks for a row with its Id_auto; like GetById, the check
		/// throws if more than one row matches.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			FacturasVentaLineasReparto FacturasVentaLineasReparto = aux.DeSerializa<FacturasVentaLineasReparto>();
			return Existe(FacturasVentaLineasReparto.Id_auto);
		}

		/// <summary>
		/// Looks the row up by the Id_auto taken from the envelope. A found row comes back with
		/// Estado true; a missing row gives an envelope with no Estado set and nothing serialized.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal objLoc = new ObjGlobal();

			try
			{
				FacturasVentaLineasReparto FacturasVentaLineasReparto = obj.DeSerializa<FacturasVentaLineasReparto>();
				FacturasVentaLineasReparto FacturasVentaLineasRepartoAux = db.FacturasVentaLineasRepartos.FirstOrDefault(e => e.Id_auto == FacturasVentaLineasReparto.Id_auto);
				if (FacturasVentaLineasRepartoAux != null)
				{
					objLoc.Estado = true;
					objLoc.Serializa(FacturasVentaLineasRepartoAux);
					return objLoc;
				}
			}
			catch (Exception ex)
			{
				objLoc.Estado = false;
				objLoc.Mensaje = ex.Message;
				objLoc.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
				objLoc.AddException(ex);
				return objLoc;
			}
			return objLoc;
		}



		#endregion
	}
}
