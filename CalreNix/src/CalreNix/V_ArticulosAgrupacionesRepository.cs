/*
 * Reads and updates the records of V_ArticulosAgrupaciones, identified by the three values
 * No_mostrar_en_abc, Codigo_articulo and Codigo_grupo. Lookups, counts, paging and updates go
 * through the Entities context in db, which is built lazily from the connection string held in
 * variablesConexion. GetById is the exception: it queries the ObjectSet of the context given to
 * the constructor. The Global methods take and return Globales.ObjGlobal: they deserialize the
 * incoming record and report the result through Estado, Mensaje and a serialized payload.
 * GetWPages and GetWPag build the same filter, so the page count and the pages agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public class V_ArticulosAgrupacionesRepository : Repository<CalreNix.V_ArticulosAgrupaciones>
    {

        public DataManager _dataManager;

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_ArticulosAgrupacionesRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            // The aux passed in replaces the default instance. Its connection string is read only
            // when db is first built, so a later change has no effect on an existing context.
            variablesConexion = aux;

        }

        private Entities _db;

        public Entities db
        {
            get
            {
                // The context is built once and then reused by every later call; the setter can
                // supply a different context.
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }


        public DataManager dataManager {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it in
                // _dataManager.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        public CalreNix.V_ArticulosAgrupaciones GetById(bool No_mostrar_en_abc, string Codigo_articulo, int Codigo_grupo)
        {
            // SingleOrDefault returns null when no row matches and throws when more than one row
            // does.
            return ObjectSet.SingleOrDefault(e => e.No_mostrar_en_abc == No_mostrar_en_abc && e.Codigo_articulo == Codigo_articulo && e.Codigo_grupo == Codigo_grupo);
        }

        public bool Existe(bool No_mostrar_en_abc, string Codigo_articulo, int Codigo_grupo)
        {

            // This is true only when exactly one row matches; more than one match throws inside
            // SingleOrDefault.
            return db.V_ArticulosAgrupaciones.SingleOrDefault(e => e.No_mostrar_en_abc == No_mostrar_en_abc && e.Codigo_articulo == Codigo_articulo && e.Codigo_grupo == Codigo_grupo) != null ? true : false;
        }

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                // Example: sqlWhere "abc" with sqlAnd "Activo = true" builds "(it.Activo = true
                // AND ( it.Descripcion LIKE @filtro || ... ))" with @filtro set to "%abc%".
                // Because "it." is prefixed, sqlAnd must begin with a property name. When both
                // inputs are blank, "1=1" matches every row.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @" AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sql = sql + @"  it.Descripcion LIKE @filtro";
                    sql = sql + @"  ||  it.Notas LIKE @filtro";
                    sql = sql + @"  ||  it.Articulo LIKE @filtro";
                    sql = sql + @"  ||  it.Codigo_articulo LIKE @filtro";
                    // Codigo_grupo is numeric, so it is cast to a string before it can take part
                    // in the text LIKE match.
                    sql = sql + @"  ||  CAST( it.Codigo_grupo AS System.String) LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @")";
                    }
                    else
                    {
                        // Entity SQL needs a condition, so "1=1" stands in when there is nothing
                        // to filter on.
                        sql = "1=1";
                    }
                }
                var count = db.V_ArticulosAgrupaciones.Where(sql, parametros.ToArray()).Count();
                // This rounds the page count up. With a page size of 20, a count of 45 gives 2 + 1
                // = 3 pages, 40 gives 2, and 0 gives 0.
                return count % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? count / Globales.VariablesGlobales.TAMAÑO_PAG : (count / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @" AND (";
                    }
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    sql = sql + @"  it.Descripcion LIKE @filtro";
                    sql = sql + @"  ||  it.Notas LIKE @filtro";
                    sql = sql + @"  ||  it.Articulo LIKE @filtro";
                    sql = sql + @"  ||  it.Codigo_articulo LIKE @filtro";
                    sql = sql + @"  ||  CAST( it.Codigo_grupo AS System.String) LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + @")";
                    }
                    else
                    {
                        sql = "1=1";
                    }
                }
                // nPag starts at zero, so page 2 with a size of 20 skips 40 rows. Ordering by the
                // three key fields gives Skip a fixed order, so consecutive pages do not overlap.
                var resultado = db.V_ArticulosAgrupaciones.Where(sql, parametros.ToArray()).OrderBy("it.No_mostrar_en_abc, it.Codigo_articulo, it.Codigo_grupo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                var obj = new Globales.ObjGlobal();
                // Estado is not set here; the page is only serialized into the result.
                obj.Serializa<List<CalreNix.V_ArticulosAgrupaciones>>(resultado.ToList());

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            CalreNix.V_ArticulosAgrupaciones liq = aux.DeSerializa<CalreNix.V_ArticulosAgrupaciones>();
            // Only the three key values of the deserialized record are used.
            return this.Existe(liq.No_mostrar_en_abc, liq.Codigo_articulo, liq.Codigo_grupo);
        }


        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
            try
            {
                CalreNix.V_ArticulosAgrupaciones clave = obj.DeSerializa<CalreNix.V_ArticulosAgrupaciones>();

                // FirstOrDefault is used here, unlike Existe, so several matches return the first
                // one instead of throwing.
                var liq = db.V_ArticulosAgrupaciones.FirstOrDefault(e => e.No_mostrar_en_abc == clave.No_mostrar_en_abc && e.Codigo_articulo == clave.Codigo_articulo && e.Codigo_grupo == clave.Codigo_grupo);

                if (liq != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<CalreNix.V_ArticulosAgrupaciones>(liq);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                // The inner exception message, when there is one, is appended after a "\r".
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            // A missing record returns the object without setting Estado or a payload.
            return objGlobal;
        }


        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            CalreNix.V_ArticulosAgrupaciones liq = aux.DeSerializa<CalreNix.V_ArticulosAgrupaciones>();
            return this.Update(liq);
        }

        /// <summary>
        /// Update con objetos, con ApplyChanges
        /// </summary>
        public Globales.ObjGlobal Update(CalreNix.V_ArticulosAgrupaciones obj)
        {
            Globales.ObjGlobal obj_res = new Globales.ObjGlobal();
            try
            {

                // ApplyChanges reads the tracker state carried by obj and attaches obj to db
                // accordingly. SaveChanges then writes that change to the database.
                db.V_ArticulosAgrupaciones.ApplyChanges(obj);
                db.SaveChanges();
                obj_res.Estado = true;
                obj_res.Mensaje = "Actualizado correctamente";
                // The record is serialized back on success and again on failure, so the caller
                // always receives its data.
                obj_res.Serializa<CalreNix.V_ArticulosAgrupaciones>(obj);

                return obj_res;

            }
            catch (Exception ex)
            {
                obj_res.Estado = false;
                obj_res.Mensaje = ex.Message;
                obj_res.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                obj_res.AddException(ex);
                obj_res.Serializa<CalreNix.V_ArticulosAgrupaciones>(obj);

                return obj_res;
            }

        }
    }
}
