/*
 * Reads rows of V_FincasProductoresDescripciones, keyed by the Guid Id_auto, and returns them
 * through ObjGlobal envelopes. GetWPages and GetWPag build the same Entity SQL filter over
 * fourteen columns. They count or fetch pages through the lazily created db context and rethrow
 * failures. The envelope-based key lookup reports failures inside the returned ObjGlobal instead,
 * and GetById alone uses the base ObjectSet from the constructor's context.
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
	public class V_FincasProductoresDescripcionesRepository : Repository<V_FincasProductoresDescripciones>
	{
		/// <summary>
		/// Overwritten each time dataManager is read.
		/// </summary>
		public DataManager _dataManager;
		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();
		public V_FincasProductoresDescripcionesRepository(ObjectContext context, VariablesServicio aux) : base(context)
		{
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				if (_db != null)
					return _db;

				// Created once from CadenaConexio and shared by later queries on this repository.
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
				_dataManager = new DataManager(variablesConexion);
				return _dataManager;
			}
			set
			{
				_dataManager = value;
			}
		}

		/// <summary>
		/// Uses the base ObjectSet, not db; it returns null when nothing matches and throws if
		/// several rows share the Guid.
		/// </summary>
		public V_FincasProductoresDescripciones GetById(Guid Id_auto)
		{
			return ObjectSet.SingleOrDefault(e => e.Id_auto == Id_auto);
		}

		public bool Existe(Guid? Id_auto)
		{
			// False when no row matches; duplicate matches make SingleOrDefault throw, and the
			// exception is not caught here.
			return db.V_FincasProductoresDescripciones.SingleOrDefault(e => e.Id_auto == Id_auto) != null;
		}

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			string sqlWhereF = "";
			ObjectParameter[] parametros = new ObjectParameter[0];
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
						sqlWhereF += "(it." + sqlAnd + " AND (";

					// The term is bound as @busqueda and wrapped in %, so "7" becomes "%7%" and
					// matches any listed column containing 7.
					parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

					sqlWhereF += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Descripcion LIKE @busqueda";
					sqlWhereF += "  ||  it.Paraje LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_postal LIKE @busqueda";
					sqlWhereF += "  ||  it.DescMunicipio LIKE @busqueda";
					sqlWhereF += "  ||  it.Tipo_seccion LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_tipo_seccion LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigos_persona LIKE @busqueda";
					sqlWhereF += "  ||  it.Nombres_persona LIKE @busqueda";
					sqlWhereF += "  ||  it.Identificadores_persona LIKE @busqueda";
					// The Guid key is cast to text so that part of an identifier can match it
					// through LIKE.
					sqlWhereF += "  ||  CAST( it.Id_auto AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Poligono LIKE @busqueda";
					sqlWhereF += "  ||  it.Parcela LIKE @busqueda";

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

				int total = db.V_FincasProductoresDescripciones.Where(sqlWhereF, parametros).Count();
				// Ceiling division: with a page size of 20, 41 rows give 41/20 + 1 = 3 pages, and
				// 0 rows give 0.
				return total % VariablesGlobales.TAMAÑO_PAG == 0 ? total / VariablesGlobales.TAMAÑO_PAG : (total / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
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

					sqlWhereF += "  CAST( it.Codigo AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Id_finca LIKE @busqueda";
					sqlWhereF += "  ||  it.Descripcion LIKE @busqueda";
					sqlWhereF += "  ||  it.Paraje LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigo_postal LIKE @busqueda";
					sqlWhereF += "  ||  it.DescMunicipio LIKE @busqueda";
					sqlWhereF += "  ||  it.Tipo_seccion LIKE @busqueda";
					sqlWhereF += "  ||  it.Desc_tipo_seccion LIKE @busqueda";
					sqlWhereF += "  ||  it.Codigos_persona LIKE @busqueda";
					sqlWhereF += "  ||  it.Nombres_persona LIKE @busqueda";
					sqlWhereF += "  ||  it.Identificadores_persona LIKE @busqueda";
					sqlWhereF += "  ||  CAST( it.Id_auto AS System.String) LIKE @busqueda";
					sqlWhereF += "  ||  it.Poligono LIKE @busqueda";
					sqlWhereF += "  ||  it.Parcela LIKE @busqueda";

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

				// Ordering by Id_auto fixes the row order for Skip and Take; nPag is zero-based,
				// so nPag 0 returns the first TAMAÑO_PAG rows.
				var _result = db.V_FincasProductoresDescripciones.Where(sqlWhereF, parametros).OrderBy("it.Id_auto").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal aux = new ObjGlobal();
				aux.Serializa<List<V_FincasProductoresDescripciones>>(_result.ToList());
				return aux;
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			var auxObj = aux.DeSerializa<V_FincasProductoresDescripciones>();
			return Existe(auxObj.Id_auto);
		}

		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal aux = new ObjGlobal();
			try
			{
				var auxObj = obj.DeSerializa<V_FincasProductoresDescripciones>();
				// FirstOrDefault returns the first row when several share the key, where Existe
				// would throw.
				V_FincasProductoresDescripciones result = db.V_FincasProductoresDescripciones.FirstOrDefault(e => e.Id_auto == auxObj.Id_auto);
				if (result != null)
				{
					aux.Estado = true;
					aux.Serializa<V_FincasProductoresDescripciones>(result);
					return aux;
				}
				// With no match, the new envelope is returned without setting Estado or a payload.
				return aux;
			}
			catch (Exception e)
			{
				aux.Estado = false;
				aux.Mensaje = e.Message;
				// When there is an inner exception message, it is appended after a carriage
				// return.
				aux.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
				aux.AddException(e);
				return aux;
			}
		}
	}
}
