/*
 * Serves the V_ParametrosAnalisis entity set, keyed by an integer Codigo, with existence checks,
 * single-row lookup and paged free-text search. The search term has its quotes doubled and is
 * matched by LIKE against the description, observation, unit and default-value columns, with
 * Codigo and Fk_unidad cast to strings. It can be ANDed with a caller condition that is prefixed
 * by it. GetWPages and GetWPag build the same Entity SQL predicate, so the page count from one
 * bounds the page numbers the other accepts.
 */
using Globales;
using Mapster;
using System;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
namespace CalreNix
{
	public  class V_ParametrosAnalisisRepository: Repository<V_ParametrosAnalisis>
	{
		public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
		public V_ParametrosAnalisisRepository(ObjectContext context, VariablesServicio aux) : base(context) 
		{
			variablesConexion = aux;
		}

		public DataManager _dataManager;
		private Entities _db = null;

		/// <summary>
		/// Created lazily from variablesConexion.CadenaConexio on first use and reused afterwards;
		/// Existe and the query overrides read through it, while GetById uses the base ObjectSet.
		/// </summary>
		public Entities db
		{
			get { return _db??= new Entities(variablesConexion.CadenaConexio); }
			set => _db = value;
		}
		/// <summary>
		/// Builds and stores a new DataManager on every read, discarding any value set earlier.
		/// </summary>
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

		public V_ParametrosAnalisis? GetById(int Codigo)
		{ 
			 return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		/// <summary>
		/// Returns true when exactly one row has this Codigo; SingleOrDefault throws if several
		/// rows do.
		/// </summary>
		public bool Existe (int Codigo)
		{	
			V_ParametrosAnalisis? V_ParametrosAnalisis =	db.V_ParametrosAnalisis.SingleOrDefault(e => e.Codigo == Codigo);
			return V_ParametrosAnalisis == null ? false : true;
		} 

		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			
			string queryLike = "";
			try{
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					sqlWhere = sqlWhere.Replace("'", "''");
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						queryLike += string.Format(@"(it.{0} AND (", sqlAnd);
					}
					// Codigo is an int here, so it is cast to a string before LIKE, and a term of
					// 7 matches the codes 7, 17 and 70.
					queryLike += @"  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_unidad AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Desc_breve_unidad LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Valor_por_defecto LIKE '%" + sqlWhere + "%'";
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					queryLike += string.Format(@"))");
						
				}
				else
				{
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						queryLike += string.Format(@"(it.{0})", sqlAnd);
					}
					else
					{
						queryLike = "1=1";
					}
				}

				int Res = db.V_ParametrosAnalisis.Where(queryLike).Count();
				// Rounds the matching row count up to whole pages of TAMAÑO_PAG rows, so any
				// remainder adds one more page.
				return Res % VariablesGlobales.TAMAÑO_PAG == 0 ? Res / VariablesGlobales.TAMAÑO_PAG : Res / VariablesGlobales.TAMAÑO_PAG + 1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
		{
			
			string queryLike = "";
			try{
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					sqlWhere = sqlWhere.Replace("'", "''");
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						queryLike += string.Format(@"(it.{0} AND (", sqlAnd);
					}
					queryLike += @"  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_unidad AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Desc_unidad LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Desc_breve_unidad LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Valor_por_defecto LIKE '%" + sqlWhere + "%'";
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					queryLike += string.Format(@"))");
						
				}
				else
				{
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						queryLike += string.Format(@"(it.{0})", sqlAnd);
					}
					else
					{
						queryLike = "1=1";
					}
				}

				// Ordering by Codigo lets Skip run and keeps pages stable; page nPag starts after
				// TAMAÑO_PAG * nPag rows.
				IQueryable<V_ParametrosAnalisis> Res = db.V_ParametrosAnalisis.Where(queryLike).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

				ObjGlobal aux = new ObjGlobal();
				aux.Serializa(Res.ToList());
				return aux;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			V_ParametrosAnalisis obj =  aux.DeSerializa<V_ParametrosAnalisis>();
			return Existe(obj.Codigo);
		}
		
		/// <summary>
		/// Returns the row for the payload's Codigo with Estado true. If no row matches, the
		/// ObjGlobal comes back without Estado being set and with no content. On an exception,
		/// Estado is false and the message, the inner message and the exception are recorded.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal aux = new ObjGlobal();
			
			try
			{
				V_ParametrosAnalisis objJson = obj.DeSerializa<V_ParametrosAnalisis>();

				V_ParametrosAnalisis? objDB = db.V_ParametrosAnalisis.FirstOrDefault(e => e.Codigo == objJson.Codigo);

				if (objDB != null)
				{
					aux.Estado = true;
					aux.Serializa(objDB);
					return aux;
				}
			}
			catch(Exception ex)
			{
				aux.Estado = false;
				aux.Mensaje = ex.Message;
				aux.Mensaje += ex.InnerException!=null ? "\r"+ex.InnerException.Message:string.Empty;
				aux.AddException(ex);
				return aux;
			}
			return aux;
		}
	}

}
