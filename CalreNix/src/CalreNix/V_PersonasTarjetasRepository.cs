/*
 * Reads person and card records keyed by Codigo plus Numero_tarjeta, through a connection built on
 * demand from the VariablesServicio passed in. GetWPages and GetWPag build the same Entity SQL
 * filter from a free-text search and an optional extra condition: the first turns the match count
 * into a page count, the second returns one ordered page serialized into an ObjGlobal. Lookups
 * either take the two key values directly or read them from a deserialized ObjGlobal. GetById
 * reads through the base ObjectSet, while every other query goes through db.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Entity;
using Globales;

namespace CalreNix
{
    #region PersonasTarjetas
    public class V_PersonasTarjetasRepository : Repository<V_PersonasTarjetas>
    {
        public DataManager _dataManager = null;
        private Entities _db = null;
        public VariablesServicio variablesConexion = new VariablesServicio();
        
        public V_PersonasTarjetasRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            // Only the settings are stored here; the Entities context is not built until db is
            // first read, so these settings decide which connection it uses.
            variablesConexion = aux;
        }
    
      
        public Entities db
        {
            get
            {
                // The context is created once from CadenaConexio and reused afterwards; assigning
                // null through the setter makes the next read build a fresh one.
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
                // Every read builds a new DataManager from the current settings and overwrites
                // _dataManager, so a value assigned through the setter is never returned by this
                // getter.
                return _dataManager = new DataManager(variablesConexion);

            }
            set { _dataManager = value; }
        }    
        
        public V_PersonasTarjetas GetById(string Codigo, string Numero_tarjeta)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one row
            // has both values.
            return  ObjectSet.SingleOrDefault(e => (e.Codigo == Codigo && e.Numero_tarjeta == Numero_tarjeta));

        }

        public bool Existe(string Codigo, string Numero_tarjeta)
        {
            // Like GetById, more than one match throws rather than returning true.
            return db.V_PersonasTarjetas.SingleOrDefault(e => (e.Codigo == Codigo && e.Numero_tarjeta == Numero_tarjeta)) != null;
        }
        
       

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlCommand = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {

                // With search text, the value is wrapped in % so it matches anywhere, and every
                // listed column is tested with LIKE against @busqueda, joined by || (Entity SQL
                // OR).
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // A non-blank sqlAnd is prefixed with "it." and wraps the search terms.
                        // For example, "Activo = true" gives "(it.Activo = true AND (  it.Codigo
                        // LIKE @busqueda  ||  ...))", closed by the "))" added below.
                        sqlCommand = sqlCommand + "(it." + sqlAnd + " AND (";
                    }
                    sqlCommand = sqlCommand +
                                   "  it.Codigo LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.NombreCompleto LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Tipo_identificacion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Identificacion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Telefono1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Email1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Numero_tarjeta LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Caducidad_MMAA LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_representante1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fiscal_municipio LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fiscal_direccion LIKE @busqueda";
            
                    
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlCommand += "))";
                    }
                }

                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // With no search text, sqlAnd alone becomes the filter and must be a valid
                    // Entity SQL condition on a column of the set.
                    sqlCommand = sqlCommand + "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither input, "1=1" keeps every row and the parameter array stays
                    // empty.
                    sqlCommand = "1=1";
                }
                int nTotal = this.db.V_PersonasTarjetas.Where(sqlCommand, parametros).Count();
                // Rounds up to whole pages. With TAMAÑO_PAG 20, 45 rows give 45 % 20 = 5, so 2 + 1
                // = 3 pages; 40 rows give exactly 2, and 0 rows give 0.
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

                // The filter is built exactly as in GetWPages and must stay identical, or the page
                // count and the pages returned would disagree.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlCommand = sqlCommand + "(it." + sqlAnd + " AND (";
                    }
                    sqlCommand = sqlCommand +
                                   "  it.Codigo LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.NombreCompleto LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Tipo_identificacion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Identificacion LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Telefono1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Email1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Numero_tarjeta LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Caducidad_MMAA LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fk_representante1 LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fiscal_municipio LIKE @busqueda";
            

            
                    sqlCommand = sqlCommand +
                                   "  ||  it.Fiscal_direccion LIKE @busqueda";
            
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
                // Ordering by both key columns gives Skip and Take a fixed order. nPag is
                // zero-based: with a page size of 20, nPag 2 skips 40 rows and returns rows 41 to
                // 60, and a page past the end yields an empty list.
                IQueryable<V_PersonasTarjetas> query = this.db.V_PersonasTarjetas.Where(sqlCommand, parametros).OrderBy("it.Codigo, it.Numero_tarjeta").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(query.ToList());
                return aux;
            }
            catch (Exception aux)
            {
                throw aux;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only Codigo and Numero_tarjeta of the deserialized object are used.
            V_PersonasTarjetas aux2 = aux.DeSerializa<V_PersonasTarjetas>();
            return Existe(aux2.Codigo, aux2.Numero_tarjeta);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var peticion = obj.DeSerializa<V_PersonasTarjetas>();
                // FirstOrDefault is used here, so duplicate keys return the first row instead of
                // throwing as Existe does.
                V_PersonasTarjetas tmp = db.V_PersonasTarjetas.FirstOrDefault(e => (e.Codigo == peticion.Codigo && e.Numero_tarjeta == peticion.Numero_tarjeta) );
                // When nothing matches, control falls through to return the new ObjGlobal with
                // Estado left at its default and no serialized data.
                if(tmp!=null){
                    aux.Estado = true;                  
                    aux.Serializa<V_PersonasTarjetas>(tmp);
                    return aux;
                }
                
            }
            catch (Exception ex)
            {
                // Errors are reported rather than thrown: Mensaje holds the message, plus the
                // inner message after "\r" when there is one, and the exception is attached.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
    }
    #endregion
}
