/*
 * Queries the V_Operarios entity set for a repository that answers lookups by Codigo and free-text
 * searches whose filters are built as Entity SQL strings over the alias it. A search term has its
 * quotes doubled and is matched with LIKE '%term%' against every listed column, with non-string
 * ones cast to strings, and can be joined to a caller-supplied condition through AND. GetW returns
 * all matches wrapped in an ObjGlobal. GetWPages and GetWPag build the same filter text, so the
 * page count from one matches the pages served by the other. Single-row lookups go through GetById
 * and Existe, or through the ObjGlobal overrides, which deserialize a V_Operarios and use its
 * Codigo.
 */
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
namespace CalreNix
{
	/// <summary>
	/// ObjectSet comes from Repository, built on the constructor's context, while db is a
	/// separately created Entities unless a caller assigns one, so GetById and the other queries
	/// can read through different contexts.
	/// </summary>
	public  class V_OperariosRepository: Repository<V_Operarios>
	{
		/// <summary>
		/// Starts as a default VariablesServicio and is replaced by the constructor argument, so
		/// the connection string used by db and dataManager comes from the caller.
		/// </summary>
		public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
		public V_OperariosRepository(ObjectContext context, VariablesServicio aux) : base(context) 
		{
			variablesConexion = aux;
		}

		/// <summary>
		/// Backing field for dataManager, whose getter overwrites it on every read.
		/// </summary>
		public DataManager _dataManager;
		private Entities _db = null;

		/// <summary>
		/// Created on first access from variablesConexion.CadenaConexio and reused afterwards; the
		/// setter lets a caller supply its own context instead.
		/// </summary>
		public Entities db
		{
			get { return _db??= new Entities(variablesConexion.CadenaConexio); }
			set => _db = value;
		}
		/// <summary>
		/// Each get builds a new DataManager from variablesConexion and stores it in _dataManager,
		/// so a value assigned through the setter is replaced on the next read.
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

		/// <summary>
		/// Reads through the base ObjectSet; SingleOrDefault returns null when no row has this
		/// Codigo and throws when more than one does.
		/// </summary>
		public V_Operarios? GetById(string Codigo)
		{ 
			 return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}

		/// <summary>
		/// Queries db rather than ObjectSet; returns true when exactly one row has this Codigo, and
		/// throws on duplicates the same way GetById does.
		/// </summary>
		public bool Existe (string Codigo)
		{	
			V_Operarios? V_Operarios =	db.V_Operarios.SingleOrDefault(e => e.Codigo == Codigo);
			return V_Operarios == null ? false : true;
		} 

		/// <summary>
		/// Returns every matching V_Operarios row, serialized as a list in an ObjGlobal with Estado
		/// true. On any exception Estado is false, Mensaje holds the message plus the inner message
		/// after a carriage return, the exception is added, and the still-empty list is serialized.
		/// </summary>
		public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
		{
			ObjGlobal aux = new ObjGlobal();
			List<V_Operarios> Res = new List<V_Operarios>();
			
			string queryLike = "";
			try{
				// Doubling single quotes keeps a term such as O'Neil inside the quoted LIKE
				// literal, giving '%O''Neil%'.
				sqlWhere = sqlWhere?.Replace("'", "''");
				
				// Only the empty string skips the search here, so a whitespace-only term is still
				// matched literally, unlike GetWPages and GetWPag, which test IsNullOrWhiteSpace.
				if(sqlWhere != "")
				{
					if(sqlAnd != "")
					{
						// sqlAnd is written after the it. prefix, so it must start with a property
						// name; for example, sqlAnd "Fk_empresa = 3" with term "ana" gives
						// "it.Fk_empresa = 3 AND (  it.Codigo LIKE '%ana%'  ||  ...)".
						queryLike += string.Format(@"it.{0} AND (", sqlAnd);
					}
					queryLike += @"  it.Codigo LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_categoria_profesional LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
					// Columns wrapped in CAST are converted to System.String so LIKE can compare
					// them, and a term of 12 would match a value of 3120.
					queryLike += @"  ||  CAST( it.Fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_comarca LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_provincia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Telefono_empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Extension LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Email_empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Email_particular LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Notas LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_cargo AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Categoria_profesional LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Centro LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Cargo LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Id_fichaje LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Card_id_fichaje AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Num_afiliacion_ss LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_perfil_jornada LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescPerfilJornada LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_proyecto LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescProyecto LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_tipo_indicencia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescTipoIncidencia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_tipo_contrato LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescTipoContrato LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_departamento LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Desc_departamento LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Grupo_cotizacion AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_semanales AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_complementarias AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_comp_voluntarias AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Taquilla AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Cp_fraccion_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Cp_desprecio_primeros_minutos AS System.String) LIKE '%" + sqlWhere + "%'";

					// Closes the parenthesis opened after AND so that the whole OR chain stays
					// grouped under the extra condition.
					if(sqlAnd != "")
					{
						queryLike += ")";
					}
						
				}
				else
				{
					if(sqlAnd != "")
					{
						queryLike += string.Format(@"it.{0}", sqlAnd);
					}
					else
					{
						// With neither a term nor a condition, 1=1 is a predicate that is always
						// true, so Where returns every row.
						queryLike = "1=1";
					}
				}
				// ObjectQuery.Where takes the Entity SQL predicate text, and the query only runs
				// against the database at ToList.
				ObjectQuery<V_Operarios> query = db.V_Operarios.Where(queryLike);
				Res = query.ToList();

				aux.Estado = true;
				aux.Serializa(Res);
			}
			catch (Exception ex)
			{
				aux.Estado = false;
				aux.Mensaje = ex.Message;
				aux.Mensaje += ex.InnerException!=null ? "\r"+ex.InnerException.Message:string.Empty;
				aux.Serializa(Res);
				aux.AddException(ex);
			}
			return aux;
		}

