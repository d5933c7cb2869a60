/*
 * Serves paged text search and lookups by Id over V_PersonasMensajes rows, handing results to
 * callers inside ObjGlobal payloads. GetWPages and GetWPag build the same Entity SQL predicate
 * from a search term and an extra condition. GetWPages counts how many pages of
 * VariablesGlobales.TAMAÑO_PAG matching rows exist, and GetWPag returns one of those pages. Every
 * query except GetById runs on the Entities context that db creates on first use and then keeps.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    #region PersonasMensajes
    public class V_PersonasMensajesRepository : Repository<V_PersonasMensajes>
    {
        public DataManager _dataManager = null;
        /// <summary>
        /// Backing field for db; stays null until db is first read or assigned.
        /// </summary>
        private Entities _db = null;
        /// <summary>
        /// The constructor replaces this instance with its argument, so the one created here never
        /// reaches db or dataManager.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        
        /// <summary>
        /// If aux is null, the first read of db dereferences null and throws
        /// NullReferenceException.
        /// </summary>
        public V_PersonasMensajesRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
    
      
        /// <summary>
        /// Builds one Entities context from the connection string on first read and reuses it for
        /// every later query here; assigning null makes the next read build a fresh context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                
                return _db = new Entities(variablesConexion.CadenaConexio);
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
                // Creates a new DataManager on every read and stores it, so a value assigned
                // through the setter is replaced at the next read.
                return _dataManager = new DataManager(variablesConexion);

            }
            set { _dataManager = value; }
        }    
        
        public V_PersonasMensajes GetById(Guid Id)
        {
            // Uses the inherited ObjectSet, not db; SingleOrDefault returns null when no row has
            // this Id and throws if more than one does.
            return  ObjectSet.SingleOrDefault(e => (e.Id == Id));

        }

        public bool Existe(Guid Id)
        {
            // Throws instead of returning true if the Id appears in more than one row, because it
            // uses SingleOrDefault.
            return db.V_PersonasMensajes.SingleOrDefault(e => (e.Id == Id)) != null;
        }
        
       

        /// <summary>
        /// Returns a count of pages, not rows. The predicate built here must stay identical to the
        /// one in GetWPag, or the page count will not match the pages served.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlCommand = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {

                // A search term made only of whitespace counts as absent and falls through to the
                // sqlAnd branch or the match-all branch.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Surrounding the term with % turns each LIKE into a substring match, so "ana"
                    // becomes "%ana%"; the term is sent as a parameter, not spliced into the query
                    // text.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Only "it." is put in front of sqlAnd, so sqlAnd must begin with a
                        // property of the view, e.g. "Fk_persona = 'x'" yields "(it.Fk_persona =
                        // 'x' AND (".
                        sqlCommand = sqlCommand + "(it." + sqlAnd + " AND (";
                    }
                    // Id is cast to a string so that LIKE can be applied to it. In Entity SQL, ||
                    // is OR, so a row matches when any of the listed columns contains the term.
                    sqlCommand = sqlCommand +
                                   "  CAST( it.Id AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_persona LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.NombreCompleto LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_mensaje LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Descripcion_corta LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Descripcion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Usuario_desativado LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Series_tipo_doc LIKE @busqueda";
            
                    
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both parentheses opened before the column list, so the OR chain
                        // stays grouped under the AND.
                        sqlCommand += "))";
                    }
                }

                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlCommand = sqlCommand + "(it." + sqlAnd + ")";
                }
                else
                {
                    // Gives Where a predicate that matches every row when neither input is given.
                    sqlCommand = "1=1";
                }
                int nTotal = this.db.V_PersonasMensajes.Where(sqlCommand, parametros).Count();
                // Ceiling division: if TAMAÑO_PAG were 20, then 45 rows give 2 plus 1 for the
                // remainder, so 3 pages, 40 rows give exactly 2, and 0 rows give 0.
                return nTotal % VariablesGlobales.TAMAÑO_PAG == 0 ? nTotal / VariablesGlobales.TAMAÑO_PAG : (nTotal / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlCommand = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlCommand = sqlCommand + "(it." + sqlAnd + " AND (";
                    }
                    sqlCommand = sqlCommand +
                                   "  CAST( it.Id AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_persona LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.NombreCompleto LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_mensaje LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Descripcion_corta LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Descripcion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Usuario_desativado LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Series_tipo_doc LIKE @busqueda";
            
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlCommand += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlCommand = sqlCommand + "(it." + sqlAnd + ")";
                }
                else
                {
                    sqlCommand = "1=1";
                }
                // Pages count from zero. Ordering by Id before Skip keeps the pages consistent
                // across calls. With a page size of 20, nPag 2 skips 40 rows and takes rows 41 to
                // 60, and a page past the end gives an empty list.
                IQueryable<V_PersonasMensajes> query = this.db.V_PersonasMensajes.Where(sqlCommand, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(query.ToList());
                return aux;
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }

        /// <summary>
        /// Deserialization and query errors are not caught here and reach the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_PersonasMensajes aux2 = aux.DeSerializa<V_PersonasMensajes>();
            return Existe(aux2.Id);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var peticion = obj.DeSerializa<V_PersonasMensajes>();
                // Unlike GetById and Existe, FirstOrDefault does not throw when more than one row
                // has the Id.
                V_PersonasMensajes tmp = db.V_PersonasMensajes.FirstOrDefault(e => (e.Id == peticion.Id) );
                if(tmp!=null){
                    aux.Estado = true;                  
                    aux.Serializa<V_PersonasMensajes>(tmp);
                    return aux;
                }
                
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Adds the inner exception's message after a carriage return when there is one.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            // Reached when no row matches: Estado is not set here and no row is serialized into
            // the result.
            return aux;
        }
    }
    #endregion
}
