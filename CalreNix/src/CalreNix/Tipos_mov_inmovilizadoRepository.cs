/*
 * Serves Tipos_mov_inmovilizado rows, keyed by the string Codigo, to callers that exchange data as
 * ObjGlobal envelopes. Reads and writes go through the db context, which is built lazily from
 * variablesConexion, while GetById uses the ObjectSet inherited from the base repository.
 * GetWPages and GetWPag build the same Entity SQL filter from a free-text search and an extra
 * condition, so the page count and the page contents agree when both are called with the same
 * arguments. GetByIdGlobal and Update report failures inside the returned envelope, while the
 * paging methods rethrow them.
 */
using System;
using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Data.Objects;
using Globales;
namespace CalreNix
{
    public class Tipos_mov_inmovilizadoRepository : Repository<Tipos_mov_inmovilizado>
    {
        public DataManager _dataManager;

        /// <summary>
        /// Every read of this property builds a new DataManager from variablesConexion and stores
        /// it in _dataManager, so a value assigned through the setter is replaced on the next read.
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

        private Entities _db;

        /// <summary>
        /// Starts as a default instance, and the constructor replaces it with the caller's
        /// settings, whose connection string feeds db and dataManager.
        /// </summary>
        public  VariablesServicio variablesConexion = new VariablesServicio();

        public Tipos_mov_inmovilizadoRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }


        /// <summary>
        /// Created on first use from variablesConexion.CadenaConexio and kept for the repository's
        /// lifetime. This context is separate from the one passed to the base constructor.
        /// </summary>
        public Entities db
        {
            get
            {
                if (this._db == null)
                    this._db = new Entities(this.variablesConexion.CadenaConexio);
                return this._db;
            }
            set
            {
                this._db = value;
            }
        }

        public Tipos_mov_inmovilizado GetById(String Codigo)
        {
            // Queries the base repository's context, not db. SingleOrDefault returns null when no
            // row has this code and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        public Boolean Existe(String Codigo)
        {
            // Checks through db. More than one matching row makes SingleOrDefault throw instead of
            // returning true.
            return db.Tipos_mov_inmovilizado.SingleOrDefault(e => e.Codigo == Codigo) !=null;  
        }


        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            // Doubles single quotes so the search text stays inside the Entity SQL string literals
            // below: a'b becomes a''b. A null search stays null.
            String filtro = sqlWhere != null ? sqlWhere.Replace("'", "''") : sqlWhere;

            try
            {

                // Whitespace-only search text counts as no search. With both arguments set, the
                // result has the form (it.<sqlAnd> AND (  it.Codigo LIKE '%x%'  ||  ...)). Because
                // sqlAnd is prefixed with it., it must start with a property of the entity.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }

                    sql = sql + "  it.Codigo LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Descripcion LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Fk_tipo_mov_amortizacion LIKE '%" + filtro + "%'" ;
             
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
                        // 1=1 gives Where a condition that every row meets when there is nothing
                        // to filter on.
                        sql += "1=1";
                    }
                }

                int nregs = db.Tipos_mov_inmovilizado.Where(sql).Count();

                // Rounds up. With a page size of 20, 45 rows give 2 full pages plus a remainder of
                // 5, so 3 pages; 40 rows give exactly 2, and 0 rows give 0.
                return nregs % VariablesGlobales.TAMAÑO_PAG == 0 ? nregs / VariablesGlobales.TAMAÑO_PAG : nregs / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds the same filter as GetWPages, so page numbers counted there line up with the
        /// pages returned here.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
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
sql = sql + "  ||  it.Descripcion LIKE '%" + filtro + "%'" ;
sql = sql + "  ||  it.Fk_tipo_mov_amortizacion LIKE '%" + filtro + "%'" ;
             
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

                // Rows are ordered by Codigo before skipping so that pages come out in a fixed
                // order. nPag is zero-based, so page 0 holds the first TAMAÑO_PAG rows.
                var aux = db.Tipos_mov_inmovilizado.Where(sql).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                // Estado is not set on this envelope, and errors reach the caller as exceptions
                // instead.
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
            Tipos_mov_inmovilizado obj = aux.DeSerializa<Tipos_mov_inmovilizado>();
            // Only the Codigo of the deserialized entity is used for the existence check.
            return Existe(obj.Codigo);
        }


        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retCliente = new ObjGlobal();
            try
            {
                Tipos_mov_inmovilizado aux = obj.DeSerializa<Tipos_mov_inmovilizado>();

                Tipos_mov_inmovilizado allProductos = db.Tipos_mov_inmovilizado.FirstOrDefault(e => e.Codigo == aux.Codigo);


                // When no row matches, execution falls through to the final return, which hands
                // back the new envelope with no payload and without setting Estado.
                if (allProductos != null)
                {

                    retCliente.Estado = true;
                    retCliente.Serializa(allProductos);

                    return retCliente;
                }
            }
            catch (Exception ex)
            {
                // The inner exception's message, when there is one, is appended after a carriage
                // return.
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
            Tipos_mov_inmovilizado obj = aux.DeSerializa<Tipos_mov_inmovilizado>();
            return Update(obj);
        }

        public ObjGlobal Update(Tipos_mov_inmovilizado obj)
        {

            ObjGlobal retCliente = new ObjGlobal();
            try
            {

                // ApplyChanges must come before SaveChanges, because it moves obj's recorded
                // changes into the db context so that SaveChanges has something to write.
                this.db.Tipos_mov_inmovilizado.ApplyChanges(obj);

                this.db.SaveChanges();

                retCliente.Estado = true;
                retCliente.Mensaje = "Actualizado correctamente";
                retCliente.Serializa(obj);

                return retCliente;
            }
            catch (Exception e)
            {
                // On failure the caller still gets obj back serialized, with Estado false and the
                // exception attached.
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
