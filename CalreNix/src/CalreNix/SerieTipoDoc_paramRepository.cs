/*
 * Reads and updates SerieTipoDoc_param rows keyed by the string SerieTipoDoc, returning most
 * results inside ObjGlobal envelopes. Key lookups, paging and updates run on a lazily built
 * Entities context made from the connection string in variablesConexion, while GetById alone reads
 * through the ObjectSet inherited from the base repository over the constructor's context.
 * GetWPages and GetWPag build the same Entity SQL filter from sqlWhere and sqlAnd, so a page count
 * obtained with one pair matches the zero-based pages fetched with that same pair. The ObjGlobal
 * overloads deserialize the entity first and then reuse Existe or the typed Update.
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
    public class SerieTipoDoc_paramRepository : Repository<SerieTipoDoc_param>
    {
        /// <summary>
        /// Backing field for dataManager, replaced on every read of that property.
        /// </summary>
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// The default instance is replaced in the constructor by aux, whose CadenaConexio later
        /// opens db.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public SerieTipoDoc_paramRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            // Built on first read and reused afterwards, so every method using db shares one
            // context until a new one is assigned through the setter.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a fresh DataManager from variablesConexion and stores it, so a value
        /// given through the setter is replaced at the next read.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }

        public SerieTipoDoc_param GetById(string SerieTipoDoc)
        {
            // Queries the inherited ObjectSet, not db, so it reads through the context passed to
            // the constructor; returns null when no row matches and throws if several rows share
            // the key.
            return ObjectSet.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc);
        }

        public bool Existe(string SerieTipoDoc)
        {
            // True only when exactly one row has this key; a duplicated key makes SingleOrDefault
            // throw rather than return false.
            return db.SerieTipoDoc_param.SingleOrDefault(e => e.SerieTipoDoc == SerieTipoDoc) != null;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlWhereLabel = ""; // Añadido en los and (&&) paginacion
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Filter cases: with sqlWhere "AB" and sqlAnd "Activo = true" the predicate is
                // "(it.Activo = true AND (  it.SerieTipoDoc LIKE @filtro))"; with only sqlAnd it
                // is "(it.Activo = true)"; with both blank, "1=1" matches every row. sqlAnd is
                // placed right after "it.", so it must begin with a property of the entity.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { // Añadido en los and (&&) de la paginacion
                        sqlWhereLabel += "(it." + sqlAnd + " AND (";
                    }
                    sqlWhereLabel += "  it.SerieTipoDoc LIKE @filtro";
                    // The % on both sides makes this a substring match anywhere in SerieTipoDoc,
                    // and the text travels as a parameter, not inside the predicate.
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
                int nContador = db.SerieTipoDoc_param.Where(sqlWhereLabel, parametros.ToArray()).Count();
                // Rounds the page count up: with a page size of 10, 20 rows give 2 pages, 25 rows
                // give 3, and 0 rows give 0.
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
                    sqlWhereLabel += "  it.SerieTipoDoc LIKE @filtro";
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
                // Sorting by SerieTipoDoc before Skip and Take keeps pages stable; nPag is
                // zero-based, so with a page size of 10, nPag 2 skips 20 rows and returns rows 21
                // to 30.
                IQueryable<SerieTipoDoc_param> q = db.SerieTipoDoc_param.Where(sqlWhereLabel, parametros.ToArray()).OrderBy("it.SerieTipoDoc").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                
                ObjGlobal objResul = new ObjGlobal();
                // ToList runs the query here; this path leaves Estado unset and only fills the
                // payload with the list.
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
            SerieTipoDoc_param item = aux.DeSerializa<SerieTipoDoc_param>();
            return Existe(item.SerieTipoDoc);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objResul = new ObjGlobal();
            try
            {
                SerieTipoDoc_param obj1 = obj.DeSerializa<SerieTipoDoc_param>();
                // FirstOrDefault, unlike Existe, returns the first match even if the key is
                // duplicated.
                SerieTipoDoc_param SerieTipoDoc_param = db.SerieTipoDoc_param.FirstOrDefault(e => e.SerieTipoDoc == obj1.SerieTipoDoc);
                if (SerieTipoDoc_param != null)
                {
                    objResul.Estado = true;
                    objResul.Serializa<SerieTipoDoc_param>(SerieTipoDoc_param);
                    return objResul;
                }
            }
            catch (Exception ex)
            {
                objResul.Estado = false;
                objResul.Mensaje = ex.Message;
                // The inner exception's message, if any, is appended after a carriage return so
                // both causes reach the caller.
                objResul.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objResul.AddException(ex);
                return objResul;
            }
            // Reached when no row matches: the envelope carries no entity and Estado is not set
            // here.
            return objResul;
        }
        
        public override ObjGlobal Update(ObjGlobal aux)
        {
            SerieTipoDoc_param obj = aux.DeSerializa<SerieTipoDoc_param>();
            return Update(obj);
        }
        public ObjGlobal Update(SerieTipoDoc_param obj)
        {
            ObjGlobal objResul = new ObjGlobal();
            try
            {
                // ApplyChanges must come before SaveChanges, otherwise the changes carried by obj
                // are not part of what gets saved.
                db.SerieTipoDoc_param.ApplyChanges(obj);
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
                // The submitted entity is serialized back even on failure, so the caller receives
                // it together with the error.
                objResul.Serializa(obj);
                return objResul;
            }
        }
    }
}
