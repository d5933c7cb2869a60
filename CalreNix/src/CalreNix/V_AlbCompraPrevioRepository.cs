/*
 * Reads rows of V_AlbCompraPrevio, keyed by a Guid Id, for callers that use ObjGlobal envelopes.
 * GetWPages counts, and GetWPag returns, pages of rows in which any of the listed columns contains
 * a search text, optionally combined with an extra condition. Both methods build the same Entity
 * SQL filter, so the count and the pages line up. Queries run on a db context built lazily from
 * variablesConexion, except GetById, which uses the base repository's ObjectSet.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Objects;
using Globales;
namespace CalreNix
{
    public class V_AlbCompraPrevioRepository : Repository<V_AlbCompraPrevio>
    {
        public DataManager _dataManager;

        public DataManager dataManager
        { 
            get
            {
                // Every read creates a new DataManager from variablesConexion and stores it,
                // replacing anything set earlier.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        private Entities _db;

        public  VariablesServicio variablesConexion = new VariablesServicio();

        public V_AlbCompraPrevioRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }


        public Entities db
        {
            get
            {
                // The context is opened on first use from the connection string in
                // variablesConexion and then reused.
                if (this._db == null)
                    this._db = new Entities(this.variablesConexion.CadenaConexio);
                return this._db;
            }
            set
            {
                this._db = value;
            }
        }

        public V_AlbCompraPrevio GetById(Guid Id)
        {
            // Reads through the base repository's ObjectSet. SingleOrDefault returns null when
            // nothing matches and throws when several rows share the Id.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // Uses db, and is true only when exactly one row has this Id.
            return db.V_AlbCompraPrevio.SingleOrDefault(e => e.Id == Id) !=null;  
        }


        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            // Quotes are doubled so the search text cannot end the LIKE string literals early: a'b
            // becomes a''b.
            String filtro = sqlWhere != null ? sqlWhere.Replace("'", "''") : sqlWhere;

            try
            {

                // Null or whitespace-only search text skips the search. With both arguments set,
                // the filter reads (it.<sqlAnd> AND (  it.Codigo LIKE '%x%'  ||  ...)), so sqlAnd
                // must begin with a property name.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }

                    sql = sql + "  it.Codigo LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.NombreCompleto LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Descripcion LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Nombre_proveedor LIKE '%" + filtro + "%'" ;
// Non-string columns such as Id, Estado, Fk_empresa and Numero_pedido are cast to System.String so
// LIKE can match part of their text form. For example, searching 12 matches a Numero_pedido of
// 3120.
sql = sql + "  ||  CAST( it.Id AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Fk_proveedor LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Fk_persona LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Observaciones LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  CAST( it.Estado AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Pedido_proveedor LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Serie_pedido LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  CAST( it.Numero_pedido AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Estado_descripcion LIKE '%" + filtro + "%'" ;
             
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += ")" + ")";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // 1=1 lets Where keep every row when neither a search nor a condition was
                        // given.
                        sql += "1=1";
                    }
                }

                int nregs = db.V_AlbCompraPrevio.Where(sql).Count();

                // Rounds up to whole pages. With a page size of 10, 95 rows give 9 remainder 5, so
                // 10 pages; 90 rows give exactly 9.
                return nregs % VariablesGlobales.TAMAÑO_PAG == 0 ? nregs / VariablesGlobales.TAMAÑO_PAG : nregs / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
            // Repeats the filter from GetWPages, so page numbers counted there are valid here.
            String sql = "";
            String filtro = sqlWhere != null ? sqlWhere.Replace("'", "''") : sqlWhere;
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }

                    sql = sql + "  it.Codigo LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.NombreCompleto LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Descripcion LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Nombre_proveedor LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  CAST( it.Id AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Fk_proveedor LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Fk_persona LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Observaciones LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  CAST( it.Estado AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Pedido_proveedor LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Serie_pedido LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  CAST( it.Numero_pedido AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Estado_descripcion LIKE '%" + filtro + "%'" ;
             
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += ")" + ")";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql += "1=1";
                    }
                }

                // Ordered by Id so that pages follow a fixed order. nPag is zero-based, and page 0
                // is the first TAMAÑO_PAG rows.
                var aux = db.V_AlbCompraPrevio.Where(sql).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                // Estado is not set on this envelope. Errors surface as exceptions instead.
                obj.Serializa(aux.ToList());
                return obj;
            }
            catch (Exception e)
            {
                throw e;
            } 
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_AlbCompraPrevio obj = aux.DeSerializa<V_AlbCompraPrevio>();
            // Only the Id of the deserialized entity is checked.
            return Existe(obj.Id);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retCliente = new ObjGlobal();
            try
            {
                V_AlbCompraPrevio aux = obj.DeSerializa<V_AlbCompraPrevio>();

                V_AlbCompraPrevio allProductos = db.V_AlbCompraPrevio.FirstOrDefault(e => e.Id == aux.Id);


                // With no match, control falls through to return the envelope empty, without
                // setting Estado.
                if (allProductos != null)
                {

                    retCliente.Estado = true;
                    retCliente.Serializa(allProductos);

                    return retCliente;
                }
            }
            catch (Exception ex)
            {
                retCliente.Estado = false;
                retCliente.Mensaje = ex.Message;
                // The inner exception's message, if any, follows the outer one after a carriage
                // return.
                retCliente.Mensaje += !(ex.InnerException == null || ex.InnerException.Message == null) ? "\r" + ex.InnerException.Message : String.Empty;
                retCliente.AddException(ex);
                return retCliente;
            }
            return retCliente;
        }
    }
}
