/*
 * Reads rows of V_FincasPersonasTercerosEntidad, keyed by the string IdAuto, and returns them
 * wrapped in ObjGlobal envelopes through serialization. Key lookups, a search, a page count and a
 * page fetch all query the lazily created db context. GetById alone uses the base repository's
 * ObjectSet, built on the constructor's context. GetW, GetWPages and GetWPag each build the same
 * Entity SQL filter text, so a change to the searched columns must be repeated in all three for
 * counts and pages to agree. Lookups and GetW fold errors into the returned ObjGlobal, while the
 * paging methods rethrow them.
 */
using Globales;
using System;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace CalreNix
{
	public class V_FincasPersonasTercerosEntidadRepository : Repository<V_FincasPersonasTercerosEntidad>
	{
		/// <summary>
		/// Replaced on every read of dataManager, so a value stored here or through the setter
		/// lasts only until the next get.
		/// </summary>
		public DataManager _dataManager;
		/// <summary>
		/// Backing field for db: null until the first get, then reused by every later query on this
		/// instance.
		/// </summary>
		private Entities _db;
		/// <summary>
		/// Supplies the connection string used when db is built; the default instance is
		/// overwritten by the constructor's argument.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();
		/// <summary>
		/// The context goes to the base repository and backs ObjectSet, while aux supplies the
		/// connection data for the separate db context.
		/// </summary>
		public V_FincasPersonasTercerosEntidadRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				// Reuses the existing context, so all queries on one repository share it; a
				// context assigned through the setter is returned as is.
				if (_db != null)
					return _db;

				// Built from CadenaConexio on first use only.
				_db = new Entities(variablesConexion.CadenaConexio);
				return _db;
			}
			set
			{
				_db = value;
			}
		}

		public DataManager dataManager
		{
			get
			{
				// A new DataManager is made on each get from the current variablesConexion.
				_dataManager = new DataManager(variablesConexion);
				return _dataManager;
			}
			set
			{
				_dataManager = value;
			}
		}

		/// <summary>
		/// Queries the base ObjectSet rather than db; SingleOrDefault returns null when nothing
		/// matches and throws if more than one row has this IdAuto.
		/// </summary>
		public V_FincasPersonasTercerosEntidad GetById(string IdAuto)
		{
			return ObjectSet.SingleOrDefault(e => e.IdAuto == IdAuto);
		}

		public bool Existe(string IdAuto)
		{
			// True when exactly one row matches and false when none does; duplicate keys make
			// SingleOrDefault throw, and that exception is not caught here.
			return db.V_FincasPersonasTercerosEntidad.SingleOrDefault(e => e.IdAuto == IdAuto) != null;
		}

		/// <summary>
		/// Same query as Existe but returns the row itself, or null, from the db context.
		/// </summary>
		public V_FincasPersonasTercerosEntidad GetByIdIncludes(string IdAuto)
		{
			return db.V_FincasPersonasTercerosEntidad.SingleOrDefault(e => e.IdAuto == IdAuto);
		}

		public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
		{
			ObjGlobal aux = new ObjGlobal();
			try
			{
				// The incoming envelope only needs to carry an IdAuto; the other fields of the
				// deserialized object are not read.
				var auxObj = obj.DeSerializa<V_FincasPersonasTercerosEntidad>();
				V_FincasPersonasTercerosEntidad result = db.V_FincasPersonasTercerosEntidad.SingleOrDefault(e => e.IdAuto == auxObj.IdAuto);
				if (result != null)
				{
					aux.Estado = true;
					aux.Serializa<V_FincasPersonasTercerosEntidad>(result);
					return aux;
				}
				// With no match, the fresh ObjGlobal comes back with Estado and payload left as
				// its constructor sets them.
				return aux;
			}
			catch (Exception e)
			{
				aux.Estado = false;
				aux.Mensaje = e.Message;
				// Any inner exception message is appended after a carriage return so both causes
				// reach the caller, e.g. "outer\rinner".
				aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				aux.AddException(e);
				return aux;
			}
		}

		/// <summary>
		/// Returns every matching row at once, unpaged. It compares against "" only, so a null
		/// sqlWhere takes the search branch with the pattern "%%", and its filter puts no outer
		/// parentheses around the sqlAnd part.
		/// </summary>
		public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
		{
			ObjGlobal aux = new ObjGlobal();

			List<V_FincasPersonasTercerosEntidad> result = new List<V_FincasPersonasTercerosEntidad>();
			string sqlWhereF = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (sqlWhere != "")
				{
					// sqlAnd must be an Entity SQL condition that starts with a property name,
					// because "it." (the row alias) is prefixed; the search block opens a
					// parenthesis so the ORs bind inside the AND.
					if (sqlAnd != "")
						sqlWhereF += "it." + sqlAnd + " AND (";

					// The term is bound as a parameter and wrapped in %, so each LIKE is a
					// contains match; e.g. "12" becomes "%12%" and matches a Poligono of "112".
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

					// Each column is ORed with ||, and numeric columns are CAST to System.String
					// first so LIKE can compare text.
					sqlWhereF += "  it.IdAuto LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_provincia LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Codigo AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Descripcion LIKE @busqueda";
					sqlWhereF += "  ||  it.Paraje LIKE @busqueda";
					sqlWhereF += "  ||  it.Observaciones LIKE @busqueda";
					sqlWhereF += "  ||  it.Poligono LIKE @busqueda";
					sqlWhereF += "  ||  it.Parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Ref_catastral_urbana LIKE @busqueda";
					sqlWhereF += "  ||  it.Direccion_sigpac LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_postal LIKE @busqueda";
					sqlWhereF += "  ||  it.DescMunicipio LIKE @busqueda";
					sqlWhereF += "  ||  it.Ine LIKE @busqueda";
					sqlWhereF += "  ||  it.Sigpac LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Tipo_seccion LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_persona LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompleto LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionPersona LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_entidad LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompletoEntidad LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionEntidad LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_variedad LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_variedad LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_entidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompletoEntidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionEntidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_recinto LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_representante1 LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreRepresentante LIKE @busqueda";
					sqlWhereF += "  ||  it.Nombre LIKE @busqueda";
					sqlWhereF += "  ||  it.Apellido1 LIKE @busqueda";
					sqlWhereF += "  ||  it.Apellido2 LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_catastral LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_pv_rvc_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_pv_rvc_parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Usuario_creacion LIKE @busqueda";
					sqlWhereF += "  ||  it.Usuario_modificacion LIKE @busqueda";

					if (sqlAnd != "")
						sqlWhereF += ")";
				}
				else if (sqlAnd != "")
				{
					sqlWhereF += "it." + sqlAnd;
				}
				else
				{
					// With neither a term nor an extra condition, 1=1 keeps all rows.
					sqlWhereF = "1=1";
				}

				// The object query's string-based Where runs the filter with @busqueda bound from
				// parametros, and ToList executes it in the database.
				result = db.V_FincasPersonasTercerosEntidad.Where(sqlWhereF, parametros).ToList();

				aux.Estado = true;
				aux.Serializa<List<V_FincasPersonasTercerosEntidad>>(result);
				return aux;
			}
			catch (Exception e)
			{
				aux.Estado = false;
				aux.Mensaje = e.Message;
				aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				// On failure the envelope still carries a serialized list: the one already
				// assigned, or the empty list if the query itself failed.
				aux.Serializa<List<V_FincasPersonasTercerosEntidad>>(result);
				aux.AddException(e);
				return aux;
			}
		}

		/// <summary>
		/// Counts matching rows and converts the count into pages of VariablesGlobales.TAMAÑO_PAG
		/// rows, using the same filter as GetWPag so both agree.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sqlWhereF = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				// Whitespace-only or null terms count as absent here, unlike in GetW.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						sqlWhereF += "(it." + sqlAnd + " AND (";

					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

					sqlWhereF += "  it.IdAuto LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_provincia LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Codigo AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Descripcion LIKE @busqueda";
					sqlWhereF += "  ||  it.Paraje LIKE @busqueda";
					sqlWhereF += "  ||  it.Observaciones LIKE @busqueda";
					sqlWhereF += "  ||  it.Poligono LIKE @busqueda";
					sqlWhereF += "  ||  it.Parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Ref_catastral_urbana LIKE @busqueda";
					sqlWhereF += "  ||  it.Direccion_sigpac LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_postal LIKE @busqueda";
					sqlWhereF += "  ||  it.DescMunicipio LIKE @busqueda";
					sqlWhereF += "  ||  it.Ine LIKE @busqueda";
					sqlWhereF += "  ||  it.Sigpac LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Tipo_seccion LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_persona LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompleto LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionPersona LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_entidad LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompletoEntidad LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionEntidad LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_variedad LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_variedad LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_entidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompletoEntidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionEntidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_recinto LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_representante1 LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreRepresentante LIKE @busqueda";
					sqlWhereF += "  ||  it.Nombre LIKE @busqueda";
					sqlWhereF += "  ||  it.Apellido1 LIKE @busqueda";
					sqlWhereF += "  ||  it.Apellido2 LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_catastral LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_pv_rvc_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_pv_rvc_parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Usuario_creacion LIKE @busqueda";
					sqlWhereF += "  ||  it.Usuario_modificacion LIKE @busqueda";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
						sqlWhereF += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
					sqlWhereF += "(it." + sqlAnd + ")";
				}
				else
				{
					sqlWhereF = "1=1";
				}

				int total = db.V_FincasPersonasTercerosEntidad.Where(sqlWhereF, parametros).Count();
				// Ceiling division: with a page size of 20, 45 rows give 45/20 + 1 = 3 pages, 40
				// rows give exactly 2, and 0 rows give 0.
				return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : (total / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception e)
			{
				// Errors reach the caller as exceptions rather than inside an ObjGlobal.
				throw e;
			}
		}
		/// <summary>
		/// Fetches one zero-based page of the rows that GetWPages counts.
		/// </summary>
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			string sqlWhereF = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						sqlWhereF += "(it." + sqlAnd + " AND (";

					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

					sqlWhereF += "  it.IdAuto LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_provincia LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Codigo AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Descripcion LIKE @busqueda";
					sqlWhereF += "  ||  it.Paraje LIKE @busqueda";
					sqlWhereF += "  ||  it.Observaciones LIKE @busqueda";
					sqlWhereF += "  ||  it.Poligono LIKE @busqueda";
					sqlWhereF += "  ||  it.Parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Ref_catastral_urbana LIKE @busqueda";
					sqlWhereF += "  ||  it.Direccion_sigpac LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_postal LIKE @busqueda";
					sqlWhereF += "  ||  it.DescMunicipio LIKE @busqueda";
					sqlWhereF += "  ||  it.Ine LIKE @busqueda";
					sqlWhereF += "  ||  it.Sigpac LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Id_parcela AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Tipo_seccion LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_persona LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompleto LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionPersona LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_entidad LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompletoEntidad LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionEntidad LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_variedad LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_variedad LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_entidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreCompletoEntidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.IdentificacionEntidad2 LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_recinto LIKE @busqueda";
					sqlWhereF += "  ||  it.Fk_representante1 LIKE @busqueda";
					sqlWhereF += "  ||  it.NombreRepresentante LIKE @busqueda";
					sqlWhereF += "  ||  it.Nombre LIKE @busqueda";
					sqlWhereF += "  ||  it.Apellido1 LIKE @busqueda";
					sqlWhereF += "  ||  it.Apellido2 LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_catastral LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Año_plantacion_finca AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Año_plantacion_parcela AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Num_elementos AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_pv_rvc_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_pv_rvc_parcela LIKE @busqueda";
					sqlWhereF += "  ||  it.Usuario_creacion LIKE @busqueda";
					sqlWhereF += "  ||  it.Usuario_modificacion LIKE @busqueda";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
						sqlWhereF += "))";
				}
				else if (!string.IsNullOrWhiteSpace(sqlAnd))
				{
					sqlWhereF += "(it." + sqlAnd + ")";
				}
				else
				{
					sqlWhereF = "1=1";
				}

				// Sorting by IdAuto gives Skip and Take a fixed order so pages neither overlap nor
				// drop rows; with a page size of 20, nPag 2 skips 40 rows and returns rows 41 to
				// 60.
				var _result = db.V_FincasPersonasTercerosEntidad.Where(sqlWhereF, parametros).OrderBy("it.IdAuto").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal aux = new ObjGlobal();
				// Only the list is serialized; Estado is not set on this success path.
				aux.Serializa<List<V_FincasPersonasTercerosEntidad>>(_result.ToList());
				return aux;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		/// <summary>
		/// Deserializes the envelope for its IdAuto and defers to Existe; exceptions from either
		/// step are not caught.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			var auxObj = aux.DeSerializa<V_FincasPersonasTercerosEntidad>();
			return Existe(auxObj.IdAuto);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal aux = new ObjGlobal();
			try
			{
				var auxObj = obj.DeSerializa<V_FincasPersonasTercerosEntidad>();
				// Unlike the other key lookups, FirstOrDefault returns the first of several rows
				// that share an IdAuto instead of throwing.
				V_FincasPersonasTercerosEntidad result = db.V_FincasPersonasTercerosEntidad.FirstOrDefault(e => e.IdAuto == auxObj.IdAuto);
				if (result != null)
				{
					aux.Estado = true;
					aux.Serializa<V_FincasPersonasTercerosEntidad>(result);
					return aux;
				}
				return aux;
			}
			catch (Exception e)
			{
				aux.Estado = false;
				aux.Mensaje = e.Message;
				aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				aux.AddException(e);
				return aux;
			}
		}
	}
}
