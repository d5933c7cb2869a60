/*
 * Serves Estado records, keyed by a string Codigo, through ObjGlobal envelopes: a lookup, an
 * existence check, a paged search over Codigo and Descripcion, and an update. GetWPages and
 * GetWPag build one Entity SQL filter the same way, so the page count and the pages served agree.
 * All database work outside GetById goes through the lazily created db context.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class EstadoRepository : Repository<Estado>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Replaced in the constructor by the settings passed in; db reads its connection string
        /// from them.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public EstadoRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// The ?? keeps the first Entities instance, so later reads return the same context until
        /// the setter assigns another.
        /// </summary>
        public Entities db
        {
            get
            {
                return _db = _db ?? new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        /// <summary>
        /// Each read creates and stores a new DataManager instead of returning the stored field.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        #region "Funciones"
        /// <summary>
        /// Uses the inherited ObjectSet; SingleOrDefault yields null for no match and throws for
        /// duplicates.
        /// </summary>
        public Estado GetById(string Codigo) { return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo); }
        public bool Existe(string Codigo) { return db.Estados.SingleOrDefault(e => e.Codigo == Codigo) != null; }
        #endregion

        #region "Funciones Globales"
        /// <summary>
        /// Page count for the search; when both arguments are blank, the filter 1=1 counts every
        /// Estado.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string consultaSql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Escapes quotes for the Entity SQL literal, turning it's into it''s.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // The extra condition is ANDed with the whole text search, whose OR terms
                        // stay grouped in their own parentheses.
                        consultaSql += "(it." + sqlAnd + " AND (";
                    }
                    // '%text%' matches the text anywhere in the column, so ab finds xaby.
                    consultaSql += "  it.Codigo LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        consultaSql += "1=1";
                    }
                }
                int nRegistros = db.Estados.Where(consultaSql).Count();
                // With a page size of 10 and 31 matches, 31 % 10 = 1, so 31 / 10 + 1 = 4 pages;
                // exact multiples need no extra page.
                return nRegistros % VariablesGlobales.TAMAÑO_PAG == 0 ? nRegistros / VariablesGlobales.TAMAÑO_PAG : (nRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns the zero-based page nPag of the same filtered rows, sorted by Codigo so Skip can
        /// be applied; failures are rethrown.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string consultaSql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "(it." + sqlAnd + " AND (";
                    }
                    consultaSql += "  it.Codigo LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        consultaSql += "1=1";
                    }
                }
                var resultado = db.Estados
                    .Where(consultaSql)
                    .OrderBy("it.Codigo")
                   .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                   .Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objG = new Globales.ObjGlobal();
                // The query runs at ToList: nPag 0 returns the first TAMAÑO_PAG rows, and a page
                // past the last match returns an empty list.
                objG.Serializa(resultado.ToList());
                return objG;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Estado obj = aux.DeSerializa<Estado>();
            return Existe(obj.Codigo);
        }
        /// <summary>
        /// Returns the found row with Estado true, the untouched new envelope when Codigo is
        /// unknown, or Estado false with the messages and exception when anything throws.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            Estado obj_aux;

            try
            {
                // The local named Estado hides the type inside this block, so Estado.Codigo below
                // reads the deserialized object's key, while objG.Estado is the envelope's flag.
                var Estado = obj.DeSerializa<Estado>();
                obj_aux = db.Estados.FirstOrDefault(e => e.Codigo == Estado.Codigo);
                if (obj_aux != null)
                {
                    objG.Estado = true;
                    objG.Serializa(obj_aux);
                    return objG;
                }
            }
            catch (Exception e)
            {
                objG.Estado = false;
                objG.Mensaje = e.Message;
                objG.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? ("\r" + e.InnerException.Message) : String.Empty;
                objG.AddException(e);
                return objG;
            }
            return objG;
        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Estado obj = aux.DeSerializa<Estado>();
            return Update(obj);
        }
        /// <summary>
        /// ApplyChanges pushes the entity's self-tracked changes into db before SaveChanges;
        /// success or failure, the entity is serialized back and Estado reports which happened.
        /// </summary>
        public Globales.ObjGlobal Update(Estado obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            try
            {
                db.Estados.ApplyChanges(obj);
                db.SaveChanges();
                objG.Estado = true;
                objG.Mensaje = "Actualizado correctamente";
                objG.Serializa(obj);
                return objG;
            }
            catch (Exception e)
            {
                objG.Estado = false;
                objG.Mensaje = e.Message;
                objG.Mensaje += e.InnerException != null ? ("\r" + e.InnerException.Message) : String.Empty;
                objG.AddException(e);
                objG.Serializa(obj);
                return objG;
            }
        }
        #endregion
    }
}
