/*
 * Reads and updates rows of V_LiqPlantillasLineas through two Entity Framework contexts. The
 * ObjectContext handed to the base repository is reached through ObjectSet and used only by
 * GetById. Every other query, and Update, uses an Entities context that db builds on first use
 * from the connection string in variablesConexion. The search text and an optional extra condition
 * are combined into one Entity SQL where clause over the it alias, with the text bound as the
 * @filtro parameter. GetWPages turns the match count into a page count, and GetWPag fetches one
 * page ordered by the key. The ObjGlobal methods carry results back serialized, with Estado and
 * Mensaje reporting success or the caught exception.
 */
using System;
using System.Linq;
using Globales;
using System.Data.Objects;
using System.Linq.Expressions;
using System.Data.Entity;
using CalreNix;

namespace CalreNix
{
    /// <summary>
    /// Repository for the view whose key is the Guid Id_liq_plantillas_lineas. Besides lookups and
    /// paging, it is the only one of these repositories that can save changes, through Update.
    /// </summary>
    public class V_LiqPlantillasLineasRepository : Repository<V_LiqPlantillasLineas>
    {

        /// <summary>
        /// Holds the last DataManager built by the dataManager getter. Because the field is public,
        /// it can also be read or replaced directly without going through the property.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Backing field for db. It stays null until db is first read, and after that one context
        /// is reused by every query on this instance.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// The constructor replaces this default instance. db reads CadenaConexio from it only
        /// once, when the context is created, so the settings must be in place before db is first
        /// read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context goes to the base repository and backs ObjectSet, which only GetById uses. db
        /// later builds a separate Entities context from the connection string in aux.
        /// </summary>
        public V_LiqPlantillasLineasRepository(ObjectContext context,VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        public Entities db
        {
            get
            {
                // The first read builds the context and caches it, so later queries and
                // SaveChanges all run in that one context. Assigning null through the setter makes
                // the next read build a fresh context.
                if (_db != null)
                    return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager and overwrites _dataManager. A value assigned
                // through the setter is therefore only visible by reading the field, never through
                // the property.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        public V_LiqPlantillasLineas GetById(System.Guid Id_liq_plantillas_lineas)
        {
            // This queries the base context's ObjectSet, not db. SingleOrDefault returns null when
            // no row has the key and throws when more than one does.
            return ObjectSet.SingleOrDefault(e => e.Id_liq_plantillas_lineas == Id_liq_plantillas_lineas);
        }

        public Boolean Existe(System.Guid Id_liq_plantillas_lineas)
        {
            // Queries through db. As with GetById, two rows sharing the key would throw instead of
            // returning true.
            if (db.V_LiqPlantillasLineas.SingleOrDefault(e => e.Id_liq_plantillas_lineas == Id_liq_plantillas_lineas) == null)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Builds the same where clause as GetWPag and returns how many pages of
        /// VariablesGlobales.TAMAÑO_PAG rows it yields. A caller can then request nPag from 0 up to
        /// the result minus one.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // When there is search text, every listed column is compared with it, and non-text
                // columns are first cast to System.String. A row matches if any one column
                // contains the text.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is appended right after "it.", so it must start with a property
                        // name. The two opening parentheses keep the OR chain below inside the
                        // AND; AND binds tighter than ||, so without them the extra condition
                        // would apply only to the first LIKE.
                        aux = aux + "(it." + sqlAnd + " AND (";
                    }
                    // Wrapping the text in % makes LIKE a contains match, so searching 34 finds
                    // 1234 and 3400. The text is passed as the @filtro parameter rather than
                    // pasted into the clause, but any % or _ the user types still acts as a
                    // wildcard.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    aux = aux + "  CAST( it.Id AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro" +
                                 "  ||  it.Desc_seccion LIKE @filtro" +
                                 "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro" +
                                 "  ||  it.Desc_campaña LIKE @filtro" +
                                 "  ||  it.Desc_plantilla LIKE @filtro" +
                                 "  ||  it.Tipo_seccion LIKE @filtro" +
                                 "  ||  CAST( it.Id_liq_plantillas_lineas AS System.String) LIKE @filtro" +
                                 "  ||  it.Fk_articulo LIKE @filtro" +
                                 "  ||  it.Desc_articulo LIKE @filtro" +
                                 "  ||  CAST( it.Fk_parametro AS System.String) LIKE @filtro" +
                                 "  ||  it.Desc_liq_plantillas_lineas LIKE @filtro" +
                                 "  ||  it.Desc_parametro LIKE @filtro" +
                                 "  ||  CAST( it.Linea AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Fk_param_cond_no_aplicar AS System.String) LIKE @filtro" +
                                 "  ||  it.Fk_articulo_transformacion LIKE @filtro" +
                                 "  ||  it.Desc_articulo_transformacion LIKE @filtro" +
                                 "  ||  it.Desc_do LIKE @filtro" +
                                 "  ||  it.Desc_color LIKE @filtro" +
                                 "  ||  it.Fk_color LIKE @filtro" +
                                 "  ||  it.Param_texto LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes both parentheses opened above. Both checks test the same sqlAnd,
                        // so the opening and closing always pair up.
                        aux += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With no search text, only the extra condition applies, still behind the
                        // "it." prefix.
                        aux = aux + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With no filter at all, 1=1 holds for every row, so Where still receives
                        // an expression and the count covers the whole view.
                        aux = "1=1";
                    }
                }

                // The count runs in the database. parametros stays empty when there is no search
                // text, which matches a clause that never mentions @filtro.
                int nCount = db.V_LiqPlantillasLineas.Where(aux, parametros).Count();
                // Ceiling division. With a page size of 20, 45 rows give 45/20 = 2 plus 1 for the
                // remainder, so 3 pages; 40 rows give exactly 2, and 0 rows give 0 pages.
                return ((nCount % VariablesGlobales.TAMAÑO_PAG == 0) ? nCount / VariablesGlobales.TAMAÑO_PAG : nCount / VariablesGlobales.TAMAÑO_PAG + 1);
            
            }
            catch(Exception ex)
            {
                // The exception goes back to the caller; unlike GetByIdGlobal, no error envelope
                // is built here.
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counting from 0, of the rows that GetWPages counts, serialized as a
        /// list in an ObjGlobal. Estado is not set here, and errors are rethrown rather than
        /// reported in the result.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            String aux = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux = aux + "(it." + sqlAnd + " AND (";
                    }
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    aux = aux + "  CAST( it.Id AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Fk_seccion AS System.String) LIKE @filtro" +
                                 "  ||  it.Desc_seccion LIKE @filtro" +
                                 "  ||  CAST( it.Fk_campaña AS System.String) LIKE @filtro" +
                                 "  ||  it.Desc_campaña LIKE @filtro" +
                                 "  ||  it.Desc_plantilla LIKE @filtro" +
                                 "  ||  it.Tipo_seccion LIKE @filtro" +
                                 "  ||  CAST( it.Id_liq_plantillas_lineas AS System.String) LIKE @filtro" +
                                 "  ||  it.Fk_articulo LIKE @filtro" +
                                 "  ||  it.Desc_articulo LIKE @filtro" +
                                 "  ||  CAST( it.Fk_parametro AS System.String) LIKE @filtro" +
                                 "  ||  it.Desc_liq_plantillas_lineas LIKE @filtro" +
                                 "  ||  it.Desc_parametro LIKE @filtro" +
                                 "  ||  CAST( it.Linea AS System.String) LIKE @filtro" +
                                 "  ||  CAST( it.Fk_param_cond_no_aplicar AS System.String) LIKE @filtro" +
                                 "  ||  it.Fk_articulo_transformacion LIKE @filtro" +
                                 "  ||  it.Desc_articulo_transformacion LIKE @filtro" +
                                 "  ||  it.Desc_do LIKE @filtro" +
                                 "  ||  it.Desc_color LIKE @filtro" +
                                 "  ||  it.Fk_color LIKE @filtro" +
                                 "  ||  it.Param_texto LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        aux = aux + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        aux = "1=1";
                    }
                }
                // Sorting by the key before Skip gives every call the same row order, so
                // consecutive pages neither overlap nor leave rows out. With a page size of 20,
                // nPag 2 skips 40 rows and takes rows 41 to 60; a page past the end yields an
                // empty list.
                IQueryable<V_LiqPlantillasLineas> sal = db.V_LiqPlantillasLineas.Where(aux, parametros).OrderBy("it.Id_liq_plantillas_lineas").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal result = new ObjGlobal();
                // ToList runs the query at this point, and the resulting list, possibly empty, is
                // what the envelope carries.
                result.Serializa(sal.ToList());
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the key of the deserialized object is read; the other values it carries are
        /// ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_LiqPlantillasLineas obj = aux.DeSerializa<V_LiqPlantillasLineas>();
            return Existe(obj.Id_liq_plantillas_lineas);
        }

        /// <summary>
        /// Looks up the row whose key matches the one inside obj and returns it serialized, with
        /// Estado true. When no row matches, the new ObjGlobal comes back with no data and Estado
        /// left as its constructor set it.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                V_LiqPlantillasLineas ObjV_LiqPlantillasLineas = obj.DeSerializa<V_LiqPlantillasLineas>();
                // Unlike Existe's SingleOrDefault, FirstOrDefault does not throw when several rows
                // share the key; it returns one of them.
                V_LiqPlantillasLineas objaux = db.V_LiqPlantillasLineas.FirstOrDefault(e => e.Id_liq_plantillas_lineas == ObjV_LiqPlantillasLineas.Id_liq_plantillas_lineas);
                if (objaux != null)
                {
                    result.Estado = true;
                    result.Serializa(objaux);
                    return result;
                }
            }
            catch (Exception ex1)
            {
                result.Estado = false;
                result.Mensaje = ex1.Message;
                // Appends the inner exception's message after a carriage return, so both texts
                // reach the caller.
                result.Mensaje += ((ex1.InnerException != null && (ex1.InnerException.Message != null)) ? ("\r" + ex1.InnerException.Message) : String.Empty);
                result.AddException(ex1);
                return result;
            }
            return result;
        }

        /// <summary>
        /// Unwraps the envelope and hands the object to the typed overload, which does all of the
        /// error handling.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            V_LiqPlantillasLineas obj = aux.DeSerializa<V_LiqPlantillasLineas>();
            return this.Update(obj);
        }

        /// <summary>
        /// Applies the changes carried by obj to db and saves them. The result always carries obj
        /// back: with Estado true and a fixed message on success, or with Estado false and the
        /// exception text on failure.
        /// </summary>
        public ObjGlobal Update(V_LiqPlantillasLineas obj)
        {
            ObjGlobal result = new ObjGlobal();
            try
            {
                ObjectSet<V_LiqPlantillasLineas> set = db.V_LiqPlantillasLineas;
                // ApplyChanges has to run before SaveChanges so that obj's changes are recorded in
                // db. SaveChanges then writes everything db is tracking, including anything
                // earlier calls on this instance left pending.
                set.ApplyChanges(obj);
                db.SaveChanges();
                result.Estado = true;
                result.Mensaje = "Actualizado correctamente";
                result.Serializa<V_LiqPlantillasLineas>(obj);
                return result;
            }
            catch (Exception ex1)
            {
                result.Estado = false;
                result.Mensaje = ex1.Message;
                result.Mensaje += ((ex1.InnerException != null) ? (ex1.Message + "\r" + ex1.InnerException.Message) : ex1.Message);
                result.AddException(ex1);
                // obj is serialized even on failure, so the caller gets back the data it tried to
                // save.
                result.Serializa<V_LiqPlantillasLineas>(obj);
                return result;
            }

        }

    }
}
