/*
 * Reads, pages, checks and updates Series_albaranes_venta rows keyed by Serie. Most members query
 * db, an Entities context created on first use from the connection string in variablesConexion.
 * GetById instead goes through the ObjectSet of the context given to the base class. GetWPages and
 * GetWPag build the same Entity SQL filter from a free-text term and an optional extra condition,
 * so the page count from one matches the pages served by the other. The ObjGlobal members
 * deserialize their payload and work from its Serie or from the whole entity.
 */
using Globales;
using System;

using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data;
using Globales.Helpers;

using System.Data.Objects;

using System.Data.SqlClient;

namespace CalreNix
{
    public class Series_albaranes_ventaRepository : Repository<Series_albaranes_venta>
    {
        public DataManager _dataManager;
        Entities _db;
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// aux replaces the default VariablesServicio, and its connection string has to be in place
        /// before db is first read.
        /// </summary>
        public Series_albaranes_ventaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Created on first read from variablesConexion.CadenaConexio and reused afterwards, so a
        /// later change to the connection string does not reach a context that already exists.
        /// </summary>
        public Entities db
        {
            get
            {
              return _db = _db == null ? new Entities(variablesConexion.CadenaConexio) : _db;
                
                

            }
            set { _db = value; }
        }
        /// <summary>
        /// Every read builds a new DataManager from variablesConexion and stores it in
        /// _dataManager, replacing whatever the setter put there.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Uses the base ObjectSet, not db. SingleOrDefault gives null when no row has this Serie
        /// and throws when several do.
        /// </summary>
        public Series_albaranes_venta GetById(string Serie)
        {
            // Es suficiente con este SingleOrDefault
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie);
        }

        /// <summary>
        /// Queries db, so it sees the context built from variablesConexion. More than one matching
        /// row throws instead of returning true.
        /// </summary>
        public bool Existe(string Serie)
        {
            return db.Series_albaranes_venta.SingleOrDefault(e => e.Serie == Serie) != null;
        }


