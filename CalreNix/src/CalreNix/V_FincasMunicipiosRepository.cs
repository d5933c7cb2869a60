/*
 * Repository for the V_FincasMunicipios view. It finds rows by Codigo, reports whether a row
 * exists, and returns filtered lists a page at a time. GetWPages and GetWPag build the same Entity
 * SQL where-string: a free-text term is matched with LIKE across the view's columns, and the
 * caller's extra condition can wrap it, so the page count and the pages agree. The ObjGlobal
 * methods send their results serialized inside an ObjGlobal. Queries go through the lazily created
 * db context, except GetById, which uses the base ObjectSet built from the constructor's context.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
	public class V_FincasMunicipiosRepository : Repository<V_FincasMunicipios>
	{
		/// <summary>
		/// Reading the dataManager property overwrites this field every time.
		/// </summary>
		public DataManager _dataManager;

		/// <summary>
		/// Holds the context once db first builds it.
		/// </summary>
		private Entities _db;
		/// <summary>
		/// Replaced by the constructor argument; its CadenaConexio is the connection string db
		/// uses.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

		public V_FincasMunicipiosRepository(ObjectContext context, VariablesServicio aux)
			: base(context)
		{
			variablesConexion = aux;
		}

		public Entities db
		{
			get
			{
				// Builds the context once and reuses it on later reads; a context assigned through
				// the setter is used instead.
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
				// Builds a new DataManager on every read and stores it in _dataManager, so a value
				// assigned through the setter is replaced at the next read.
				return _dataManager = new DataManager(variablesConexion);
			}
			set
			{
				_dataManager = value;
			}
		}


		public V_FincasMunicipios GetById(int Codigo)
		{
			// Queries the ObjectSet of the context given to the constructor, not db;
			// SingleOrDefault throws if more than one row has this Codigo.
			return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}
		public bool Existe(int Codigo)
		{
			// Runs the same lookup against db and returns true when a row is found.
			return db.V_FincasMunicipios.SingleOrDefault(e => e.Codigo == Codigo) != null;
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
						// When both a search term and sqlAnd are present, this opens "(it.<sqlAnd>
						// AND (" so the OR chain below is grouped under the condition. sqlAnd is
						// pasted in as Entity SQL text after "it.", so it must begin with a
						// property name.
						sWhere = sWhere + "(it." + sqlAnd + " AND (";
					}

					// The term is sent as the parameter @filtro wrapped in %, so each LIKE matches
					// it anywhere in a column; for example, "12" becomes "%12%".
					parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
					// Numeric columns are cast to string so LIKE can compare them; "||" is the
					// Entity SQL OR operator.
					sWhere = sWhere + "  CAST( it.Codigo AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.Id_finca LIKE @filtro";
					sWhere = sWhere + "  ||  it.Descripcion LIKE @filtro";
					sWhere = sWhere + "  ||  it.Paraje LIKE @filtro";
					sWhere = sWhere + "  ||  it.Observaciones LIKE @filtro";
					sWhere = sWhere + "  ||  it.Poligono LIKE @filtro";
					sWhere = sWhere + "  ||  it.Parcela LIKE @filtro";
					sWhere = sWhere + "  ||  it.Direccion_sigpac LIKE @filtro";
					sWhere = sWhere + "  ||  it.Codigo_postal LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.Zona_vitinicola LIKE @filtro";
					sWhere = sWhere + "  ||  it.Parcela_vitivinicola LIKE @filtro";
					sWhere = sWhere + "  ||  it.Secano_regadio LIKE @filtro";
					sWhere = sWhere + "  ||  it.Sigpac LIKE @filtro";
					sWhere = sWhere + "  ||  it.Recinto LIKE @filtro";
					sWhere = sWhere + "  ||  it.Fk_entidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.Paraje2 LIKE @filtro";
					sWhere = sWhere + "  ||  it.Codigo_pv_rvc LIKE @filtro";
					sWhere = sWhere + "  ||  it.Ref_catastral_urbana LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Año_plantacion AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.DescMunicipio LIKE @filtro";
					sWhere = sWhere + "  ||  it.NombreCompletoEntidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.TipoIdentificacionEntidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.IdentificacionEntidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.Usuario_creacion LIKE @filtro";
					sWhere = sWhere + "  ||  it.Usuario_modificacion LIKE @filtro";

					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// Closes both parentheses opened when sqlAnd was prefixed.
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
						// With no term and no condition, "1=1" with an empty parameter list
						// matches every row.
						sWhere = "1=1";
					}
				}

				// Count runs in the database over the filtered view.
				int num = db.V_FincasMunicipios.Where(sWhere, parametros.ToArray()).Count();

				// Rounds up the page count. With TAMAÑO_PAG 20, 45 rows give 45/20 = 2 plus 1, so
				// 3 pages; 40 rows give exactly 2; 0 rows give 0.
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
			// Builds the where-string exactly as GetWPages does, so page numbers match the count
			// it reported.
			String sWhere = "";
			List<ObjectParameter> parametros = new List<ObjectParameter>();
			try
			{
				if (!string.IsNullOrWhiteSpace(sqlWhere))
				{
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
						sWhere = sWhere + "(it." + sqlAnd + " AND (";
					}

					parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
					sWhere = sWhere + "  CAST( it.Codigo AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.Id_finca LIKE @filtro";
					sWhere = sWhere + "  ||  it.Descripcion LIKE @filtro";
					sWhere = sWhere + "  ||  it.Paraje LIKE @filtro";
					sWhere = sWhere + "  ||  it.Observaciones LIKE @filtro";
					sWhere = sWhere + "  ||  it.Poligono LIKE @filtro";
					sWhere = sWhere + "  ||  it.Parcela LIKE @filtro";
					sWhere = sWhere + "  ||  it.Direccion_sigpac LIKE @filtro";
					sWhere = sWhere + "  ||  it.Codigo_postal LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Codigo_municipio AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.Zona_vitinicola LIKE @filtro";
					sWhere = sWhere + "  ||  it.Parcela_vitivinicola LIKE @filtro";
					sWhere = sWhere + "  ||  it.Secano_regadio LIKE @filtro";
					sWhere = sWhere + "  ||  it.Sigpac LIKE @filtro";
					sWhere = sWhere + "  ||  it.Recinto LIKE @filtro";
					sWhere = sWhere + "  ||  it.Fk_entidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.Paraje2 LIKE @filtro";
					sWhere = sWhere + "  ||  it.Codigo_pv_rvc LIKE @filtro";
					sWhere = sWhere + "  ||  it.Ref_catastral_urbana LIKE @filtro";
					sWhere = sWhere + "  ||  CAST( it.Año_plantacion AS System.String) LIKE @filtro";
					sWhere = sWhere + "  ||  it.DescMunicipio LIKE @filtro";
					sWhere = sWhere + "  ||  it.NombreCompletoEntidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.TipoIdentificacionEntidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.IdentificacionEntidad LIKE @filtro";
					sWhere = sWhere + "  ||  it.Usuario_creacion LIKE @filtro";
					sWhere = sWhere + "  ||  it.Usuario_modificacion LIKE @filtro";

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
				// Ordering by Codigo keeps the pages stable across calls, and Skip needs an
				// ordered query. nPag counts from zero: nPag 2 with TAMAÑO_PAG 20 skips 40 rows
				// and returns rows 41 to 60.
				IQueryable<V_FincasMunicipios> q = db.V_FincasMunicipios.Where(sWhere, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
				ObjGlobal result = new ObjGlobal();

				// ToList runs the query, and the page's rows are serialized into result; Estado is
				// left unset.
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
			// Only Codigo from the deserialized object is used for the check.
			V_FincasMunicipios ps = aux.DeSerializa<V_FincasMunicipios>();
			return Existe(ps.Codigo);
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
				V_FincasMunicipios aux = obj.DeSerializa<V_FincasMunicipios>();
				// FirstOrDefault returns the first match without checking for duplicates, unlike
				// Existe.
				V_FincasMunicipios ps = db.V_FincasMunicipios.FirstOrDefault(e => e.Codigo == aux.Codigo);

				if (ps != null)
				{
					ret.Estado = true;
					ret.Serializa(ps);
					return ret;
				}
			}
			catch (Exception e)
			{
				// Errors come back inside ret instead of being thrown. The message carries the
				// exception text, plus the inner exception text after "\r" when there is one.
				ret.Estado = false;
				ret.Mensaje = e.Message;
				ret.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
				ret.AddException(e);
				return ret;
			}
			// Reached when no row matches; ret comes back with nothing serialized and Estado not
			// set to true.
			return ret;
		}
		#endregion
	}
}
