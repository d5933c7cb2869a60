/*
 * Serves Dtos_articulo_persona records, keyed by a Guid Id, to callers exchanging ObjGlobal
 * envelopes. One Entity SQL filter, built from free search text and an optional extra condition,
 * drives both the page count in GetWPages and the page fetch in GetWPag, ordered by Id. Lookups,
 * existence checks and updates unwrap the envelope, use the lazily created db context and wrap the
 * entity or the error back.
 */
using System;
using System.Data.Objects;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class Dtos_articulo_personaRepository : Repository<Dtos_articulo_persona>
    {
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The constructor replaces this default with the settings passed in, whose connection
        /// string db uses.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Dtos_articulo_personaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Built once on first read from variablesConexion and reused, so every call here shares
        /// its change tracking.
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
        /// Returns a fresh DataManager on every read, overwriting _dataManager and any value set
        /// before.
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
        /// Goes through the inherited ObjectSet, unlike Existe, which queries db; returns null for
        /// an unknown Id.
        /// </summary>
        public Dtos_articulo_persona GetById(Guid Id) { return ObjectSet.SingleOrDefault(e => e.Id == Id); }
        public bool Existe(Guid Id) { return db.Dtos_articulo_persona.SingleOrDefault(e => e.Id == Id) != null; }
        #endregion

        #region "Funciones Globales"
        /// <summary>
        /// Returns the page count for the search; blank sqlWhere with blank sqlAnd gives 1=1 and
        /// counts the whole table.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string consultaSql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Each quote is doubled so that a quote in the text stays part of the literal:
                    // a'b becomes a''b.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With a condition the filter reads (it.condition AND ( search terms )),
                        // and the closing pair is added after the terms.
                        consultaSql += "(it." + sqlAnd + " AND (";
                    }
                    // The Guid key is cast to text so that a partial Id typed into the search
                    // still matches by LIKE.
                    consultaSql += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    // || between terms is the Entity SQL OR, so a row matches when any one column
                    // contains the text.
                    consultaSql += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion_dto1 LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion_dto2 LIKE '%" + sqlWhere + "%'";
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
                int nRegistros = db.Dtos_articulo_persona.Where(consultaSql).Count();
                // Ceiling division: 7 matches at a page size of 5 give 7 / 5 + 1 = 2 pages, 10
                // matches give 2, and 0 give 0.
                return nRegistros % VariablesGlobales.TAMAÑO_PAG == 0 ? nRegistros / VariablesGlobales.TAMAÑO_PAG : (nRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Fetches the zero-based page nPag of the filtered rows, ordered by Id because LINQ to
        /// Entities only applies Skip to sorted input; any failure is rethrown.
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
                    consultaSql += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion_dto1 LIKE '%" + sqlWhere + "%'";
                    consultaSql += "  ||  it.Descripcion_dto2 LIKE '%" + sqlWhere + "%'";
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
                var resultado = db.Dtos_articulo_persona
                    .Where(consultaSql)
                    .OrderBy("it.Id")
                   .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                   .Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objG = new Globales.ObjGlobal();
                // ToList executes the query; at a page size of 5, nPag 3 skips 15 rows and returns
                // at most 5.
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
            Dtos_articulo_persona obj = aux.DeSerializa<Dtos_articulo_persona>();
            return Existe(obj.Id);
        }
        /// <summary>
        /// A found row comes back with Estado true. An unknown Id returns the new envelope
        /// untouched, and any failure sets Estado false with the messages and the exception.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            Dtos_articulo_persona obj_aux;

            try
            {
                var Dtos_articulo_persona = obj.DeSerializa<Dtos_articulo_persona>();
                obj_aux = db.Dtos_articulo_persona.FirstOrDefault(e => e.Id == Dtos_articulo_persona.Id);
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
                // The inner message follows a carriage return, so the wrapped cause reaches the
                // caller as well.
                objG.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? ("\r" + e.InnerException.Message) : String.Empty;
                objG.AddException(e);
                return objG;
            }
            return objG;
        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Dtos_articulo_persona obj = aux.DeSerializa<Dtos_articulo_persona>();
            return Update(obj);
        }
        /// <summary>
        /// ApplyChanges applies the entity's self-tracked state to db, and SaveChanges persists it;
        /// on failure the entity is still serialized back with Estado false and the messages.
        /// </summary>
        public Globales.ObjGlobal Update(Dtos_articulo_persona obj)
        {
            Globales.ObjGlobal objG = new Globales.ObjGlobal();
            try
            {
                db.Dtos_articulo_persona.ApplyChanges(obj);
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
