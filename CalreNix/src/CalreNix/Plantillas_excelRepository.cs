/*
 * Reads and updates Plantillas_excel records keyed by the string Codigo, with ObjGlobal-wrapped
 * variants overriding members of the base Repository. Two contexts are in play. GetById reads the
 * ObjectSet of the context handed to the constructor. Every other query and Update go through db,
 * an Entities context built on first use from variablesConexion's connection string and then
 * reused. GetWPages and GetWPag build the same Entity SQL filter, so for identical arguments the
 * page count and the pages agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;

namespace CalreNix
{
    public class Plantillas_excelRepository : Repository<Plantillas_excel>
    {
        public DataManager _dataManager;
        Entities _db;
        /// <summary>
        /// Replaced by the constructor's argument; db takes its connection string from here, so
        /// this must be set before db is first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Plantillas_excelRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
        }
        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and kept for later calls;
        /// assigning a context here makes every db-based method use that one instead.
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
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value given to the setter is replaced on the next read.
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
        /// Uses the base class's ObjectSet, not db, so the entity belongs to the constructor's
        /// context; SingleOrDefault gives null when no row has the code and throws if several do.
        /// </summary>
        public Plantillas_excel GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo == Codigo);
        }

        /// <summary>
        /// Queries db; duplicate codes make SingleOrDefault throw instead of returning true.
        /// </summary>
        public bool Existe(string Codigo)
        {
            return this.db.Plantillas_excel.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        /// <summary>
        /// Loads the template together with its Plantillas_excel_lineas in a single query through
        /// db.
        /// </summary>
        public Plantillas_excel GetByIdIncludes(String Codigo)
        {
            return this.db.Plantillas_excel.Include("Plantillas_excel_lineas").SingleOrDefault(e => e.Codigo  == Codigo);
        }
        /// <summary>
        /// Looks up the Codigo from the deserialized payload. A match returns Estado true with the
        /// record and its lines serialized. No match returns the fresh ObjGlobal unchanged. Any
        /// exception, including a failed deserialize, yields Estado false, the message plus any
        /// inner message after \r, and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal rstObj = new ObjGlobal();
            try { 
                Plantillas_excel Plantillas_excel = obj.DeSerializa<Plantillas_excel>();
                Plantillas_excel auxObj = this.db.Plantillas_excel.Include("Plantillas_excel_lineas").SingleOrDefault(e => e.Codigo == Plantillas_excel.Codigo);
                if (auxObj != null) { rstObj.Estado = true; rstObj.Serializa(auxObj); return rstObj; }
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
                        // sqlAnd is prefixed with it., so it must begin with a property of
                        // Plantillas_excel; both brackets opened here are closed after the OR
                        // list.
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  it.Codigo LIKE @filtro";
                    sql += "  ||  it.Descripcion LIKE @filtro";
                    // Numeric columns are cast to text so the same LIKE pattern can match their
                    // digits.
                    sql += "  ||  CAST( it.Primera_fila_datos AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Num_filas_en_blanco AS System.String) LIKE @filtro";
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
                        // With no condition at all, an always-true predicate selects every row.
                        sql = "1=1";
                    }
                }
                int aux = this.db.Plantillas_excel.Where(sql, parametros.ToArray()).Count();
                // Rounds up: with a page size of 20, 41 rows give 2 + 1 = 3 pages, 40 rows give 2,
                // and no rows give 0.
                return (aux % VariablesGlobales.TAMAÑO_PAG == 0) ? aux / VariablesGlobales.TAMAÑO_PAG : aux / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Errors reach the caller as exceptions, unlike the lookups that wrap them in
                // ObjGlobal.
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, filtered exactly as in GetWPages.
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
                    sql += "  it.Codigo LIKE @filtro";
                    sql += "  ||  it.Descripcion LIKE @filtro";
                    sql += "  ||  CAST( it.Primera_fila_datos AS System.String) LIKE @filtro";
                    sql += "  ||  CAST( it.Num_filas_en_blanco AS System.String) LIKE @filtro";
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
                // Ordering by Codigo keeps page contents consistent between calls; page 2 with a
                // page size of 20 skips 40 rows and takes the next 20.
                var lst = this.db.Plantillas_excel.Where(sql, parametros.ToArray()).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var aux = new ObjGlobal();
                 // Only the list is serialized; Estado and Mensaje are left as constructed.
                 aux.Serializa<List<Plantillas_excel>>(lst.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checks the deserialized Codigo through Existe; failures propagate as exceptions.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Plantillas_excel comanda = aux.DeSerializa<Plantillas_excel>();
            return this.Existe(comanda.Codigo);
        }

        /// <summary>
        /// Same as GetByIdIncludesGlobal without the lines; FirstOrDefault returns the first match
        /// instead of throwing on duplicate codes.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal rstObj = new ObjGlobal();
            try
            {
                Plantillas_excel Plantillas_excel = obj.DeSerializa<Plantillas_excel>();
                Plantillas_excel aux = this.db.Plantillas_excel.FirstOrDefault(e => e.Codigo == Plantillas_excel.Codigo);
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
        /// Deserializes the payload and hands it to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Plantillas_excel obj = aux.DeSerializa<Plantillas_excel>();
            return this.Update(obj);
        }

        public ObjGlobal Update(Plantillas_excel obj)
        {
            ObjGlobal rstAux = new ObjGlobal();
            try
            {
                // ApplyChanges merges the change state carried by obj into db before SaveChanges
                // writes it.
                this.db.Plantillas_excel.ApplyChanges(obj);
                this.db.SaveChanges();
                rstAux.Estado = true;
                rstAux.Mensaje = "Actualizado correctamente";
                // The object sent in is echoed back in the payload.
                rstAux.Serializa(obj);
                return rstAux;
            }
            catch (Exception ex)
            {
                rstAux.Estado = false;
                rstAux.Mensaje = ex.Message;
                // The outer message is appended again, followed by \r and the inner message when
                // there is one.
                rstAux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                rstAux.AddException(ex);
                // The object is still returned alongside the error.
                rstAux.Serializa(obj);
                return rstAux;
            }
        }
		}
}
