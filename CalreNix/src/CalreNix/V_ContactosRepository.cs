/*
 * Serves V_Contactos rows to callers that exchange ObjGlobal objects. It offers lookups by string
 * Id, a free-text search over many contact, person, ROPO and fiscal columns, and page counts and
 * pages of that search. GetWPages and GetWPag build the same Entity SQL filter from a search term
 * and an optional extra predicate, so a page count from one matches the pages served by the other
 * when both get the same arguments. Most queries go through the lazily created db context, but
 * GetById uses the ObjectSet of the context handed to the constructor.
 */
using System;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.Linq.Expressions;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// The base class receives the ObjectContext passed to the constructor, while this class keeps
    /// a separate Entities instance in db for its own queries.
    /// </summary>
    public class V_ContactosRepository : Repository<V_Contactos>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind db; it stays null until db is first read or set.
        /// </summary>
        private Entities _db;        
        /// <summary>
        /// The constructor replaces this initial instance with the caller's. Its CadenaConexio
        /// builds db, and every DataManager built by the getter receives it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_ContactosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        
        public Entities db    
        {
            // The first read creates the Entities context from the connection string, and every
            // later read reuses it, so all db queries of one repository share one context. Setting
            // it, even to null, replaces it; after null, the next read builds a new one.
            get
            {
                if (_db != null)
                    return _db;

                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set 
            {
                _db = value;
            }
        }
        
        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion and stores it in
            // _dataManager. A value assigned through the setter or the public field therefore
            // lasts only until the next read.
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set 
            {
                _dataManager = value;
            }

        }
    

        /// <summary>
        /// Queries the ObjectSet of the constructor's context, not db. It returns null when no row
        /// has the Id and, being SingleOrDefault, throws if more than one does.
        /// </summary>
        public V_Contactos GetById(System.String Id)
        { 
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Asks db whether a row with this Id exists; like GetById, it throws instead of answering
        /// when the Id matches more than one row.
        /// </summary>
        public bool Existe(System.String Id)
        {
            return db.V_Contactos.SingleOrDefault(e => e.Id == Id) != null;
        }
        
        
        /// <summary>
        /// Counts the rows that pass the search filter and turns that count into whole pages of
        /// VariablesGlobales.TAMAÑO_PAG rows, rounding up.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String sqlwhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // There are four filter shapes. Term plus predicate gives (it.<sqlAnd> AND
                // (<search>)), a term alone gives just the OR chain, a predicate alone gives
                // (it.<sqlAnd>), and neither gives 1=1, which matches every row. Null, empty and
                // whitespace-only inputs all count as absent.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term travels as the @busqueda parameter wrapped in %, so each LIKE finds
                    // it anywhere in a column: ana becomes %ana% and matches Mariana.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    // sqlAnd is inserted as Entity SQL text after the it. alias, so it must begin
                    // with a member name and form a whole predicate, such as Fk_persona = 'X'. The
                    // parentheses opened here are closed by the )) appended after the OR chain.
                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "(it." + sqlAnd + " AND (";

                    // Codigo_contacto is cast to a string so LIKE can compare it as text; the
                    // other columns are used as they are. || is the Entity SQL OR joining each
                    // column test.
                    sqlwhere += "  CAST( it.Codigo_contacto AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoNombreCompleto LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoEmail1 LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoEmail2 LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoTelefono_movil LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoTelefono_particular LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoTelefono_profesional LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoDireccion LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoNotas LIKE @busqueda";
                    sqlwhere += "  ||  it.Cargos LIKE @busqueda";
                    sqlwhere += "  ||  it.Desc_cargos LIKE @busqueda";
                    sqlwhere += "  ||  it.Fk_persona LIKE @busqueda";
                    sqlwhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    sqlwhere += "  ||  it.Email1 LIKE @busqueda";
                    sqlwhere += "  ||  it.Email2 LIKE @busqueda";
                    sqlwhere += "  ||  it.Telefono_particular LIKE @busqueda";
                    sqlwhere += "  ||  it.Telefono_trabajo LIKE @busqueda";
                    sqlwhere += "  ||  it.GruposPersona LIKE @busqueda";
                    sqlwhere += "  ||  it.NombresGruposPersona LIKE @busqueda";
                    sqlwhere += "  ||  it.Identificacion LIKE @busqueda";
                    sqlwhere += "  ||  it.Web LIKE @busqueda";
                    sqlwhere += "  ||  it.Notas LIKE @busqueda";
                    sqlwhere += "  ||  it.Id LIKE @busqueda";
                    sqlwhere += "  ||  it.Num_carnet_aplicador LIKE @busqueda";
                    sqlwhere += "  ||  it.Codigo_ropo LIKE @busqueda";
                    sqlwhere += "  ||  it.Dni_propietario_carnet_aplicador LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_razon_fiscal LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_direccion LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_email LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_telefono LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_codigo_postal LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_municipio LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_pais LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_municipio LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_comarca LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_provincia LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_codigo_postal LIKE @busqueda";

                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "))";
                }
                else if ((!System.String.IsNullOrWhiteSpace(sqlAnd)))
                    sqlwhere += "(it." + sqlAnd + ")";
                else
                    sqlwhere = "1=1";


                int totalItems = db.V_Contactos.Where(sqlwhere, parametros).Count();
                // Ceiling division: with a page size of 10, 25 rows give 25 / 10 + 1 = 3 pages, 20
                // rows give exactly 2, and 0 rows give 0 pages.
                return totalItems % VariablesGlobales.TAMAÑO_PAG == 0 ? totalItems / VariablesGlobales.TAMAÑO_PAG : totalItems / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                // Failures, including a malformed sqlAnd, reach the caller as exceptions; this
                // method returns no error object.
                throw e;
            }
        }

        
        /// <summary>
        /// Returns page nPag of the same filter GetWPages counts, serialized in an ObjGlobal; pages
        /// are counted from zero.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            String sqlwhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };

                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "(it." + sqlAnd + " AND (";

                    sqlwhere += "  CAST( it.Codigo_contacto AS System.String) LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoNombreCompleto LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoEmail1 LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoEmail2 LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoTelefono_movil LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoTelefono_particular LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoTelefono_profesional LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoDireccion LIKE @busqueda";
                    sqlwhere += "  ||  it.ContactoNotas LIKE @busqueda";
                    sqlwhere += "  ||  it.Cargos LIKE @busqueda";
                    sqlwhere += "  ||  it.Desc_cargos LIKE @busqueda";
                    sqlwhere += "  ||  it.Fk_persona LIKE @busqueda";
                    sqlwhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    sqlwhere += "  ||  it.Email1 LIKE @busqueda";
                    sqlwhere += "  ||  it.Email2 LIKE @busqueda";
                    sqlwhere += "  ||  it.Telefono_particular LIKE @busqueda";
                    sqlwhere += "  ||  it.Telefono_trabajo LIKE @busqueda";
                    sqlwhere += "  ||  it.GruposPersona LIKE @busqueda";
                    sqlwhere += "  ||  it.NombresGruposPersona LIKE @busqueda";
                    sqlwhere += "  ||  it.Identificacion LIKE @busqueda";
                    sqlwhere += "  ||  it.Web LIKE @busqueda";
                    sqlwhere += "  ||  it.Notas LIKE @busqueda";
                    sqlwhere += "  ||  it.Id LIKE @busqueda";
                    sqlwhere += "  ||  it.Num_carnet_aplicador LIKE @busqueda";
                    sqlwhere += "  ||  it.Codigo_ropo LIKE @busqueda";
                    sqlwhere += "  ||  it.Dni_propietario_carnet_aplicador LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_razon_fiscal LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_direccion LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_email LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_telefono LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_codigo_postal LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_municipio LIKE @busqueda";
                    sqlwhere += "  ||  it.Ropo_propietario_pais LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_municipio LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_comarca LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_provincia LIKE @busqueda";
                    sqlwhere += "  ||  it.Fiscal_codigo_postal LIKE @busqueda";

                    if (!System.String.IsNullOrWhiteSpace(sqlAnd))
                        sqlwhere += "))";
                }
                else if ((!System.String.IsNullOrWhiteSpace(sqlAnd)))
                    sqlwhere += "(it." + sqlAnd + ")";
                else
                    sqlwhere = "1=1";


                // Ordering by Id keeps each row on a single page across calls, and LINQ to
                // Entities accepts Skip only on sorted input.
                var ssssssswhere = db.V_Contactos.Where(sqlwhere, parametros).OrderBy("it.Id");

                // With a page size of 10, nPag 2 skips 20 rows and takes up to 10, which gives
                // rows 21 to 30. A page past the end yields an empty list.
                var q = ssssssswhere.Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
            
                // Only the list is serialized; Estado and Mensaje are not set here, since errors
                // leave through the catch as exceptions.
                ObjGlobal res = new ObjGlobal();
                res.Serializa(q.ToList());

                return res;
            }
            catch(Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized V_Contactos is used, and Existe gives the answer.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var repo = aux.DeSerializa<V_Contactos>();
            return Existe(repo.Id);
        }

        /// <summary>
        /// Looks up the contact whose Id arrives inside obj and returns it serialized with Estado
        /// true. Errors come back inside the result instead of being thrown.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try 
            {
                var repo = obj.DeSerializa<V_Contactos>();
                // Unlike Existe, FirstOrDefault does not throw when several rows share the Id; it
                // takes the first.
                var sd = db.V_Contactos.FirstOrDefault(e => e.Id == repo.Id);

                if (sd != null)
                {
                    result.Estado = true;
                    result.Serializa(sd);
                    return result;
                }
            }

            catch(Exception e) 
             {
                // Deserialization and query failures both end here. The result gets Estado false,
                // the message plus any inner message after a carriage return, and the exception
                // attached.
                result.Estado = false;
                result.Mensaje  = e.Message;
                result.Mensaje += (e.InnerException != null && e.InnerException.Message!=null) ? "\r" + e.InnerException.Message : string.Empty;                
                result.AddException(e);
                return result;
            }
            // When no row is found, the result goes back with nothing serialized and neither
            // Estado nor Mensaje set.
            return result;
        }        
    }
}
