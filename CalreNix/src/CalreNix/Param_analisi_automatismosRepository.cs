/*
 * Looks up, counts, pages and updates Param_analisi_automatismos rows, exchanging entities and
 * lists with callers as ObjGlobal envelopes. GetWPages and GetWPag share one Entity SQL predicate
 * built from a free-text filter and an optional extra condition, so the page count from one
 * matches the pages served by the other. Work goes through db, a context created lazily from
 * variablesConexion, except GetById, which uses the base repository's ObjectSet. Paging errors
 * propagate to the caller; the lookup and update methods catch them and return Estado, Mensaje and
 * the exception in the envelope.
 */
using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public class Param_analisi_automatismosRepository : Repository<Param_analisi_automatismos>
    {

        public VariablesServicio variablesConexion = new VariablesServicio();
        public Param_analisi_automatismosRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux): base(context) 
        {
            // Swaps in the caller's settings for the field's default instance.
            variablesConexion = aux;
        }
        public DataManager _dataManager;
        private Entities _db;
        public Entities db
        {
            // Created once, on first read, from CadenaConexio.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
                // A new DataManager is made on each read and stored in _dataManager.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
        }
        public Param_analisi_automatismos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // SingleOrDefault gives null for no match and throws for duplicates.
            return db.Param_analisi_automatismos.SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }

        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            // % is added on both sides so the filter matches anywhere in a field; no parameter is
            // bound for a blank filter, matching a predicate without @filtro.
            System.Data.Objects.ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere)
                ? new System.Data.Objects.ObjectParameter[0]
                : new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens the combined form; with sqlAnd "Fk_seccion = 2" and filter "x" the
                        // whole predicate reads "(it.Fk_seccion = 2 AND ( ...LIKE @filtro || ...
                        // ))", closed below.
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // Columns that are not text are cast to System.String before LIKE, while text
                    // columns are matched directly; || means OR in Entity SQL.
                    sql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_articulo LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_param_buscar AS System.String) LIKE @filtro";
                    sql += "  ||  it.Valor_texto_opcion LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_param_actualizar AS System.String) LIKE @filtro";
                    sql += "  ||  it.Valor_actualizar LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    // 1=1 selects every row when neither filter is given.
                    sql = "1=1";
                }
                int nRecords = db.Param_analisi_automatismos.Where(sql, parametros).Count();
                // Ceiling division: at a page size of 20, 60 rows give 3 pages, 61 rows give 3 + 1
                // = 4, and 0 rows give 0.
                return (nRecords % VariablesGlobales.TAMAÑO_PAG == 0 ? nRecords / VariablesGlobales.TAMAÑO_PAG : (nRecords / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            String sql = "";
            // Builds exactly the predicate GetWPages builds, so counts and pages line up.
            System.Data.Objects.ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere)
                ? new System.Data.Objects.ObjectParameter[0]
                : new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_articulo LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_param_buscar AS System.String) LIKE @filtro";
                    sql += "  ||  it.Valor_texto_opcion LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_param_actualizar AS System.String) LIKE @filtro";
                    sql += "  ||  it.Valor_actualizar LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }
                // Sorting by Id fixes the row order across calls; nPag is zero-based, so page 1
                // skips one full page.
                var objs = db.Param_analisi_automatismos.Where(sql, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var ohJson = new ObjGlobal();
                // Only the list goes into the envelope; Estado and Mensaje stay unset.
                ohJson.Serializa<System.Collections.Generic.List<Param_analisi_automatismos>>(objs.ToList());
                return ohJson;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Param_analisi_automatismos Param_analisi_automatismos = aux.DeSerializa<Param_analisi_automatismos>();
            return Existe(Param_analisi_automatismos.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ohJson = new ObjGlobal();
            try
            {
                Param_analisi_automatismos Param_analisi_automatismos = obj.DeSerializa<Param_analisi_automatismos>();
                var aux = db.Param_analisi_automatismos.FirstOrDefault(e => e.Id == Param_analisi_automatismos.Id);
                // No match leaves the envelope empty, Estado not set.
                if (aux != null)
                {
                    ohJson.Estado = true;
                    ohJson.Serializa<Param_analisi_automatismos>(aux);
                    return ohJson;
                }
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                // Inner exception text, if any, follows a carriage return.
                ohJson.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ohJson.AddException(ex);
                return ohJson;
            }
            return ohJson;
        }
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Param_analisi_automatismos Param_analisi_automatismos = aux.DeSerializa<Param_analisi_automatismos>();
            return Update(Param_analisi_automatismos);
        }
        public ObjGlobal Update(Param_analisi_automatismos obj)
        {
            ObjGlobal ohJson = new ObjGlobal();
            try
            {
                // ApplyChanges folds the tracking state carried by obj into db, then SaveChanges
                // persists it.
                db.Param_analisi_automatismos.ApplyChanges(obj);
                db.SaveChanges();
                ohJson.Estado = true;
                ohJson.Mensaje = "Actualizado correctamente";
                ohJson.Serializa<Param_analisi_automatismos>(obj);
                return ohJson;
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                // Adds the message text and any inner exception message; obj is still serialized
                // so the caller receives what it sent.
                ohJson.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                ohJson.AddException(ex);
                ohJson.Serializa<Param_analisi_automatismos>(obj);
                return ohJson;
            }
        }
    }
}
