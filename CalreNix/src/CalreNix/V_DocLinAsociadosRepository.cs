/*
 * Reads V_DocLinAsociados rows keyed by a Guid Id. It can fetch one row, check that a row exists,
 * or count and return pages filtered by free-text search plus an optional Entity SQL condition.
 * GetWPages and GetWPag build the same predicate, so for the same arguments the page count from
 * one matches the pages the other can return. Entities and lists reach callers serialized inside
 * ObjGlobal. GetByIdGlobal reports failures inside that object, while the paging methods rethrow.
 * Queries run through the lazily created db context, except GetById, which uses the inherited
 * ObjectSet.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class V_DocLinAsociadosRepository : Repository<V_DocLinAsociados>
    {

        #region "CONSTRUCTORES"

        /// <summary>
        /// The base receives the context, but aux replaces the default settings created by the
        /// field initializer. db and dataManager read their connection data from these settings, so
        /// a null aux makes the first read of db throw.
        /// </summary>
        public V_DocLinAsociadosRepository(ObjectContext context,VariablesServicio aux): base(context)
        { variablesConexion = aux; }

        #endregion

        #region "VARIABLES"
        public DataManager _dataManager;
        private Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();



        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }

                // The context is built only on the first read and reused afterwards. All queries
                // through db therefore share one context until another is assigned through the
                // setter.
                _db = new Entities(this.variablesConexion.CadenaConexio);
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
                // Every read builds a new DataManager from the current settings and overwrites
                // _dataManager, so a value assigned through the setter is not what the next read
                // returns.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        #endregion

        #region "METODOS"

        #region METODOS GENERALES
        public V_DocLinAsociados GetById(System.Guid Id)
		{
			 // SingleOrDefault yields null when no row matches and throws if the Id appears on
			 // more than one row.
			 return ObjectSet.SingleOrDefault(e => e.Id == Id);
		}
		
		public bool Existe(System.Guid Id)
		{
			 // This is the same lookup, but through db instead of the inherited ObjectSet; a
			 // duplicated Id throws rather than returning true.
			 return db.V_DocLinAsociados.SingleOrDefault(e => e.Id == Id)!=null;
		}

		#endregion

		#region METODOS PAGINACION
		
		
		
		
		/// <summary>
		/// Metodo para obtener el número total de paginas
		/// </summary>
		public override int GetWPages(string sqlWhere, string sqlAnd)
		{
            string sqlString = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
			try
			{

			    if (!string.IsNullOrWhiteSpace(sqlWhere))
			    {
                    // Wrapping the text in % turns LIKE into a substring match; any % or _ typed
                    // in the search keeps its wildcard meaning.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
			        {
                        // sqlAnd is appended after the it. alias, so it must start with a property
                        // name. For example, "Fk_centro = 3" gives "(it.Fk_centro = 3 AND ("
                        // followed by the search terms, and the "))" added below closes both
                        // groups.
                        sqlString = sqlString + "(it."+sqlAnd+" AND (";
                    }
	                // Numeric and Guid columns are cast to System.String so LIKE can test them as
	                // text. The 15 terms are joined with the Entity SQL || (OR), so a row matches
	                // if any one column contains the search text.
	                sqlString = sqlString + "  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Serie LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Articulo_descripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Tipo_doc LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Tipo_doc_asociado LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Serie_doc_asociado LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Su_referencia_cabecera LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_persona LIKE @busqueda";

					
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
                        sqlString +="))";
					}
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd))
				{
                    // When there is no search text, no parameter is added, so sqlAnd on its own
                    // must not refer to @busqueda.
                    sqlString = sqlString + "(it."+sqlAnd+")";
				}
			    else
			    {
			        // With neither filter present, the always-true 1=1 keeps the same Where call
			        // and selects every row.
			        sqlString = "1=1";
			    }
				
				Int32 suma = db.V_DocLinAsociados.Where(sqlString, parametros.ToArray()).Count();			  
			  	// This rounds up. With a page size of 10, 25 rows give 2 full pages plus a
			  	// remainder of 5, so 3; 20 rows give exactly 2; 0 rows give 0.
			  	return suma % VariablesGlobales.TAMAÑO_PAG ==0 ? suma / VariablesGlobales.TAMAÑO_PAG: suma / VariablesGlobales.TAMAÑO_PAG + 1;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		
		/// <summary>
		/// Metodo para obtener una pagina de resultados
		/// </summary>
		public override Globales.ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
		{
            
            string sqlString = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
			try
			{
			    if (!string.IsNullOrWhiteSpace(sqlWhere))
			    {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
			        {
                        sqlString = sqlString + "(it."+sqlAnd+" AND (";
                    }
	                sqlString = sqlString + "  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Serie LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Articulo_descripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Bultos AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Tipo_doc LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Tipo_doc_asociado LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Serie_doc_asociado LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Su_referencia_cabecera LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_persona LIKE @busqueda";

					
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
                        sqlString +="))";
					}
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd))
				{
                    sqlString = sqlString + "(it."+sqlAnd+")";
				}
			    else
			    {
			        sqlString = "1=1";
			    }

			    // nPag is zero-based: page 0 skips nothing, and with a page size of 10, page 2
			    // skips 20 rows and returns rows 21 to 30. Ordering by Id keeps the page
			    // boundaries the same between calls.
			    IQueryable<V_DocLinAsociados> listado = db.V_DocLinAsociados.Where(sqlString, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);



				Globales.ObjGlobal Obj = new Globales.ObjGlobal();
				// ToList runs the query before the page is serialized. A page past the end gives
				// an empty list, and no Estado is set on this path.
				Obj.Serializa<List<V_DocLinAsociados>>(listado.ToList());
				return Obj;				
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion
		#region METODOS GLOBALES
		
		/// <summary>
		/// Metodo para comprobar la existencia de un objeto atraves de un objeto global
		/// </summary>
		public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
		{
			// Only the Id of the deserialized entity is used. There is no try block, so a failed
			// deserialization or query reaches the caller.
			V_DocLinAsociados Obj=aux.DeSerializa<V_DocLinAsociados>();
			return Existe(Obj.Id);
		}
		
		/// <summary>
		/// Metodo para obtener una entidad a partir de obj global
		/// </summary>
		public override ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
		{
			Globales.ObjGlobal objResultado =new Globales.ObjGlobal();
			try
			{
				V_DocLinAsociados Obj=obj.DeSerializa<V_DocLinAsociados>();
				// Unlike Existe, FirstOrDefault tolerates duplicate Ids and returns the first
				// match.
				var objeto=db.V_DocLinAsociados.FirstOrDefault(e=>e.Id==Obj.Id);
				if(objeto != null)
				{
					objResultado.Estado= true;
					objResultado.Serializa<V_DocLinAsociados>(objeto);
					return objResultado;
				}
			}
			catch (Exception ex)
			{
				objResultado.Estado = false;
				objResultado.Mensaje=ex.Message;
				// If there is an inner exception, its message is appended after a carriage return,
				// so both causes reach the caller.
				objResultado.Mensaje+= ex.InnerException!=null && ex.InnerException.Message!=null ? "\r"+ex.InnerException.Message:string.Empty;
				objResultado.AddException(ex);
				

				return objResultado;
			}
			// This is reached when no row matches: the result carries no entity, and Estado is
			// left at its initial value.
			return objResultado;
		}

		#endregion		
 
		#endregion


    }
}
