/*
 * Stores movement-type rows keyed by Codigo, each with a last-used number, and exposes them to
 * callers both directly and wrapped in Globales.ObjGlobal responses. Most reads and writes go
 * through db, an Entities context built lazily from the connection string in variablesConexion.
 * GetById, UpdateTiposMovimiento and NewTipoMovimiento use the inherited ObjectSet of the context
 * passed to the constructor instead, so the class works with two contexts. GetNumeroLibre proposes
 * last+1 and GuardaNumero stores a value as the new last number; nothing here ties those two calls
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data;
using Globales;

namespace CalreNix
{
    public class Tipos_movimientosRepository : Repository<Tipos_movimientos>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind the db property; null until the first read of db or an explicit
        /// assignment.
        /// </summary>
        Entities _db;

        /// <summary>
        /// Returns true both when the row was updated and when no row has this code, because a
        /// missing row is skipped silently; only an exception during the update or save gives
        /// false.
        /// </summary>
        public bool GuardaNumero(string tipomov, long Valor)
        {
            Tipos_movimientos compañiaObj = db.Tipos_movimientos.FirstOrDefault(x => x.Codigo == tipomov);
            try
            {
                if (compañiaObj != null)
                {
                    compañiaObj.Ultimo_numero = Valor;
                    db.Tipos_movimientos.ApplyChanges(compañiaObj);
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Example: Ultimo_numero 41 gives 42, and a null Ultimo_numero gives 1. A missing code and
        /// any exception both give 0, so 0 means "no number".
        /// </summary>
        public long GetNumeroLibre(string tipomov)
        {
            Tipos_movimientos compañiaObj = null;
            try
            {
                compañiaObj = db.Tipos_movimientos.FirstOrDefault(x => x.Codigo == tipomov);
                if (compañiaObj != null)
                    return compañiaObj.Ultimo_numero.HasValue ? compañiaObj.Ultimo_numero.Value + 1 : 1;
            }
            catch (Exception)
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Checks the base ObjectSet rather than db, so the new row counts as present only in that
        /// context until it is saved.
        /// </summary>
        public void UpdateTiposMovimiento()
        {
            if (!this.ObjectSet.Any(x => x.Codigo == "CIAP"))
            {
                NewTipoMovimiento("CIAP", "Cierre Apertura", true);
            }
        }

        public void NewTipoMovimiento(string codigo, string descripcion, bool bloqueado)
        {
            // The object is only added to the base context; it reaches the database when that
            // context is saved.
            var tipoMov = new Tipos_movimientos { Codigo = codigo, Descripcion = descripcion, Bloqueado = bloqueado };
            this.ObjectSet.AddObject(tipoMov);
        }

        #region _NO USAR_ USAR LOS GET E IMPLEMENTADOS

        /// <summary>
        /// Replaced by the constructor argument, so the default instance only matters before
        /// construction finishes.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Tipos_movimientosRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // One Entities instance per repository, created on first access and reused
                // afterwards.
                return _db ?? (_db = new Entities(variablesConexion.CadenaConexio));
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager and overwrites _dataManager, so a value
                // assigned through the setter is not returned by the getter.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        public Tipos_movimientos GetById(string Codigo)
        {
            // SingleOrDefault throws if more than one row shares the code and returns null if none
            // does.
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }
        public bool Existe(string Codigo)
        {
            return db.Tipos_movimientos.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Builds an Entity SQL predicate over the alias "it": sqlWhere is searched in Codigo,
        /// Descripcion and the text of Ultimo_numero, and sqlAnd is inserted verbatim after "it.".
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string wheres = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + " AND (";
                    wheres += "  it.Codigo LIKE @filtro";
                    wheres += "  ||  it.Descripcion LIKE @filtro";
                    wheres += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + ")";
                    else
                        wheres = "1=1";
                }

                // The search text is wrapped in % for a contains match and bound as @filtro rather
                // than inserted into the string.
                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere) ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") } : new ObjectParameter[0];
                double nPags;
                int todos = db.Tipos_movimientos.Where(wheres, parametros).Count();
                // Rounds up. With a page size of 20, 45 rows give 45/20 = 2 plus one partial page,
                // so 3; 40 rows give exactly 2.
                nPags = todos % VariablesGlobales.TAMAÑO_PAG == 0 ? todos / VariablesGlobales.TAMAÑO_PAG : (todos / VariablesGlobales.TAMAÑO_PAG) + 1;
                return ((int)nPags);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string wheres = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + " AND (";
                    wheres += "  it.Codigo LIKE @filtro";
                    wheres += "  ||  it.Descripcion LIKE @filtro";
                    wheres += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        wheres += "(it." + sqlAnd + ")";
                    else
                        wheres = "1=1";
                }

                ObjectParameter[] parametros = !string.IsNullOrWhiteSpace(sqlWhere) ? new[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") } : new ObjectParameter[0];
                // Ordering by Codigo gives Skip a stable sequence. nPag is zero-based: page 0
                // skips nothing, and page 2 with size 20 skips 40 rows.
                var Tipos_movimientosTemp = db.Tipos_movimientos.Where(wheres, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                obj.Serializa<List<Tipos_movimientos>>(Tipos_movimientosTemp.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only Codigo of the deserialized object is used for the check.
            Tipos_movimientos aux2 = aux.DeSerializa<Tipos_movimientos>();
            return Existe(aux2.Codigo);
        }
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal respuesta = new Globales.ObjGlobal();
            try
            {
                Tipos_movimientos Tipos_movimientos = obj.DeSerializa<Tipos_movimientos>();
                // When no row matches, the fresh response is returned without setting Estado or a
                // payload.
                var tipo = db.Tipos_movimientos.FirstOrDefault(e => e.Codigo == Tipos_movimientos.Codigo);
                if (tipo != null)
                {
                    respuesta.Estado = true;
                    respuesta.Serializa<Tipos_movimientos>(tipo);
                    return respuesta;
                }
            }
            catch (Exception e)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = e.Message;
                // The inner exception message, when present, is appended after a carriage return.
                respuesta.Mensaje += ((e.InnerException != null) && (e.InnerException.Message != null)) ? "\r" + e.InnerException.Message : string.Empty;
                respuesta.AddException(e);
                return respuesta;
            }
            return respuesta;
        }
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            Tipos_movimientos aux2 = aux.DeSerializa<Tipos_movimientos>();
            return Update(aux2);
        }
        /// <summary>
        /// ApplyChanges pushes the object's tracked state into db before saving. On failure, Estado
        /// is false and the unsaved input object is still serialized into the response.
        /// </summary>
        public Globales.ObjGlobal Update(Tipos_movimientos obj)
        {
            Globales.ObjGlobal response = new Globales.ObjGlobal();
            try
            {
                db.Tipos_movimientos.ApplyChanges(obj);
                db.SaveChanges();
                response.Estado = true;
                response.Mensaje = "Actualizado correctamente";
                response.Serializa<Tipos_movimientos>(obj);
                return response;
            }
            catch (Exception ex)
            {
                response.Estado = false;
                response.Mensaje = ex.Message;
                response.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                response.AddException(ex);
                response.Serializa<Tipos_movimientos>(obj);
                return response;
            }
        }
        #endregion
    }
}