        #region WCF
        #region generales
        /// <summary>
        /// Counts the rows that match the filter built below and turns the count into pages of
        /// VariablesGlobales.TAMAÑO_PAG rows.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string viewWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                #region sqlWhere != ""
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % wildcards so each LIKE matches it anywhere in the
                    // field, e.g. "01" becomes "%01%". It travels as a parameter.
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with it., so it must start with a property name.
                        // Since AND binds tighter than OR, the parentheses make the condition
                        // apply to the whole OR chain.
                        viewWhere += "(it." + sqlAnd + " AND (";
                    }

                    viewWhere += "  it.Serie LIKE @filtro";
                    viewWhere += "  ||  it.Descripcion LIKE @filtro";
                    // Numeric columns are cast to strings so the same text term can be matched
                    // against them with LIKE.
                    viewWhere += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    viewWhere += "  ||  it.Fk_serie_fac_venta LIKE @filtro";
                    viewWhere += "  ||  it.Report_habitual LIKE @filtro";
                    viewWhere += "  ||  it.Serie_sage LIKE @filtro";
                    viewWhere += "  ||  it.Canal_sage LIKE @filtro";
                    viewWhere += "  ||  CAST( it.Fk_empresa_habitual AS System.String) LIKE @filtro";
                    viewWhere += "  ||  it.Serie_icg LIKE @filtro";
                    viewWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        viewWhere += "))";
                    }


                }

                #endregion
                #region sqlWhere == ""
                else
                {
                    // sqlAnd
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        viewWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // With neither a term nor a condition, the predicate matches every row.
                        viewWhere = "1=1";
                    }
                }
                #endregion


                double pagines = (double)db.Series_albaranes_venta.Where(viewWhere, parametros).Count();
                // Rounds up to whole pages. With a page size of 20, 40 rows give 2, 45 rows give
                // 2.25 + 1 truncated to 3, and 0 rows give 0.
                return pagines % VariablesGlobales.TAMAÑO_PAG == 0 ? (int)(pagines / VariablesGlobales.TAMAÑO_PAG) : (int)(pagines / VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the set GetWPages counts, as a serialized
        /// List&lt;Series_albaranes_venta&gt;. Errors are rethrown, not wrapped.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string viewWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                #region sqlWhere != ""
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        viewWhere += "(it." + sqlAnd + " AND (";
                    }

                    viewWhere += "  it.Serie LIKE @filtro";
                    viewWhere += "  ||  it.Descripcion LIKE @filtro";
                    viewWhere += "  ||  CAST( it.Ultimo_numero AS System.String) LIKE @filtro";
                    viewWhere += "  ||  it.Fk_serie_fac_venta LIKE @filtro";
                    viewWhere += "  ||  it.Report_habitual LIKE @filtro";
                    viewWhere += "  ||  it.Serie_sage LIKE @filtro";
                    viewWhere += "  ||  it.Canal_sage LIKE @filtro";
                    viewWhere += "  ||  CAST( it.Fk_empresa_habitual AS System.String) LIKE @filtro";
                    viewWhere += "  ||  it.Serie_icg LIKE @filtro";
                    viewWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @filtro";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        viewWhere += "))";
                    }


                }

                #endregion
                #region sqlWhere == ""
                else
                {
                    // sqlAnd
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        viewWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        viewWhere = "1=1";
                    }
                }
                #endregion
                IQueryable<Series_albaranes_venta> query = null;

                // Sorting by Serie fixes each row's place so pages neither overlap nor skip rows,
                // and LINQ to Entities needs sorted input for Skip. With a page size of 20, nPag 2
                // skips 40 rows and returns rows 41 to 60.
                query = db.Series_albaranes_venta.Where(viewWhere, parametros).OrderBy("it.Serie")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal ox = new ObjGlobal();
                ox.Serializa<List<Series_albaranes_venta>>(query.ToList());
                return ox;

            }
            catch (Exception ex)
            {
                throw ex;

            }
        }
        /// <summary>
        /// Only the Serie of the deserialized entity is checked, through Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Series_albaranes_venta obj = aux.DeSerializa<Series_albaranes_venta>();
            return Existe(obj.Serie);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objLocal = new ObjGlobal();
            try
            {
                // deserializa
                Series_albaranes_venta local = obj.DeSerializa<Series_albaranes_venta>();
                // FirstOrDefault takes the first match even where several rows share the Serie,
                // unlike Existe and GetById.
                Series_albaranes_venta localDb = db.Series_albaranes_venta.FirstOrDefault(e => e.Serie == local.Serie);
                if (localDb != null)
                {
                    objLocal.Estado = true;
                    objLocal.Serializa<Series_albaranes_venta>(localDb);
                    return objLocal;
                }
                // hay un error si no lo encuentra
            }
            catch (Exception ex)
            {
                // Failures come back inside the ObjGlobal: Estado false, the message with any
                // inner message after a carriage return, and the exception attached.
                objLocal.Estado = false;
                objLocal.Mensaje = ex.Message;
                objLocal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objLocal.AddException(ex);
                return objLocal;
            }
            // Reached when no row matches. The ObjGlobal returns with no entity serialized and
            // Estado untouched since construction.
            return objLocal;
        }

        public override ObjGlobal Update(ObjGlobal aux )
        {
            Series_albaranes_venta obj = aux.DeSerializa<Series_albaranes_venta>();
            return Update(obj );
        }
        public ObjGlobal Update(Series_albaranes_venta obj )
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                // ApplyChanges hands obj and the changes it carries to the db context, and
                // SaveChanges then writes them.
                db.Series_albaranes_venta.ApplyChanges(obj);

                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa<Series_albaranes_venta>(obj); // devolvemos el objeto actualizado
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                // The entity is serialized back even on failure, so the caller gets its own data
                // along with the error.
                aux.Serializa<Series_albaranes_venta>(obj);
                return aux;
            }
        }
        #endregion
        #endregion

    }
}
