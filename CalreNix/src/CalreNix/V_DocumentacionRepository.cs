/*
 * Reads V_Documentacion rows keyed by an Int64 Codigo. It offers single lookups, existence checks,
 * and paged listing under free-text search combined with an optional Entity SQL condition.
 * GetWPages and GetWPag assemble identical predicates, so a page count from one matches what the
 * other returns for the same arguments. The search covers 24 columns, and non-text ones are cast
 * to strings. Entities and lists travel serialized in ObjGlobal. GetByIdGlobal reports errors
 * inside it, while the paging methods rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class V_DocumentacionRepository : Repository<V_Documentacion>
    {

        #region "CONSTRUCTORES"

        /// <summary>
        /// The settings in aux replace the default from the field initializer, and db reads its
        /// connection string from them on first use.
        /// </summary>
        public V_DocumentacionRepository(ObjectContext context,VariablesServicio aux): base(context)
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

                // The context is cached after creation, so every query through db shares it until
                // the setter swaps it.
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
                // Each read replaces _dataManager with a newly built instance, so assigning
                // through the setter does not change what later reads return.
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
        public V_Documentacion GetById(System.Int64 Codigo)
		{
			 // Uses the inherited ObjectSet. It returns null for an unknown Codigo and throws if
			 // the Codigo repeats.
			 return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
		}
		
		public bool Existe(System.Int64 Codigo)
		{
			 // Tests for the row through db; two rows with the same Codigo raise an exception
			 // instead of returning true.
			 return db.V_Documentacion.SingleOrDefault(e => e.Codigo == Codigo)!=null;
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

			    // Chooses among three predicates: the search terms, optionally wrapped together
			    // with sqlAnd; sqlAnd alone; or 1=1 when both are blank or whitespace.
			    if (!string.IsNullOrWhiteSpace(sqlWhere))
			    {
                    // This is a substring match: searching ABC sends %ABC%, so any column
                    // containing ABC qualifies.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
			        {
                        // The condition gets the it. prefix. For example, sqlAnd "Fk_cliente =
                        // 'X'" becomes "(it.Fk_cliente = 'X' AND (", and the trailing "))" closes
                        // both groups.
                        sqlString = sqlString + "(it."+sqlAnd+" AND (";
                    }
	                // The terms are OR-ed with ||. Numeric or key columns such as Codigo,
	                // Codigo_numero, Codigo_unique and Fk_centro are cast to System.String so LIKE
	                // can compare them as text.
	                sqlString = sqlString + "  CAST( it.Codigo AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_cliente LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Ruta_parcial LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Nombre LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Fk_tipo_documento AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Descripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_representante LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Codigo_serie LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Codigo_numero AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Codigo_unique AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.SerieTipoDoc LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.TipoDocumentoDescripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.NombreCompleto LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Notas LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Usuario_subida LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Referencia LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Fk_tipo_doc_secundario AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.TipoDocSecundarioDescripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Lote LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_centro LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Codigo_string LIKE @busqueda";

					
					if (!string.IsNullOrWhiteSpace(sqlAnd))
					{
                        sqlString +="))";
					}
				}
				else if(!string.IsNullOrWhiteSpace(sqlAnd))
				{
                    // No parameter exists on this path, so sqlAnd alone must not refer to
                    // @busqueda.
                    sqlString = sqlString + "(it."+sqlAnd+")";
				}
			    else
			    {
			        // The always-true filter lets the same Where call return every row.
			        sqlString = "1=1";
			    }
				
				Int32 suma = db.V_Documentacion.Where(sqlString, parametros.ToArray()).Count();			  
			  	// This is ceiling division by TAMAÑO_PAG. With 10 per page, 31 rows give 3
			  	// remainder 1, so 4 pages; 30 rows give 3; an empty result gives 0.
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
	                sqlString = sqlString + "  CAST( it.Codigo AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_cliente LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Ruta_parcial LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Nombre LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Fk_tipo_documento AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Descripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Fk_representante LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Codigo_serie LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Codigo_numero AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Codigo_unique AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.SerieTipoDoc LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.TipoDocumentoDescripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.NombreCompleto LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_articulo LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Notas LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Usuario_subida LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Referencia LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Fk_tipo_doc_secundario AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.TipoDocSecundarioDescripcion LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Lote LIKE @busqueda";
	                sqlString = sqlString + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Desc_centro LIKE @busqueda";
	                sqlString = sqlString + "  ||  it.Codigo_string LIKE @busqueda";

					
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

			    // Pages are zero-based: nPag 0 returns the first TAMAÑO_PAG rows, and with 10 per
			    // page nPag 3 skips 30. Ordering by Codigo fixes which rows fall on each page
			    // across calls.
			    IQueryable<V_Documentacion> listado = db.V_Documentacion.Where(sqlString, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);



				Globales.ObjGlobal Obj = new Globales.ObjGlobal();
				// ToList runs the query, and the list is stored serialized in a new ObjGlobal. An
				// nPag beyond the last page yields an empty list, not an error.
				Obj.Serializa<List<V_Documentacion>>(listado.ToList());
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
			V_Documentacion Obj=aux.DeSerializa<V_Documentacion>();
			// Existence depends only on Codigo from the deserialized entity. Errors propagate
			// because there is no try.
			return Existe(Obj.Codigo);
		}
		
		/// <summary>
		/// Metodo para obtener una entidad a partir de obj global
		/// </summary>
		public override ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
		{
			Globales.ObjGlobal objResultado =new Globales.ObjGlobal();
			try
			{
				V_Documentacion Obj=obj.DeSerializa<V_Documentacion>();
				// Uses the same key as Existe, but FirstOrDefault returns the first row for
				// duplicates instead of throwing.
				var objeto=db.V_Documentacion.FirstOrDefault(e=>e.Codigo==Obj.Codigo);
				if(objeto != null)
				{
					// Estado is set to true only here, alongside the serialized entity.
					objResultado.Estado= true;
					objResultado.Serializa<V_Documentacion>(objeto);
					return objResultado;
				}
			}
			catch (Exception ex)
			{
				objResultado.Estado = false;
				objResultado.Mensaje=ex.Message;
				// When an inner exception exists, its message is appended after a carriage return.
				// The exception itself is then attached through AddException.
				objResultado.Mensaje+= ex.InnerException!=null && ex.InnerException.Message!=null ? "\r"+ex.InnerException.Message:string.Empty;
				objResultado.AddException(ex);
				

				return objResultado;
			}
			// When no Codigo matches, the result is returned empty, and its Estado was never set.
			return objResultado;
		}

		#endregion		
 
		#endregion


    }
}
