/*
 * Reads, pages and updates Primas_articulo_maquina rows keyed by Guid Id, with ObjGlobal-wrapped
 * variants overriding base Repository members. GetById uses the ObjectSet of the constructor's
 * context. All other operations use db, an Entities context built on first use from
 * variablesConexion and kept. GetWPages and GetWPag assemble the same Entity SQL filter, so for
 * the same arguments the page count matches the pages GetWPag returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class Primas_articulo_maquinaRepository : Repository<Primas_articulo_maquina>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Primas_articulo_maquinaRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        /// <summary>
        /// Created from variablesConexion.CadenaConexio on first read and then reused; the setter
        /// replaces it for all later queries and updates.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
            }
            set { _db = value; }
        }
        /// <summary>
        /// Each read stores and returns a new DataManager, so a value set earlier does not survive
        /// the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set{
                _dataManager = value;
            }
        }
        /// <summary>
        /// Reads through the base ObjectSet rather than db; null when no row has the Id, an
        /// exception when several do.
        /// </summary>
        public Primas_articulo_maquina GetById(System.Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id  == Id);
        }

        /// <summary>
        /// Duplicate Ids make SingleOrDefault throw instead of returning true.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            return this.db.Primas_articulo_maquina.SingleOrDefault(e => e.Id  == Id) != null;
        }
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // it. is prepended, so sqlAnd must start with a property of
                        // Primas_articulo_maquina; the two brackets are closed after the OR list.
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // Id and Personas_por_turno are cast to text for LIKE, while Fk_articulo and
                    // Fk_maquina are compared without a cast.
                    sql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_articulo LIKE @filtro";
                    sql += "  ||  it.Fk_maquina LIKE @filtro";
                    sql += "  ||  CAST( it.Personas_por_turno AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                int aux = this.db.Primas_articulo_maquina.Where(sql, parametros.ToArray()).Count();
                // Rounds up: at 20 per page, 41 rows give 3 pages, 40 give 2, and none give 0.
                return (aux % VariablesGlobales.TAMAÑO_PAG == 0) ? aux / VariablesGlobales.TAMAÑO_PAG : aux / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, filtered exactly as in GetWPages; errors are
        /// rethrown rather than wrapped.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            var parametros = new List<System.Data.Objects.ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new System.Data.Objects.ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sql += "  ||  it.Fk_articulo LIKE @filtro";
                    sql += "  ||  it.Fk_maquina LIKE @filtro";
                    sql += "  ||  CAST( it.Personas_por_turno AS System.String) LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // Ordering by Id gives each page the same rows between calls; nPag 3 at 20 per
                // page skips 60 rows.
                var lst = this.db.Primas_articulo_maquina.Where(sql, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux = new ObjGlobal();
                 // Only the list is serialized; Estado and Mensaje keep their constructed values.
                 aux.Serializa<List<Primas_articulo_maquina>>(lst.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Primas_articulo_maquina comanda = aux.DeSerializa<Primas_articulo_maquina>();
            return this.Existe(comanda.Id);
        }

        /// <summary>
        /// Found rows return with Estado true. No match returns the new ObjGlobal unchanged.
        /// Exceptions give Estado false, the message plus any inner message after \r, and the
        /// exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal rstObj = new ObjGlobal();
            try
            {
                Primas_articulo_maquina Primas_articulo_maquina = obj.DeSerializa<Primas_articulo_maquina>();
                Primas_articulo_maquina aux = this.db.Primas_articulo_maquina.FirstOrDefault(e => e.Id  == Primas_articulo_maquina.Id);
                if (aux != null) { rstObj.Estado = true; rstObj.Serializa(aux); return rstObj; }
            }
            catch (Exception ex)
            {
                rstObj.Estado = false;
                rstObj.Mensaje = ex.Message;
                rstObj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                rstObj.AddException(ex);
                return rstObj;
            }
            return rstObj;
        }
		
        /// <summary>
        /// Deserializes the payload and delegates to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Primas_articulo_maquina obj = aux.DeSerializa<Primas_articulo_maquina>();
            return this.Update(obj);
        }

        public ObjGlobal Update(Primas_articulo_maquina obj)
        {
            ObjGlobal rstAux = new ObjGlobal();
            try
            {
                // ApplyChanges takes the change state carried by obj into db, and SaveChanges then
                // writes it.
                this.db.Primas_articulo_maquina.ApplyChanges(obj);
                this.db.SaveChanges();
                rstAux.Estado = true;
                rstAux.Mensaje = "Actualizado correctamente";
                rstAux.Serializa(obj);
                return rstAux;
            }
            catch (Exception ex)
            {
                rstAux.Estado = false;
                rstAux.Mensaje = ex.Message;
                // The outer message is appended again, followed by \r and the inner message when
                // one exists.
                rstAux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                rstAux.AddException(ex);
                // Success or failure, the object passed in is serialized back to the caller.
                rstAux.Serializa(obj);
                return rstAux;
            }
        }
		}
}
