/*
 * Reads and updates Series_safata rows keyed by the string Serie, wrapping most results in
 * ObjGlobal envelopes. Existence checks, key lookups, paging and updates run on a lazily built
 * Entities context from the connection string in variablesConexion, whereas GetById uses the
 * ObjectSet inherited from the base repository over the constructor's context. GetWPages and
 * GetWPag build the same free-text filter over Serie, Descripcion and Ultimo_numero, optionally
 * wrapped in an extra condition, so page counts and page contents agree when called with the same
 * arguments. The ObjGlobal overloads deserialize the entity and reuse Existe or the typed Update.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using Mapster;
using Newtonsoft.Json;
using Globales;

namespace CalreNix
{
    public class Series_safataRepository : Repository<Series_safata>
    {
        /// <summary>
        /// Backing field for dataManager; any read of that property overwrites it.
        /// </summary>
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Replaced in the constructor by aux; its CadenaConexio is what db is opened with.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public Series_safataRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Made on first use and shared by every db-based method afterwards, unless another
            // context is assigned.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// A new DataManager is created from variablesConexion on each read, so a value set through
        /// the setter does not survive the next get.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

        public Series_safata GetById(string Serie)
        {
            // Uses the inherited ObjectSet, not db; returns null if no row has this Serie and
            // throws if several do.
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie);
        }

        public bool Existe(string Serie)
        {
            // SingleOrDefault throws on duplicate keys, so this is true only for exactly one
            // matching row.
            return db.Series_safata.SingleOrDefault(e => e.Serie == Serie) != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereLabel = ""; // Añadido en los and (&&) paginacion
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Example: sqlWhere "12" with sqlAnd "Activo = true" yields "(it.Activo = true AND
                // (  it.Serie LIKE @filtro  ||  it.Descripcion LIKE @filtro  ||  CAST(
                // it.Ultimo_numero AS System.String) LIKE @filtro))". Without sqlWhere only
                // "(it.Activo = true)" remains, and with neither, "1=1" selects all rows.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { // Añadido en los and (&&) de la paginacion
                        sqlWhereLabel += "(it." + sqlAnd + " AND (";
                    }
                    sqlWhereLabel += "  it.Serie LIKE @filtro";
                    sqlWhereLabel += "  ||  it.Descripcion LIKE @filtro";
                    // Casting Ultimo_numero to a string lets the same text filter hit it: "12"
                    // matches a value of 3120.
                    sqlWhereLabel += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    // A single parameter feeds all three LIKE tests, with % on both sides for a
                    // contains match.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { // Añadido en los and (&&) de la paginacion
                        sqlWhereLabel += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { // Añadido en los and (&&) de la paginacion
                        sqlWhereLabel += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlWhereLabel = "1=1";
                    }
                }
                int nContador = db.Series_safata.Where(sqlWhereLabel, parametros.ToArray()).Count();
                // Rounds up to whole pages: with a page size of 10, 40 rows give 4 pages, 41 give
                // 5, and 0 rows give 0.
                if (nContador % VariablesGlobales.TAMAÑO_PAG == 0)
                    return nContador / VariablesGlobales.TAMAÑO_PAG;

                return (nContador / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlWhereLabel = ""; // Añadido en los and (&&) paginacion
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { // Añadido en los and (&&) de la paginacion
                        sqlWhereLabel += "(it." + sqlAnd + " AND (";
                    }
                    sqlWhereLabel += "  it.Serie LIKE @filtro";
                    sqlWhereLabel += "  ||  it.Descripcion LIKE @filtro";
                    sqlWhereLabel += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { // Añadido en los and (&&) de la paginacion
                        sqlWhereLabel += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { // Añadido en los and (&&) de la paginacion
                        sqlWhereLabel += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sqlWhereLabel = "1=1";
                    }
                }
                // OrderBy on Serie makes Skip and Take deterministic; nPag counts from 0, so with
                // a page size of 10, nPag 3 skips 30 rows.
                IQueryable<Series_safata> q = db.Series_safata.Where(sqlWhereLabel, parametros.ToArray()).OrderBy("it.Serie").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                
                ObjGlobal objResul = new ObjGlobal();
                // Materializing with ToList runs the query inside the try; only the payload is
                // set, Estado is not.
                objResul.Serializa(q.ToList());
                return objResul;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // conversion
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Series_safata item = aux.DeSerializa<Series_safata>();
            return Existe(item.Serie);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objResul = new ObjGlobal();
            try
            {
                Series_safata obj1 = obj.DeSerializa<Series_safata>();
                // FirstOrDefault picks the first match even when Serie is duplicated, unlike
                // Existe.
                Series_safata Series_safata = db.Series_safata.FirstOrDefault(e => e.Serie == obj1.Serie);
                if (Series_safata != null)
                {
                    objResul.Estado = true;
                    objResul.Serializa<Series_safata>(Series_safata);
                    return objResul;
                }
            }
            catch (Exception ex)
            {
                objResul.Estado = false;
                objResul.Mensaje = ex.Message;
                // Both the outer and any inner exception message end up in Mensaje, split by a
                // carriage return.
                objResul.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objResul.AddException(ex);
                return objResul;
            }
            // No row found: the envelope is returned empty, with Estado left as the ObjGlobal
            // constructor set it.
            return objResul;
        }
        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Series_safata obj = aux.DeSerializa<Series_safata>();
            return Update(obj);
        }
        public ObjGlobal Update(Series_safata obj)
        {
            ObjGlobal objResul = new ObjGlobal();
            try
            {
                // Changes from obj must be applied to the set before SaveChanges, or obj's changes
                // would not be in what SaveChanges writes.
                db.Series_safata.ApplyChanges(obj);
                db.SaveChanges();
                objResul.Estado = true; objResul.Mensaje = "Actualizado correctamente";
                objResul.Serializa(obj);
                return objResul;
            }
            catch (Exception errores)
            {
                objResul.Estado = false;
                objResul.Mensaje = errores.Message;
                objResul.Mensaje += errores.InnerException != null ? "\r" + errores.InnerException.Message : string.Empty;
                objResul.AddException(errores);
                // Even on failure the caller gets its own entity back along with the message and
                // exception.
                objResul.Serializa(obj);
                return objResul;
            }
        }
    }
}
