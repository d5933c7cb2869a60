/*
 * Serves Expediente_estados records, keyed by a short Codigo, through ObjGlobal envelopes, and
 * proposes the next free Codigo. The paged search in GetWPages and GetWPag shares one Entity SQL
 * filter over Codigo and Descripcion. Lookups and updates deserialize the envelope, work through
 * the lazily created db context and serialize the result or the error back.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class Expediente_estadosRepository : Repository<Expediente_estados>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// Overwritten by the constructor; db builds its context from this object's connection
        /// string.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Expediente_estadosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Created once and then shared by every method here except GetById, which reads the
        /// inherited ObjectSet.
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
        /// Creates and stores a new DataManager on each read.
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
        /// Returns null when no row has this Codigo and throws if several do.
        /// </summary>
        public Expediente_estados GetById(short Codigo) { return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo); }
        public bool Existe(short Codigo) { return db.Expediente_estados.SingleOrDefault(e => e.Codigo == Codigo) != null; }
        #endregion

        #region "Funciones Globales"
        /// <summary>
        /// Returns how many pages match; both arguments blank means the filter 1=1 over all rows.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string consultaSql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Quotes are doubled so the search text stays within its '%...%' literal.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        consultaSql += "(it." + sqlAnd + " AND (";
                    }
                    // Codigo is a number, so it is cast to text for LIKE: searching 1 matches
                    // codes 1, 10 and 21.
                    consultaSql += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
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
                int nRegistros = db.Expediente_estados.Where(consultaSql).Count();
                // Rounds up: 12 matches at a page size of 10 give 12 / 10 + 1 = 2 pages.
                return nRegistros % VariablesGlobales.TAMAÑO_PAG == 0 ? nRegistros / VariablesGlobales.TAMAÑO_PAG : (nRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns page nPag, counted from zero, ordered by Codigo as Skip requires; exceptions
        /// propagate to the caller.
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
                    consultaSql += "  CAST( it.Codigo AS System.String) LIKE '%" + sqlWhere + "%'";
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
                var resultado = db.Expediente_estados
                    .Where(consultaSql)
                    .OrderBy("it.Codigo")
                   .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                   .Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objG = new Globales.ObjGlobal();
                // ToList executes the query; nPag 1 at a page size of 10 skips 10 rows and returns
                // up to 10.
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
            Expediente_estados obj = aux.DeSerializa<Expediente_estados>();
            return Existe(obj.Codigo);
        }
        /// <summary>
        /// Found: Estado true with the row. Not found: the new envelope unchanged. Error: Estado
        /// false, messages joined by a carriage return, exception attached.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            Expediente_estados obj_aux;

            try
            {
                var Expediente_estados = obj.DeSerializa<Expediente_estados>();
                obj_aux = db.Expediente_estados.FirstOrDefault(e => e.Codigo == Expediente_estados.Codigo);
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
            Expediente_estados obj = aux.DeSerializa<Expediente_estados>();
            return Update(obj);
        }
        /// <summary>
        /// ApplyChanges transfers the entity's self-tracked changes to db and SaveChanges persists
        /// them; the entity is serialized back whether or not saving succeeded.
        /// </summary>
        public Globales.ObjGlobal Update(Expediente_estados obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            try
            {
                db.Expediente_estados.ApplyChanges(obj);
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
        /// <summary>
        /// Proposes the Codigo after the highest stored one; gaps below it are not filled.
        /// </summary>
        public override object GetNumeroLibre()
        {
            // FirstOrDefault over an empty table yields 0, the default for short.
            short id = (db.Expediente_estados
                      .OrderByDescending(x => x.Codigo))
                      .Select(z => z.Codigo)
                      .FirstOrDefault();

            // Codes 1, 2 and 5 give 6; an empty table, or a highest code of 0, gives 1. At
            // short.MaxValue, 32767, the cast wraps to -32768 unless overflow checking is on.
            return ((id == 0) ? (short)1 : (short)(id + 1));
        }
        #endregion
    }
}
