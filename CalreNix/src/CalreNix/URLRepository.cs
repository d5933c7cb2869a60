/*
 * Serves URL rows, keyed by a Guid Id, through ObjGlobal envelopes. GetW returns every row that
 * matches a free-text search plus an optional extra condition. GetWPages and GetWPag split the
 * same kind of search into pages ordered by Id. The search compares the text against Id (cast to a
 * string), Descripcion and URL1. All queries except GetById go through the lazily built db context
 * from variablesConexion, while GetById uses the base repository's ObjectSet. GetW, GetByIdGlobal
 * and Update report failures in the envelope, while the paging methods rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Objects;
using Globales;
namespace CalreNix
{
    public class URLRepository : Repository<URL>
    {
        public DataManager _dataManager;

        public DataManager dataManager
        { 
            get
            {
                // Each read builds and stores a new DataManager from variablesConexion, so an
                // assigned value lasts only until the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        private Entities _db;

        public  VariablesServicio variablesConexion = new VariablesServicio();

        public URLRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }


        public Entities db
        {
            get
            {
                // Built once, on first access, from variablesConexion.CadenaConexio. It is a
                // different context from the one given to the base constructor.
                if (this._db == null)
                    this._db = new Entities(this.variablesConexion.CadenaConexio);
                return this._db;
            }
            set
            {
                this._db = value;
            }
        }

        public URL GetById(Guid Id)
        {
            // Uses the base repository's ObjectSet. SingleOrDefault yields null for an unknown Id
            // and throws if the Id matches several rows.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // Returns true only when exactly one row in db has this Id.
            return db.URLs.SingleOrDefault(e => e.Id == Id) !=null;  
        }


        public override ObjGlobal GetW(String sqlWhere, String sqlAnd)
        {
            ObjGlobal retCliente = new ObjGlobal();
            List<URL> paginListModel = new List<URL>();
            String sql = "";
            // Doubling single quotes keeps the text inside the quoted LIKE patterns: a'b becomes
            // a''b.
            String filtro = sqlWhere != null ? sqlWhere.Replace("'", "''") : sqlWhere;

            try
            {

                // Only an exact empty string skips the search. Whitespace-only text is searched
                // for as written. A null search also lands here, where it concatenates as empty
                // text, so each pattern becomes '%%'.
                if (sqlWhere != "")
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Here the combined condition is it.<sqlAnd> AND (search), without the
                        // outer parentheses that the paging methods add.
                        sql = sql + "it." + sqlAnd + " AND (";
                    }

                    // Id is a Guid, so it is cast to System.String before LIKE can match part of
                    // its text.
                    sql = sql + "  CAST( it.Id AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Descripcion LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.URL1 LIKE '%" + filtro + "%'" ;
             
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + ")";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "it." + sqlAnd;
                    }
                    else
                    {
                        sql = "1=1";

                    }
                }

                // Where on the ObjectQuery takes the string as Entity SQL, with it as the alias
                // for each URL.
                ObjectQuery<URL> listado = db.URLs.Where(sql);

                paginListModel = listado.ToList();

                retCliente.Estado = true;
                // The whole matching list goes into one envelope, with no ordering or paging.
                retCliente.Serializa(paginListModel);

                return retCliente;
            }
            catch (Exception e)
            {                
                retCliente.Estado = false;
                retCliente.Mensaje = e.Message;
                retCliente.Mensaje += !(e.InnerException == null || e.InnerException.Message == null) ? "\r" + e.InnerException.Message : String.Empty;
                // The list is serialized even on failure. It is still the empty list created at
                // the start, because the exception came before ToList could assign a result.
                retCliente.Serializa(paginListModel);
                retCliente.AddException(e);
                return retCliente;

            }
        }

        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            String filtro = sqlWhere != null ? sqlWhere.Replace("'", "''") : sqlWhere;

            try
            {

                // Unlike GetW, whitespace-only or null search text counts as no search here.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }

                    sql = sql + "  CAST( it.Id AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Descripcion LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.URL1 LIKE '%" + filtro + "%'" ;
             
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

                int nregs = db.URLs.Where(sql).Count();

                // Rounds the page count up. With a page size of 20, 41 rows give 2 remainder 1, so
                // 3 pages; 0 rows give 0 pages.
                return nregs % VariablesGlobales.TAMAÑO_PAG == 0 ? nregs / VariablesGlobales.TAMAÑO_PAG : nregs / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
            // Builds the same filter as GetWPages, so the count from that method matches the pages
            // served here.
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

                    sql = sql + "  CAST( it.Id AS System.String) LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Descripcion LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.URL1 LIKE '%" + filtro + "%'" ;
             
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

                // Ordering by Id gives Skip and Take a fixed order to page through. nPag starts at
                // 0, so nPag 2 skips the first two pages of rows.
                var aux = db.URLs.Where(sql).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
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
            URL obj = aux.DeSerializa<URL>();
            // Only the Id of the deserialized URL is used.
            return Existe(obj.Id);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retCliente = new ObjGlobal();
            try
            {
                URL aux = obj.DeSerializa<URL>();

                URL allProductos = db.URLs.FirstOrDefault(e => e.Id == aux.Id);


                // When no row matches, the method returns the new envelope without a payload and
                // without setting Estado.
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
                retCliente.Mensaje += !(ex.InnerException == null || ex.InnerException.Message == null) ? "\r" + ex.InnerException.Message : String.Empty;
                retCliente.AddException(ex);
                return retCliente;
            }
            return retCliente;
        }

        /// <summary>
        /// Deserializes the envelope and delegates to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            URL obj = aux.DeSerializa<URL>();
            return Update(obj);
        }

        public ObjGlobal Update(URL obj)
        {

            ObjGlobal retCliente = new ObjGlobal();
            try
            {

                // ApplyChanges loads obj's tracked changes into the db context, and SaveChanges
                // then writes them in one call.
                this.db.URLs.ApplyChanges(obj);

                this.db.SaveChanges();

                retCliente.Estado = true;
                retCliente.Mensaje = "Actualizado correctamente";
                retCliente.Serializa(obj);

                return retCliente;
            }
            catch (Exception e)
            {
                // On failure the envelope still carries obj, with Estado false and the exception
                // attached.
                retCliente.Estado = false;
                retCliente.Mensaje = e.Message;
                retCliente.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;
                retCliente.AddException(e);
                retCliente.Serializa(obj);
                return retCliente;
            }
        }

                    }
}
