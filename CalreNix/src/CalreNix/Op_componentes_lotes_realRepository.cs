/*
 * Looks up, counts and pages Op_componentes_lotes_real rows and returns them to callers inside
 * ObjGlobal envelopes. GetWPages and GetWPag build the same Entity SQL predicate from a free-text
 * filter and an extra condition, so a caller can ask for the page count and then fetch pages by
 * zero-based index with matching results. Queries run on db, a context created lazily from
 * variablesConexion, while GetById uses the base repository's ObjectSet. The paging methods let
 * exceptions propagate, while GetByIdGlobal catches them and reports them in the envelope.
 */
using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    public class Op_componentes_lotes_realRepository : Repository<Op_componentes_lotes_real>
    {

        /// <summary>
        /// Holds the connection settings; the constructor overwrites this default with the instance
        /// it receives.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Op_componentes_lotes_realRepository(System.Data.Objects.ObjectContext context,VariablesServicio aux): base(context) 
        {
            variablesConexion = aux;
        }
        public DataManager _dataManager;
        private Entities _db;
        public Entities db
        {
            // Built on first read from CadenaConexio and kept for the life of the repository.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
                // Builds a new DataManager on every read, overwriting _dataManager.
                get { return _dataManager = new DataManager(variablesConexion); }
                set { _dataManager = value; }
        }
        public Op_componentes_lotes_real GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // True when exactly one row has this Id; SingleOrDefault throws if several do.
            return db.Op_componentes_lotes_real.SingleOrDefault(e => e.Id == Id) == null ? false : true;
        }

        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            // The filter is wrapped in % so LIKE matches it anywhere in a field; when sqlWhere is
            // blank no parameter is bound, and the predicate built below never mentions @filtro.
            System.Data.Objects.ObjectParameter[] parametros = String.IsNullOrWhiteSpace(sqlWhere)
                ? new System.Data.Objects.ObjectParameter[0]
                : new[] { new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%") };
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with it., so it must start with a property of the
                        // entity; for sqlAnd "Fk_op = 3" and sqlWhere "A1" the result is
                        // "(it.Fk_op = 3 AND ( ...LIKE @filtro || ... ))" with @filtro bound to
                        // "%A1%".
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // Columns that are not text are cast to System.String so LIKE can match their
                    // text, and || joins the tests as OR in Entity SQL.
                    sql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_op_componentes AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_articulo_componente LIKE @filtro";
                    sql += "  ||  it.Fk_almacen LIKE @filtro";
                    sql += "  ||  it.Lote LIKE @filtro";
                    sql += "  ||  CAST( it.Orden AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_op AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
                    sql += "  ||  it.Lote_etiqueta LIKE @filtro";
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
                    // With neither filter given, 1=1 keeps every row.
                    sql = "1=1";
                }
                int nRecords = db.Op_componentes_lotes_real.Where(sql, parametros).Count();
                // Rounds up to whole pages: with a page size of 20, 45 rows give 45 / 20 + 1 = 3
                // pages, 40 rows give exactly 2, and no rows give 0.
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
            // Builds the same predicate as GetWPages so page counts and page contents agree.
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
                    sql += "  ||  CAST( it.Fk_op_componentes AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_articulo_componente LIKE @filtro";
                    sql += "  ||  it.Fk_almacen LIKE @filtro";
                    sql += "  ||  it.Lote LIKE @filtro";
                    sql += "  ||  CAST( it.Orden AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_op AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Fk_do AS System.String) LIKE @filtro";
                    sql += "  ||  it.Lote_etiqueta LIKE @filtro";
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
                // nPag is zero-based: page 0 skips nothing and page 2 skips twice the page size;
                // ordering by Id gives each row a fixed place so consecutive pages line up.
                var objs = db.Op_componentes_lotes_real.Where(sql, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var ohJson = new ObjGlobal();
                // Only the list is serialized; Estado and Mensaje are not set here.
                ohJson.Serializa<System.Collections.Generic.List<Op_componentes_lotes_real>>(objs.ToList());
                return ohJson;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used.
            Op_componentes_lotes_real Op_componentes_lotes_real = aux.DeSerializa<Op_componentes_lotes_real>();
            return Existe(Op_componentes_lotes_real.Id);
        }

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            var ohJson = new ObjGlobal();
            try
            {
                Op_componentes_lotes_real Op_componentes_lotes_real = obj.DeSerializa<Op_componentes_lotes_real>();
                var aux = db.Op_componentes_lotes_real.FirstOrDefault(e => e.Id == Op_componentes_lotes_real.Id);
                // When no row matches, the envelope comes back empty with Estado not set.
                if (aux != null)
                {
                    ohJson.Estado = true;
                    ohJson.Serializa<Op_componentes_lotes_real>(aux);
                    return ohJson;
                }
            }
            catch (Exception ex)
            {
                ohJson.Estado = false;
                ohJson.Mensaje = ex.Message;
                // The inner exception's message, if any, is appended after a carriage return.
                ohJson.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                ohJson.AddException(ex);
                return ohJson;
            }
            return ohJson;
        }

    }
}
