/*
 * Reads V_Dtos_articulo_persona rows keyed by a Guid Id. It offers lookup, existence checks, and
 * paging filtered by a search over seven columns plus an optional Entity SQL condition. Both
 * paging methods build the same predicate, so GetWPages tells how many pages GetWPag can return
 * for the same arguments. GetByIdGlobal returns failures inside ObjGlobal, while the paging
 * methods rethrow and ExisteByIdGlobal lets exceptions escape.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class V_Dtos_articulo_personaRepository : Repository<V_Dtos_articulo_persona>
    {

        #region "CONSTRUCTORES"

        /// <summary>
        /// aux overrides the default settings and supplies the connection string that db uses.
        /// </summary>
        public V_Dtos_articulo_personaRepository(ObjectContext context,VariablesServicio aux): base(context)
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

                // The context is created once and then reused by Existe, the paging methods and
                // GetByIdGlobal.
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
                // A new DataManager is built on every read, so _dataManager always holds the
                // latest one.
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
        public V_Dtos_articulo_persona GetById(System.Guid Id)
		{
			 // Returns null when the Id is absent and throws when the Id appears on more than one
			 // row.
			 return ObjectSet.SingleOrDefault(e => e.Id == Id);
		}
		
		public bool Existe(System.Guid Id)
		{
			 // Queries the db context rather than the inherited ObjectSet used by GetById; a
			 // duplicate Id throws.
			 return db.V_Dtos_articulo_persona.SingleOrDefault(e => e.Id == Id)!=null;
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
                    // The search text is bound as the parameter busqueda. Surrounding it with %
                    // finds it anywhere inside a column.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
			        {
                        // sqlAnd is placed after "it.". For example, "Fk_persona = 'P1'" gives
                        // "(it.Fk_persona = 'P1' AND (", which the "))" below closes.
                        sqlString = sqlString + "(it."+sqlAnd+" AND (";
                    }
	                // Only Id is cast to text; the other six terms are compared as strings
	                // directly. All seven are OR-ed with ||, so one matching column is enough.
	                sqlString = sqlString + "  CAST( it.Id AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_persona LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_persona LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Descripcion_dto1 LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Descripcion_dto2 LIKE @busqueda";

					
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
                        sqlString +="))";
					}
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd))
				{
                    // With sqlAnd alone, it is parenthesised, prefixed with it., and sent with no
                    // parameters, so it must not use @busqueda.
                    sqlString = sqlString + "(it."+sqlAnd+")";
				}
			    else
			    {
			        // Nothing to filter on, so 1=1 matches every row.
			        sqlString = "1=1";
			    }
				
				Int32 suma = db.V_Dtos_articulo_persona.Where(sqlString, parametros.ToArray()).Count();			  
			  	// Rounds up. At 5 per page, 7 rows give 1 remainder 2, so 2 pages; 5 rows give 1;
			  	// none give 0.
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
	                sqlString = sqlString + "  CAST( it.Id AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_persona LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_persona LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Descripcion_dto1 LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Descripcion_dto2 LIKE @busqueda";

					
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

			    // Skips TAMAÑO_PAG times nPag rows and takes one page, so nPag 0 is the first
			    // page. Sorting by Id keeps the pages consistent between requests.
			    IQueryable<V_Dtos_articulo_persona> listado = db.V_Dtos_articulo_persona.Where(sqlString, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);



				Globales.ObjGlobal Obj = new Globales.ObjGlobal();
				// The page is materialised and serialized into a new ObjGlobal; past the last page
				// the list is empty.
				Obj.Serializa<List<V_Dtos_articulo_persona>>(listado.ToList());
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
			V_Dtos_articulo_persona Obj=aux.DeSerializa<V_Dtos_articulo_persona>();
			// Only Id from the deserialized entity is checked. Exceptions are not caught here.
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
				V_Dtos_articulo_persona Obj=obj.DeSerializa<V_Dtos_articulo_persona>();
				// FirstOrDefault returns the first row for a repeated Id, where Existe would
				// throw.
				var objeto=db.V_Dtos_articulo_persona.FirstOrDefault(e=>e.Id==Obj.Id);
				if(objeto != null)
				{
					objResultado.Estado= true;
					objResultado.Serializa<V_Dtos_articulo_persona>(objeto);
					return objResultado;
				}
			}
			catch (Exception ex)
			{
				objResultado.Estado = false;
				objResultado.Mensaje=ex.Message;
				// Adds the inner exception's message after a carriage return when there is one,
				// then records the exception with AddException.
				objResultado.Mensaje+= ex.InnerException!=null && ex.InnerException.Message!=null ? "\r"+ex.InnerException.Message:string.Empty;
				objResultado.AddException(ex);
				

				return objResultado;
			}
			// When no row has this Id, the result is returned with no entity and Estado unset.
			return objResultado;
		}

		#endregion		
 
		#endregion


    }
}
