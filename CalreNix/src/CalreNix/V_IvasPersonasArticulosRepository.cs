using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
	/// <summary>
	/// Repository over the V_IvasPersonasArticulos view. Its key is the pair Grupo_persona and
	/// Grupo_articulo; both must match to identify one row.
	/// </summary>
	public class V_IvasPersonasArticulosRepository : Repository<V_IvasPersonasArticulos>
	{
		public DataManager _dataManager;

		private Entities _db;
		public VariablesServicio variablesConexion = new VariablesServicio();

		public V_IvasPersonasArticulosRepository(ObjectContext context, VariablesServicio aux)
			: base(context)
		{
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				// Created on first use from the connection string in variablesConexion and then
				// reused, unless replaced through the setter.
				return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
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
				return _dataManager = new DataManager(variablesConexion);
			}
			set
			{
				_dataManager = value;
			}
		}


		public V_IvasPersonasArticulos GetById(short Grupo_persona, short Grupo_articulo)
		{
			// Returns null when the pair is absent and throws if the pair is present more than
			// once.
			return ObjectSet.SingleOrDefault(e => e.Grupo_persona == Grupo_persona && e.Grupo_articulo == Grupo_articulo);
		}
		public bool Existe(short Grupo_persona, short Grupo_articulo)
		{
			// Uses db, not the base ObjectSet, so it may observe a different context state from
			// GetById.
			return db.V_IvasPersonasArticulos.SingleOrDefault(e => e.Grupo_persona == Grupo_persona && e.Grupo_articulo == Grupo_articulo) != null;
		}

		#region Metodos ObjGlobal = GetByIdeGlobal...

		/// <summary>
		/// Numero de paginas dependiendo del numero de elementos y el tamaño establecido por paginación.
		/// </summary>
		/// <param name="sqlWhere"></param>
		/// <returns>entero que contiene el número de páginas</returns>
		public override int GetWPages(string sqlWhere, String sqlAnd)
		{
			String sWhere = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// sqlAnd gets an "it." prefix, so it must start with a view property. The
						// parentheses opened here are closed by the "))" after the column list.
						sWhere = sWhere + "(it." + sqlAnd + " AND (";
					}

					// The % on both sides makes each LIKE a "contains" match. The text is sent as
					// the @filtro parameter.
					parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
					// The numeric key and IVA code columns are cast to System.String so LIKE can
					// apply. A search for "1" matches groups 1, 10, 21 and so on.
					sWhere = sWhere + "  CAST( it.Grupo_persona AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Grupo_articulo AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Codigo_iva AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.Desc_iva LIKE @filtro";
					sWhere = sWhere + "  ||  it.Desc_grupo_persona LIKE @filtro";
					sWhere = sWhere + "  ||  it.Desc_grupo_articulo LIKE @filtro";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sWhere += "))";
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sWhere = sWhere + "(it." + sqlAnd + ")";
					}
					else
					{
						// With neither search text nor sqlAnd, every row counts.
						sWhere = "1=1";
					}
				}

				int num = db.V_IvasPersonasArticulos.Where(sWhere, parametros.ToArray()).Count();

				// Ceiling division. With TAMAÑO_PAG 20, 41 rows give 3 pages and 0 rows give 0.
				return (num % VariablesGlobales.TAMAÑO_PAG == 0) ? num / VariablesGlobales.TAMAÑO_PAG : (num / VariablesGlobales.TAMAÑO_PAG) + 1;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Scroll. Lista de objetos de las paginas que se pasa por parametros, para el filtrado se aplica la cadena de filtrado sqlWhere.
		/// </summary>
		/// <param name="nPag">Numero de página. Se computará TAMAÑO_PAG*nPag para realizar el paginado.</param>
		/// <param name="sqlWhere">Texto que se busca en los campos de la consulta.</param>
		/// <param name="sqlAnd">Condición que se añade a la clausula where de la consulta.</param>
		/// <returns>ObjGlobal con la lista de registros</returns>
		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			String sWhere = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			try
			{
				// The filter must stay identical to GetWPages so page counts agree with page
				// contents.
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sWhere = sWhere + "(it." + sqlAnd + " AND (";
					}

					parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
					sWhere = sWhere + "  CAST( it.Grupo_persona AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Grupo_articulo AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Codigo_iva AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.Desc_iva LIKE @filtro";
					sWhere = sWhere + "  ||  it.Desc_grupo_persona LIKE @filtro";
					sWhere = sWhere + "  ||  it.Desc_grupo_articulo LIKE @filtro";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sWhere += "))";
					}
				}
				else
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sWhere = sWhere + "(it." + sqlAnd + ")";
					}
					else
					{
						sWhere = "1=1";
					}

				}
				// Zero-based page: nPag 0 returns the first TAMAÑO_PAG rows. Sorting by both key
				// columns gives a total order, so pages neither overlap nor skip rows.
				IQueryable<V_IvasPersonasArticulos> q = db.V_IvasPersonasArticulos.Where(sWhere, parametros.ToArray()).OrderBy("it.Grupo_persona, it.Grupo_articulo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal result = new ObjGlobal();

				result.Serializa(q.ToList());

				return result;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Función que devuelve si existe la entidad en bd.
		/// </summary>
		/// <param name="aux">ObjGlobal del objeto devuelto, para consultar las PK</param>
		/// <returns>Cierto si existe, en caso contrario falso.</returns>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			V_IvasPersonasArticulos ps = aux.DeSerializa<V_IvasPersonasArticulos>();
			return Existe(ps.Grupo_persona, ps.Grupo_articulo);
		}

		/// <summary>
		/// Función que obtiene un objeto para pasar entre las llamadas. Los datos son obtenidos mediante el primary key
		/// </summary>
		/// <param name="obj">Objeto de la entidad</param>
		/// <returns>ObjGlobal con el objeto de la entidad</returns>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal ret = new ObjGlobal();

			try
			{
				V_IvasPersonasArticulos aux = obj.DeSerializa<V_IvasPersonasArticulos>();
				// FirstOrDefault returns one match even if the pair is duplicated; Existe would
				// throw in that case.
				V_IvasPersonasArticulos ps = db.V_IvasPersonasArticulos.FirstOrDefault(e => e.Grupo_persona == aux.Grupo_persona && e.Grupo_articulo == aux.Grupo_articulo);

				if (ps != null)
				{
					ret.Estado = true;
					ret.Serializa(ps);
					return ret;
				}
			}
			catch (Exception e)
			{
				ret.Estado = false;
				ret.Mensaje = e.Message;
				ret.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
				ret.AddException(e);
				return ret;
			}
			// Reached only when no row matches: no payload, and Estado keeps ObjGlobal's default.
			return ret;
		}
		#endregion
	}
}