		/// <summary>
		/// Counts the rows that match the same filter GetWPag uses and turns that count into a
		/// number of pages of VariablesGlobales.TAMAÑO_PAG rows, rounding up. Exceptions are
		/// rethrown to the caller.
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
			
			string queryLike = "";
			try{
				if(!string.IsNullOrWhiteSpace(sqlWhere))
				{
					sqlWhere = sqlWhere.Replace("'", "''");
					if(!string.IsNullOrWhiteSpace(sqlAnd))
					{
						// Unlike GetW, the whole predicate is also wrapped in an outer parenthesis
						// here, which the )) after the last LIKE closes.
						queryLike += string.Format(@"(it.{0} AND (", sqlAnd);
					}
					queryLike += @"  it.Codigo LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_categoria_profesional LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_comarca LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_provincia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Telefono_empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Extension LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Email_empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Email_particular LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Notas LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_cargo AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Categoria_profesional LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Centro LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Cargo LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Id_fichaje LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Card_id_fichaje AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Num_afiliacion_ss LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_perfil_jornada LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescPerfilJornada LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_proyecto LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescProyecto LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_tipo_indicencia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescTipoIncidencia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_tipo_contrato LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescTipoContrato LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_departamento LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Desc_departamento LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Grupo_cotizacion AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_semanales AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_complementarias AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_comp_voluntarias AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Taquilla AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Cp_fraccion_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Cp_desprecio_primeros_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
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

				// Count is done by the database, so only the number of rows comes back, not the
				// rows themselves.
				int Res = db.V_Operarios.Where(queryLike).Count();
				// This is ceiling division. If the page size were 20, then 45 rows give 45/20 = 2
				// with remainder 5, so 3 pages; 40 rows give exactly 2 pages; and 0 rows give 0
				// pages.
				return Res % VariablesGlobales.TAMAÑO_PAG == 0 ? Res / VariablesGlobales.TAMAÑO_PAG : Res / VariablesGlobales.TAMAÑO_PAG + 1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns page nPag, counting from zero, of the rows that match the filter, serialized as
		/// a list in an ObjGlobal. The filter text is built exactly as in GetWPages, so valid page
		/// numbers run from 0 to that count minus one.
		/// </summary>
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
					queryLike += @"  it.Codigo LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Nombre LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Matricula LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Identificacion LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_categoria_profesional LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Direccion LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_municipio AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Codigo_postal LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_comarca LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_provincia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_pais AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Telefono_empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Extension LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Telefono_particular LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Email_empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Email_particular LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Notas LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Fk_cargo AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Categoria_profesional LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Centro LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Empresa LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Comarca LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Provincia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Cargo LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Id_fichaje LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Card_id_fichaje AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Num_afiliacion_ss LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_perfil_jornada LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescPerfilJornada LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_proyecto LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescProyecto LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_tipo_indicencia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescTipoIncidencia LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_tipo_contrato LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.DescTipoContrato LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Fk_departamento LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  it.Desc_departamento LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Grupo_cotizacion AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_semanales AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_complementarias AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Horas_comp_voluntarias AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Taquilla AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Cp_fraccion_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
					queryLike += @"  ||  CAST( it.Cp_desprecio_primeros_minutos AS System.String) LIKE '%" + sqlWhere + "%'";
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

				// Sorting by Codigo gives a fixed row order, which Entity Framework requires
				// before Skip and which keeps pages from overlapping. With a page size of 20, nPag
				// 2 skips 40 rows and takes rows 41 to 60.
				IQueryable<V_Operarios> Res = db.V_Operarios.Where(queryLike).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

				ObjGlobal aux = new ObjGlobal();
				aux.Serializa(Res.ToList());
				return aux;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Deserializes the payload as a V_Operarios and checks existence by its Codigo alone; all
		/// other fields are ignored.
		/// </summary>
		public override bool ExisteByIdGlobal(ObjGlobal aux)
		{
			V_Operarios obj =  aux.DeSerializa<V_Operarios>();
			return Existe(obj.Codigo);
		}
		
		/// <summary>
		/// Looks up the row whose Codigo matches the deserialized payload and, when one is found,
		/// serializes it with Estado true. When nothing matches, the new ObjGlobal comes back
		/// without Estado being set or any content being serialized. On an exception, Estado is
		/// false and the messages are recorded as in GetW.
		/// </summary>
		public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
		{
			ObjGlobal aux = new ObjGlobal();
			
			try
			{
				V_Operarios objJson = obj.DeSerializa<V_Operarios>();

				// FirstOrDefault, unlike the SingleOrDefault in Existe, takes the first match and
				// does not throw when a Codigo is duplicated.
				V_Operarios? objDB = db.V_Operarios.FirstOrDefault(e => e.Codigo == objJson.Codigo);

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
