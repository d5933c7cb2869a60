/*
 * Reads Hist_fpte_lin records for callers that exchange data as serialized ObjGlobal objects.
 * Lookups by IdAuto deserialize the request, query the lazily created db context and serialize the
 * found entity back, and failures are reported through Estado, Mensaje and AddException. GetW,
 * GetWPages and GetWPag each build the same Entity SQL text search over many columns, optionally
 * ANDed with a caller condition; they return the full list, the page count and one page.
 * GetNumRegistrosFiltrado and GetPagFiltrado instead send raw store SQL built from a
 * FiltroBusquedaServicio.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace CalreNix
{
	/// <summary>
	/// Entity repository whose overrides answer by IdAuto, by free-text search and by filter
	/// object.
	/// </summary>
	public class Hist_fpte_linRepository : Repository<Hist_fpte_lin>
	{
		public DataManager _dataManager;
		/// <summary>
		/// Backing field for db; stays null until db is first read, unless it is assigned through
		/// the setter.
		/// </summary>
		private Entities _db;
		/// <summary>
		/// Replaced by the constructor's aux argument, so its connection string is the one db and
		/// dataManager use.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();
		public Hist_fpte_linRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) { variablesConexion = aux; }
		/// <summary>
		/// Created on first read from variablesConexion.CadenaConexio and reused afterwards, so
		/// variablesConexion must hold the right connection string before the first query.
		/// </summary>
		public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }
		/// <summary>
		/// Every read builds a new DataManager from variablesConexion and stores it in
		/// _dataManager.
		/// </summary>
		public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

		public Hist_fpte_lin GetById(string IdAuto)
		{
			// Queries the inherited ObjectSet rather than db; SingleOrDefault returns null when
			// nothing matches and throws when two rows share the IdAuto.
			return ObjectSet.SingleOrDefault(e => e.IdAuto == IdAuto);
		}
		public bool Existe(string IdAuto)
		{
			// True only when exactly one row matches; duplicates make SingleOrDefault throw
			// instead of returning true.
			return db.Hist_fpte_lin.SingleOrDefault(e => e.IdAuto == IdAuto) != null;
		}


		//Devuelve el registro concreto incluido cabecera. 
		public Hist_fpte_lin GetByIdIncludes(string IdAuto)
		{
			// Include loads the related Hist_fpte_cab in the same query, so the header is filled
			// on the returned line.
			return db.Hist_fpte_lin.Include("Hist_fpte_cab").SingleOrDefault(e => e.IdAuto == IdAuto);
		}
		//Devuelve el registro concreto incluido cabecera. 
		public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
		{
			ObjGlobal resultado = new ObjGlobal();
			try
			{
				// Only IdAuto of the deserialized object is used as the key.
				Hist_fpte_lin auxObj = obj.DeSerializa<Hist_fpte_lin>();
				Hist_fpte_lin objTabla = db.Hist_fpte_lin.Include("Hist_fpte_cab").SingleOrDefault(e => e.IdAuto == auxObj.IdAuto);
				if (objTabla != null)
				{
					resultado.Estado = true;
					resultado.Serializa(objTabla);
					return resultado;
				}
			}
			catch (Exception ex)
			{
				resultado.Estado = false;
				resultado.Mensaje = ex.Message;
				// The inner exception text, when present, is appended after a carriage return so
				// the caller sees both causes in one message.
				resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				resultado.AddException(ex);
				return resultado;
			}
			// Reached when no row matches: the new ObjGlobal goes back without Estado being set
			// and with nothing serialized.
			return resultado;
		}
		/// <summary>
		/// Builds an Entity SQL predicate over the alias it, runs it on db without paging and
		/// returns every match serialized into one ObjGlobal.
		/// </summary>
		public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
		{
			//Cuando sqlAnd contiene valor es porque es para una búsqueda de todo o parte del contenido de Where a través de 
			//un servicio WCF y se pasa en este campo el valor correspondiente al where. En este caso el campo sqlWhere contiene
			//la cadena sobre la que se buscará por todos los campos. En este caso no se verifica que contenga el operador LIKE porque
			//sqlAnd pertenece a la clase ObjGlobal que solo puede contener string. Es decir, no es un filtro real del tipo
			//Numero>100 que entraría en el funcionamiento normal.
			ObjGlobal resultado = new ObjGlobal();
			List<Hist_fpte_lin> lista = new List<Hist_fpte_lin>();
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			var sql = "";
			try
			{
				// Only an exact empty string counts as no search text here.
				if (sqlWhere != "")
				{
					if (sqlAnd != "")
					{
						// The caller condition is prefixed with it., so sqlAnd must be written as
						// a member expression such as Fk_campana = 5, giving it.Fk_campana = 5 AND
						// ( ... ).
						sql += "it." + sqlAnd + " AND (";
					}

					// The text becomes a single parameter wrapped in %, so a search for 12 is
					// matched as %12% and finds it anywhere inside a column, e.g. a Codigo of
					// 3120.
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					// Numeric columns are cast to System.String so LIKE can test them; || is the
					// Entity SQL OR joining all the column tests that follow.
					sql = sql + "  CAST( it.Fk_campana AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.IdAuto LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_provincia LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Codigo AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Id_finca LIKE @busqueda"; 
					sql = sql + "  ||  it.Descripcion LIKE @busqueda"; 
					sql = sql + "  ||  it.Paraje LIKE @busqueda"; 
					sql = sql + "  ||  it.Observaciones LIKE @busqueda"; 
					sql = sql + "  ||  it.Poligono LIKE @busqueda"; 
					sql = sql + "  ||  it.Parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Ref_catastral_urbana LIKE @busqueda"; 
					sql = sql + "  ||  it.Direccion_sigpac LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Codigo_postal LIKE @busqueda"; 
					sql = sql + "  ||  it.DescMunicipio LIKE @busqueda"; 
					sql = sql + "  ||  it.Ine LIKE @busqueda"; 
					sql = sql + "  ||  it.Sigpac LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Tipo_seccion LIKE @busqueda"; 
					sql = sql + "  ||  it.Desc_parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_persona LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompleto LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionPersona LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_entidad LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompletoEntidad LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionEntidad LIKE @busqueda"; 
					sql = sql + "  ||  it.Desc_variedad LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_variedad LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_entidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompletoEntidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionEntidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.Id_recinto LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_representante1 LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreRepresentante LIKE @busqueda"; 
					sql = sql + "  ||  it.Nombre LIKE @busqueda"; 
					sql = sql + "  ||  it.Apellido1 LIKE @busqueda"; 
					sql = sql + "  ||  it.Apellido2 LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_catastral LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Codigo_pv_rvc_finca LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_pv_rvc_parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Usuario_creacion LIKE @busqueda"; 
					sql = sql + "  ||  it.Usuario_modificacion LIKE @busqueda"; 
					// Closes the parenthesis opened beside sqlAnd so the AND applies to the whole
					// OR chain.
					if (sqlAnd != "")
					{
						sql += ")";
					}
				}
				else
				{
					if (sqlAnd != "")
					{
						sql = sql + "it." + sqlAnd;
					}
					else
					{
						// With neither search text nor condition, 1=1 makes the query return every
						// row.
						sql = "1=1";
					}
				}
				// Where on the ObjectSet takes Entity SQL text plus ObjectParameters; when no
				// search text was given the list is empty and the text has no @busqueda.
				var lista1 = db.Hist_fpte_lin.Where(sql, parametros.ToArray());
				lista = lista1.ToList();

				resultado.Estado = true;
				resultado.Serializa(lista); ;
				return resultado;
			}
			catch (Exception ex)
			{
				resultado.Estado = false;
				resultado.Mensaje = ex.Message;
				resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				// On failure the possibly empty list is still serialized so the caller always
				// receives a list payload.
				resultado.Serializa(lista); ;
				resultado.AddException(ex);
				return resultado;
			}
		}
		/// <summary>
		/// Counts the rows that GetWPag would page through and converts the count into a number of
		/// pages; errors are rethrown rather than wrapped.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			var sql = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			try
			{
				// Null, empty and whitespace-only text all count as no search here.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// Unlike GetW, the whole combined condition is wrapped in an extra outer
						// parenthesis, closed by the double parenthesis below.
						sql += "(it." + sqlAnd + " AND (";
					}

					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					sql = sql + "  CAST( it.Fk_campana AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.IdAuto LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_provincia LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Codigo AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Id_finca LIKE @busqueda"; 
					sql = sql + "  ||  it.Descripcion LIKE @busqueda"; 
					sql = sql + "  ||  it.Paraje LIKE @busqueda"; 
					sql = sql + "  ||  it.Observaciones LIKE @busqueda"; 
					sql = sql + "  ||  it.Poligono LIKE @busqueda"; 
					sql = sql + "  ||  it.Parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Ref_catastral_urbana LIKE @busqueda"; 
					sql = sql + "  ||  it.Direccion_sigpac LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Codigo_postal LIKE @busqueda"; 
					sql = sql + "  ||  it.DescMunicipio LIKE @busqueda"; 
					sql = sql + "  ||  it.Ine LIKE @busqueda"; 
					sql = sql + "  ||  it.Sigpac LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Tipo_seccion LIKE @busqueda"; 
					sql = sql + "  ||  it.Desc_parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_persona LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompleto LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionPersona LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_entidad LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompletoEntidad LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionEntidad LIKE @busqueda"; 
					sql = sql + "  ||  it.Desc_variedad LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_variedad LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_entidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompletoEntidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionEntidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.Id_recinto LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_representante1 LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreRepresentante LIKE @busqueda"; 
					sql = sql + "  ||  it.Nombre LIKE @busqueda"; 
					sql = sql + "  ||  it.Apellido1 LIKE @busqueda"; 
					sql = sql + "  ||  it.Apellido2 LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_catastral LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Codigo_pv_rvc_finca LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_pv_rvc_parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Usuario_creacion LIKE @busqueda"; 
					sql = sql + "  ||  it.Usuario_modificacion LIKE @busqueda"; 
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql += "))";
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql = sql + "(it." + sqlAnd + ")";
					}
					else
					{
						sql = "1=1";
					}
				}
				var count = db.Hist_fpte_lin.Where(sql, parametros.ToArray()).Count();
				// Ceiling division: with a page size of 20, a count of 45 gives 45 % 20 = 5, so 45
				// / 20 + 1 = 3 pages, while 40 gives exactly 2 and 0 rows give 0 pages.
				return count % VariablesGlobales.TAMAÑO_PAG == 0 ? count / VariablesGlobales.TAMAÑO_PAG : count / VariablesGlobales.TAMAÑO_PAG + 1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Returns one page of the same search as GetWPages; nPag is zero-based, so page 0 skips no
		/// rows and page 2 skips two page sizes.
		/// </summary>
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			var sql = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql += "(it." + sqlAnd + " AND (";
					}
					parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
					sql = sql + "  CAST( it.Fk_campana AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.IdAuto LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_provincia LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Codigo AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Id_finca LIKE @busqueda"; 
					sql = sql + "  ||  it.Descripcion LIKE @busqueda"; 
					sql = sql + "  ||  it.Paraje LIKE @busqueda"; 
					sql = sql + "  ||  it.Observaciones LIKE @busqueda"; 
					sql = sql + "  ||  it.Poligono LIKE @busqueda"; 
					sql = sql + "  ||  it.Parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Ref_catastral_urbana LIKE @busqueda"; 
					sql = sql + "  ||  it.Direccion_sigpac LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Codigo_postal LIKE @busqueda"; 
					sql = sql + "  ||  it.DescMunicipio LIKE @busqueda"; 
					sql = sql + "  ||  it.Ine LIKE @busqueda"; 
					sql = sql + "  ||  it.Sigpac LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Tipo_seccion LIKE @busqueda"; 
					sql = sql + "  ||  it.Desc_parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_persona LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompleto LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionPersona LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_entidad LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompletoEntidad LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionEntidad LIKE @busqueda"; 
					sql = sql + "  ||  it.Desc_variedad LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_variedad LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_entidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreCompletoEntidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.IdentificacionEntidad2 LIKE @busqueda"; 
					sql = sql + "  ||  it.Id_recinto LIKE @busqueda"; 
					sql = sql + "  ||  it.Fk_representante1 LIKE @busqueda"; 
					sql = sql + "  ||  it.NombreRepresentante LIKE @busqueda"; 
					sql = sql + "  ||  it.Nombre LIKE @busqueda"; 
					sql = sql + "  ||  it.Apellido1 LIKE @busqueda"; 
					sql = sql + "  ||  it.Apellido2 LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_catastral LIKE @busqueda"; 
					sql = sql + "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda"; ;
					sql = sql + "  ||  it.Codigo_pv_rvc_finca LIKE @busqueda"; 
					sql = sql + "  ||  it.Codigo_pv_rvc_parcela LIKE @busqueda"; 
					sql = sql + "  ||  it.Usuario_creacion LIKE @busqueda"; 
					sql = sql + "  ||  it.Usuario_modificacion LIKE @busqueda"; 
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql += "))";
					}

				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sql = sql + "(it." + sqlAnd + ")";
					}
					else
					{
						sql = "1=1";
					}
				}
				// Ordering by IdAuto before Skip and Take gives a fixed row order, so consecutive
				// pages neither overlap nor miss rows between calls.
				var objtabla = db.Hist_fpte_lin.Where(sql, parametros.ToArray()).OrderBy("it.IdAuto").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal obj = new ObjGlobal();
				obj.Serializa(objtabla.ToList());
				return obj;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Deserializes the request and delegates to Existe with its IdAuto.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			var obj = aux.DeSerializa<Hist_fpte_lin>();
			return Existe(obj.IdAuto);
		}
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal resultado = new ObjGlobal();
			try
			{
				var Hist_fpte_lin = obj.DeSerializa<Hist_fpte_lin>();
				// FirstOrDefault takes the first match, so duplicate IdAuto values do not throw
				// here as they would in GetById.
				Hist_fpte_lin objTabla = db.Hist_fpte_lin.FirstOrDefault(e => e.IdAuto == Hist_fpte_lin.IdAuto);
				if (objTabla != null)
				{
					resultado.Estado = true;
					resultado.Serializa(objTabla);
					return resultado;
				}
			}
			catch (Exception ex)
			{
				resultado.Estado = false;
				resultado.Mensaje = ex.Message;
				resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
				resultado.AddException(ex);
				return resultado;
			}
			return resultado;
		}


		/// <summary>
		/// Sends raw store SQL that counts distinct IdAuto values, narrowed by campaign only when a
		/// number is given.
		/// </summary>
		public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
		{
			try
			{
				StringBuilder sbSql = new StringBuilder();
				sbSql.Append(@"SELECT  COUNT(DISTINCT Hist_fpte_lin.IdAuto) as cuenta FROM Hist_fpte_lin ");

				sbSql.Append(" WHERE 1=1");
				// A null or zero Numero leaves only WHERE 1=1, so every row is counted.
				if (filtro.Numero.HasValue && filtro.Numero != 0)
				{
					sbSql.Append(String.Format(" AND Hist_fpte_lin.Fk_campana={0}", filtro.Numero));
				}
				var result = db.ExecuteStoreQuery<Int32>(sbSql.ToString());
				// The query yields one row; FirstOrDefault gives 0 if the sequence is empty.
				return result.FirstOrDefault();
			}
			catch (Exception ex)
			{

				throw ex;
			}


		}
		/// <summary>
		/// Builds and runs a raw store SQL query over a date window of at most three months, plus
		/// optional centre, series, article, customer and TPV filters, newest first.
		/// </summary>
		public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
		{
			// Both bounds start at the smallest SQL Server datetime; fechaMin keeps it unless the
			// three-month rule below moves it.
			DateTime fechaMin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
			DateTime fechaMax = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
			// When FechaUltimaPagina holds a date, the window ends the day before it.
			if (filtro.FechaUltimaPagina.IsDate())
			{
				fechaMax = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
			}
			else if (filtro.FechaFin.IsDate())
			{
				var auxFecha = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
				// Otherwise the end is the latest Alb_venta Fecha_hora up to the end of the
				// FechaFin day, or the current time if no such sale exists.
				fechaMax = db.Alb_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= auxFecha).Max() ?? DateTime.Now;
			}
			else
				fechaMax = db.Alb_venta.Select(x => x.Fecha_hora).Max() ?? DateTime.Now;
				
			// The computed end is clamped so it never passes the requested FechaFin.
			if (filtro.FechaFin.IsDate() && fechaMax > filtro.FechaFin)
			{
				fechaMax = filtro.FechaFin.ToDateTime();
			}

			// Limits the window to three months back from fechaMax, e.g. an end on the 20th of one
			// month gives a start on the 20th three months earlier; a fechaMax within three months
			// of the minimum date keeps that minimum.
			if (fechaMax > fechaMin.AddMonths(3)) fechaMin = fechaMax.AddMonths(-3);
			StringBuilder sbSql = new StringBuilder();
			List<object> parametros = new List<object>();
			// DISTINCT keeps one copy of a record when the article join below matches several of
			// its lines.
			sbSql.Append(@"SELECT DISTINCT Hist_fpte_lin.*  FROM  Hist_fpte_lin ");

			//Si viene filtro de producto
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				// The join is added only with an article filter, and it must stay paired with the
				// Fk_articulo condition added further down.
				sbSql.Append(" INNER JOIN Alb_venta_lineas ON Hist_fpte_lin.Serie=Alb_venta_lineas.serie AND Hist_fpte_lin.numero=Alb_venta_lineas.numero ");
			}
			sbSql.Append(" WHERE 1=1");

			if (filtro.FechaInicio.IsDate())
			{
				DateTime fechaFinal = filtro.FechaInicio.FechaConHoraMinima();
				// Style 103 makes SQL Server read the text as day/month/year.
				sbSql.Append(" AND Hist_fpte_lin.Fecha_hora>=convert(datetime, '" + fechaFinal.ToString() + "', 103)");
			}
			if (filtro.FechaFin.IsDate())
			{
				DateTime fechaFinal = filtro.FechaFin.FechaConHoraMaxima();
				sbSql.Append(" AND Hist_fpte_lin.Fecha_hora<=convert(datetime, '" + fechaFinal.ToString() + "', 103)");
			}
			// The centre number is written straight into the SQL text, while series, article and
			// customer go in as SqlParameters.
			if (filtro.Centro.HasValue) sbSql.Append(" AND Hist_fpte_lin.Fk_centro=" + filtro.Centro);
			if (!String.IsNullOrWhiteSpace(filtro.SerieAlbVenta)) { sbSql.Append(" AND Hist_fpte_lin.Serie=@serie"); parametros.Add(new SqlParameter("@serie", filtro.SerieAlbVenta)); }

			//Si viene filtro de articulo
			if (!string.IsNullOrEmpty(filtro.Articulo))
			{
				sbSql.Append(" AND Alb_venta_lineas.Fk_articulo=@articulo");
				parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
			}
			if (!string.IsNullOrEmpty(filtro.Persona))
			{
				sbSql.Append(" AND Hist_fpte_lin.codigo_cliente=@persona");
				parametros.Add(new SqlParameter("@persona", filtro.Persona));
			}
			//Si viene filtro de tpv
			if (filtro.Tpv == true)
			{
				sbSql.Append(" AND Hist_fpte_lin.Tpv=1");
			}
			// The three-month window is always applied, on top of any FechaInicio and FechaFin
			// conditions added above.
			sbSql.Append(@" AND Hist_fpte_lin.Fecha_hora <= convert(datetime, '" +
				fechaMax.FechaConHoraMaxima() +
				"', 103) AND Hist_fpte_lin.Fecha_hora>=convert(datetime, '" +
				fechaMin.FechaConHoraMinima() +
				"', 103)");
			// Newest records come first.
			sbSql.Append(" ORDER BY Hist_fpte_lin.Fecha_hora DESC");
			// ExecuteStoreQuery maps each returned row onto Hist_fpte_lin and fills the parameters
			// into the @ placeholders; the rows are then serialized as one list.
			var resultado = db.ExecuteStoreQuery<Hist_fpte_lin>(sbSql.ToString(), parametros.ToArray());
			ObjGlobal obj = new Globales.ObjGlobal();
			List<Hist_fpte_lin> lista = resultado.ToList();
			obj.Serializa(lista);
			return obj;
		}
	}
}
