/*
 * Serves paged text search and lookups by Id over V_Plantilla_alb_liq_per_sec_camp rows, handing
 * results to callers inside ObjGlobal payloads. GetWPages and GetWPag turn a search term into one
 * parameter that is matched with LIKE against many columns, optionally AND-ed with a
 * caller-supplied condition. GetWPages counts how many pages of VariablesGlobales.TAMAÑO_PAG
 * matching rows exist, and GetWPag serializes one page ordered by Id. The Existe, ExisteByIdGlobal
 * and GetByIdGlobal lookups and both paging methods share the single Entities context that db
 * creates lazily from the connection settings passed to the constructor, while GetById goes
 * through the inherited ObjectSet.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    #region Plantilla_alb_liq_per_sec_camp
    public class V_Plantilla_alb_liq_per_sec_campRepository : Repository<V_Plantilla_alb_liq_per_sec_camp>
    {
        /// <summary>
        /// Holds the DataManager most recently handed out by the dataManager getter; the getter
        /// overwrites it on every read.
        /// </summary>
        public DataManager _dataManager = null;
        /// <summary>
        /// Null until db is first read or assigned; after that, every db-based query on this
        /// repository reuses the context stored here.
        /// </summary>
        private Entities _db = null;
        /// <summary>
        /// The initializer's instance is discarded when the constructor assigns its argument; from
        /// then on, CadenaConexio on the argument is what db reads.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        
        /// <summary>
        /// The context is passed to the base class, which backs GetById; aux is kept for db and
        /// dataManager. A null aux surfaces as NullReferenceException on the first read of db, not
        /// here.
        /// </summary>
        public V_Plantilla_alb_liq_per_sec_campRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
    
      
        /// <summary>
        /// Creates the Entities context only on first access and then returns the same one, so rows
        /// loaded by different methods of this repository are tracked together. Setting a context
        /// replaces it, and setting null makes the next read build a fresh context from
        /// variablesConexion.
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
                // Every read constructs a new DataManager from the current variablesConexion and
                // stores it, so callers holding an earlier instance keep their own and anything
                // assigned through the setter lasts only until the next read.
                return _dataManager = new DataManager(variablesConexion);

            }
            set { _dataManager = value; }
        }    
        
        public V_Plantilla_alb_liq_per_sec_camp GetById(Guid Id)
        {
            // Reads through the inherited ObjectSet rather than db. SingleOrDefault gives null
            // when no row has the Id and throws InvalidOperationException if several rows share
            // it.
            return  ObjectSet.SingleOrDefault(e => (e.Id == Id));

        }

        public bool Existe(Guid Id)
        {
            // Uses SingleOrDefault on db, so a duplicated Id throws instead of returning true.
            return db.V_Plantilla_alb_liq_per_sec_camp.SingleOrDefault(e => (e.Id == Id)) != null;
        }
        
       

        /// <summary>
        /// Returns how many pages match, not how many rows. The column list and parenthesisation
        /// here must stay in step with GetWPag so that the counted pages are the ones GetWPag can
        /// serve.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlCommand = "";
            // Stays empty when there is no search term, because only the search branch writes a
            // predicate that refers to @busqueda.
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {

                // A term that is empty or only whitespace counts as absent, so the query falls
                // back to sqlAnd alone or to matching every row.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is sent as the single parameter busqueda, wrapped in %, so "12"
                    // matches any column containing "12" anywhere, e.g. "3120".
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Only "it." is put in front of sqlAnd, so it must start with a property
                        // of this view. For example, sqlAnd "Fk_empresa = 1" gives "(it.Fk_empresa
                        // = 1 AND (", and the two parentheses are closed after the last column.
                        sqlCommand = sqlCommand + "(it." + sqlAnd + " AND (";
                    }
                    // Id is cast to a string so that LIKE can be applied to it. In Entity SQL each
                    // following || is OR, so one matching column is enough for a row to qualify.
                    sqlCommand = sqlCommand +
                                   "  CAST( it.Id AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_persona LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_persona LIKE @busqueda";
            

            
                    // Fk_seccion, like Fk_campanya, Tipo_liq, Fk_empresa, Fk_finca1 and Fk_finca2
                    // below, is cast to a string before LIKE; the other columns are compared as
                    // they are.
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_seccion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_campanya AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_campanya LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_serie_alb_liq LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_serie LIKE @busqueda";
            

            
                    // Tipo_liq is searched both by its cast value here and by its text in
                    // Desc_tipo_liq just below, so a term can match either form.
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Tipo_liq AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_tipo_liq LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_empresa LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_articulo LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_articulo LIKE @busqueda";
            

            
                    // The two finca columns each pair a cast key with its description column.
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_finca1 AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_finca1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_finca2 AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_finca2 LIKE @busqueda";
            

            
                    // The four socio_part columns and their descriptions are each listed
                    // separately, so a term found in any one of them makes the row match.
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part2 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part2 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part3 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part3 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part4 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part4 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Notas LIKE @busqueda";
            

            
                    // Notas_internas is the last column; any column added to the search goes
                    // before the closing parentheses and must also be added in GetWPag.
                    sqlCommand = sqlCommand +
                                   "  ||  it.Notas_internas LIKE @busqueda";
            
                    
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the inner group of ORs and the outer group opened with sqlAnd, so
                        // sqlAnd applies to the whole OR chain rather than only to its first term.
                        sqlCommand += "))";
                    }
                }

                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Without a search term, the caller's condition alone filters the rows and
                    // parametros stays empty.
                    sqlCommand = sqlCommand + "(it." + sqlAnd + ")";
                }
                else
                {
                    // A predicate that is always true, so Where still gets an expression and every
                    // row is counted.
                    sqlCommand = "1=1";
                }
                int nTotal = this.db.V_Plantilla_alb_liq_per_sec_camp.Where(sqlCommand, parametros).Count();
                // Rounds up: if TAMAÑO_PAG were 25, then 60 rows give 60/25 = 2 full pages plus 1
                // for the remaining 10, so 3 pages, 50 rows give exactly 2, and no matching rows
                // give 0.
                return nTotal % VariablesGlobales.TAMAÑO_PAG == 0 ? nTotal / VariablesGlobales.TAMAÑO_PAG : (nTotal / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }

        /// <summary>
        /// Returns the rows of page nPag, counted from zero, that match the same predicate
        /// GetWPages uses, as a list serialized into a new ObjGlobal; Estado is not set on this
        /// result.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlCommand = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same substring parameter as in GetWPages, so a page and the page count see
                    // the same rows.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Same "it." prefix rule as in GetWPages: sqlAnd must start with a
                        // property of this view.
                        sqlCommand = sqlCommand + "(it." + sqlAnd + " AND (";
                    }
                    sqlCommand = sqlCommand +
                                   "  CAST( it.Id AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_persona LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_persona LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_seccion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_campanya AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_campanya LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_serie_alb_liq LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_serie LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Tipo_liq AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_tipo_liq LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_empresa LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_articulo LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_articulo LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_finca1 AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_finca1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  CAST( it.Fk_finca2 AS System.String) LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_finca2 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part2 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part2 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part3 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part3 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_socio_part4 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Desc_socio_part4 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Notas LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Notas_internas LIKE @busqueda";
            
                    // Matches the two parentheses opened with sqlAnd, exactly as in GetWPages.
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
                    // Without any filter, the pages cover the whole view in Id order.
                    sqlCommand = "1=1";
                }
                // Ordering by Id gives Skip a fixed order, so consecutive nPag values do not
                // overlap or leave gaps while the data is unchanged. nPag is a ushort and cannot
                // be negative; with a page size of 25, nPag 3 skips 75 rows and returns rows 76 to
                // 100, or fewer on the last page.
                IQueryable<V_Plantilla_alb_liq_per_sec_camp> query = this.db.V_Plantilla_alb_liq_per_sec_camp.Where(sqlCommand, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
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
        /// Only the Id of the deserialized payload is used; failures in deserializing or querying
        /// reach the caller, unlike in GetByIdGlobal.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Plantilla_alb_liq_per_sec_camp aux2 = aux.DeSerializa<V_Plantilla_alb_liq_per_sec_camp>();
            return Existe(aux2.Id);
        }


        /// <summary>
        /// Looks up the row whose Id matches the one in the payload and returns it serialized, with
        /// Estado true. Failures are reported inside the returned ObjGlobal rather than thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var peticion = obj.DeSerializa<V_Plantilla_alb_liq_per_sec_camp>();
                // FirstOrDefault returns the first match even when the Id is duplicated, unlike
                // GetById and Existe.
                V_Plantilla_alb_liq_per_sec_camp tmp = db.V_Plantilla_alb_liq_per_sec_camp.FirstOrDefault(e => (e.Id == peticion.Id) );
                if(tmp!=null){
                    aux.Estado = true;                  
                    aux.Serializa<V_Plantilla_alb_liq_per_sec_camp>(tmp);
                    return aux;
                }
                
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message, when present, is added after a carriage return so
                // that both messages reach the caller.
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            // No row has the Id: the ObjGlobal goes back with nothing serialized into it and
            // Estado not set here.
            return aux;
        }
    }
    #endregion
}
