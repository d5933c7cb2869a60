/*
 * Reads rows of the V_Emcs view and returns them either directly or wrapped in ObjGlobal results
 * that carry serialized data, a success flag and error text. It offers Id lookups, a free-text
 * search that builds an Entity SQL where clause over many columns, page counting and page fetching
 * with that same clause, and date-window queries run as raw store SQL. Apart from GetById, which
 * uses the base class's ObjectSet, every query goes through the lazily created Entities context in
 * db. That context is built from the connection string in variablesConexion, so the constructor's
 * value must be in place before db is first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Objects;
using BelteFen;
using Globales;
using System.Data.SqlTypes;

namespace CalreNix
{
    public class V_EmcsRepository : Repository<V_Emcs>
    {
        /// <summary>
        /// The constructor replaces this initial instance with the one it is given.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();        
        /// <summary>
        /// The context goes only to the base class. The db property builds its own Entities from
        /// aux's connection string.
        /// </summary>
        public  V_EmcsRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        #region Repositorios

        Entities _db;
        /// <summary>
        /// The first read builds an Entities from variablesConexion.CadenaConexio and caches it, so
        /// later reads share one context. Assigning null makes the next read build a fresh one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (this._db == null)
                {
                    return this._db = new Entities(variablesConexion.CadenaConexio);
                }
                return this._db;
            }
            set
            {
                this._db = value;
            }
        }

        public DataManager _dataManager;
        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it in
                // _dataManager.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when no row matches and throws when more than one row has
        /// this Id.
        /// </summary>
        public V_Emcs GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Like GetById, this throws if the Id occurs more than once in the view.
        /// </summary>
        public bool Existe(Guid Id)
        {
            V_Emcs obj = db.V_Emcss.SingleOrDefault(e => e.Id == Id);
            return (obj != null);
        }

        public V_Emcs GetByIdIncludes(Guid Id)
        {
            return db.V_Emcss
                        .SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// The incoming ObjGlobal is deserialized only to read its Id. When no row matches, objG is
        /// returned as constructed, with neither Estado nor data set here.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                V_Emcs auxObj = obj.DeSerializa<V_Emcs>();
                V_Emcs V_Emcs = this.db.V_Emcss
                            .SingleOrDefault(e => e.Id == auxObj.Id);

                if (V_Emcs != null)
                {       
                    objG.Estado = true;
                    objG.Serializa<V_Emcs>(V_Emcs);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage
                // return, so callers see both levels in one string.
                objG.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
                return objG;
            }
            return objG;
        }

        /// <summary>
        /// Builds a where clause in Entity SQL, where it is the row alias and || means OR, and
        /// passes it to the string overload of Where. For example, a search term of O'B with sqlAnd
        /// set to Fk_empresa = 3 yields it.Fk_empresa = 3 AND ( CAST(it.Id AS System.String) LIKE
        /// '%O''B%' || it.SerieTipoDoc LIKE '%O''B%' ... ).
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal objG = new ObjGlobal();
            List<V_Emcs> lstObjs = new List<V_Emcs>();
            string where = "";
            try
            {
                // Doubling single quotes keeps the term inside the LIKE literal. A null term stays
                // null.
                sqlWhere = sqlWhere?.Replace("'", "''");
                // This test compares against the empty string only. A null term therefore enters
                // this branch and produces LIKE '%%' patterns. Unlike in GetWPages and GetWPag, a
                // whitespace-only term is searched literally.
                if (sqlWhere != "")
                {
                    if (!String.IsNullOrEmpty(sqlAnd))
                    {
                        where += "it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Arc LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_art_partida1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_art_partida1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Num_ref_local LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Csv LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_estado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_tipo_emcs LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Nif_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    // The closing parenthesis groups the OR chain, so the sqlAnd condition applies
                    // to every alternative.
                    if (!String.IsNullOrEmpty(sqlAnd))
                    {
                        where += ")";
                    }
                }
                else if (!String.IsNullOrEmpty(sqlAnd))
                {
                    where += "it." + sqlAnd;
                }
                else
                {
                    where = "1=1";
                }

                // ToList runs the query. Any parse or database error in the built clause surfaces
                // here and goes to the catch.
                lstObjs = this.db.V_Emcss
                           .Where(where)
                           .ToList();
                objG.Estado = true;
                objG.Serializa<List<V_Emcs>>(lstObjs);
                return objG;
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                // The list built before the failure, normally still empty, is serialized so
                // callers always receive a list payload.
                objG.Serializa<List<V_Emcs>>(lstObjs);
                objG.AddException(ex);
                return objG;
            }
        }

        /// <summary>
        /// Builds the same search clause as GetW, but with whitespace-aware checks and sqlAnd
        /// wrapped in an outer parenthesis. It counts the matching rows and converts the count into
        /// a number of pages.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            try
            {
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Arc LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_art_partida1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_art_partida1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Num_ref_local LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Csv LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_estado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_tipo_emcs LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Nif_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }

                int nRegs = this.db.V_Emcss
                         .Where(where)
                         .Count();

                // This is ceiling division. With a page size of 20, 45 rows give 2 full pages plus
                // a remainder, so 3 pages; 40 rows give exactly 2; 0 rows give 0.
                return (nRegs % VariablesGlobales.TAMAÑO_PAG == 0) ? nRegs / VariablesGlobales.TAMAÑO_PAG : nRegs / VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception ex)
            {
                // Unlike GetW, errors are not packed into an ObjGlobal; they propagate to the
                // caller.
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based: page 0 skips nothing, and page 2 skips two full pages. The clause
        /// matches the one GetWPages counts, so its page count bounds valid nPag values.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            try
            {
                sqlWhere = sqlWhere?.Replace("'", "''");
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "(it." + sqlAnd + " AND (";
                    }
                    where += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Arc LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_empresa LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Fk_art_partida1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_art_partida1 LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Num_ref_local LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Csv LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_estado LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Desc_tipo_emcs LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Nif_persona LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    where += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }

                // The query stays deferred until ToList below. OrderBy on it.Id is required
                // because LINQ to Entities accepts Skip only on sorted input, and it also keeps
                // page boundaries stable between calls.
                var lstObjs = this.db.V_Emcss                    
                         .Where(where)
                         .OrderBy("it.Id")
                         .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                         .Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objG = new ObjGlobal();
                objG.Serializa<List<V_Emcs>>(lstObjs.ToList());
                return objG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one window of rows, at most three months long, ending at fechaHasta and ordered
        /// newest first. Callers page backwards by passing the previous window's date in
        /// FechaUltimaPagina.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                DateTime fechaHasta = SqlDateTime.MinValue.Value;

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // Continuing from an earlier page, the new window ends the day before that
                    // page's date. This keeps the windows from overlapping.
                    fechaHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // On the first page, the window ends at the latest Fecha in the Emcss table.
                    // When FechaFin is a date, only dates up to that day's maximum time are
                    // considered.
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    fechaAux = Funciones.IsDate(filtro.FechaFin)
                        ? db.Emcss.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max()
                        : db.Emcss.Select(x => x.Fecha).Max();
                    // A null result from that lookup falls back to the current time.
                    fechaHasta = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // The end never passes the user's FechaFin, even when FechaUltimaPagina points
                // later.
                if (Funciones.IsDate(filtro.FechaFin) && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaFin);
                }

                // This guard keeps AddMonths(-3) from going below SqlDateTime.MinValue. Near that
                // limit, fechaDesde stays at the minimum and the window is shorter.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }

                // Each placeholder index is read from parametros.Count just before its value is
                // added, so index and list position always match. With both user dates set, {0} is
                // the start, {1} the end, {2} fechaHasta and {3} fechaDesde.
                List<object> parametros = new List<object>();
                string sql = "SELECT *  FROM V_Emcs WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND Fecha>={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMinima(filtro.FechaInicio));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Fecha<={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                }
                // The window bounds are always applied, on top of any user bounds.
                sql += " AND Fecha <= {" + parametros.Count + "}";
                parametros.Add(Funciones.FechaConHoraMaxima(fechaHasta));
                sql += " AND Fecha>={" + parametros.Count + "}";
                parametros.Add(Funciones.FechaConHoraMinima(fechaDesde));
                sql += " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";

                // ExecuteStoreQuery sends the values as store parameters and maps result columns
                // to V_Emcs properties by name. ToList below materializes them.
                var lstObjs = db.ExecuteStoreQuery<V_Emcs>(sql, parametros.ToArray());
                ObjGlobal objG = new ObjGlobal();
                objG.Serializa<List<V_Emcs>>(lstObjs.ToList());
                return objG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts with the user's date bounds only, not the three-month window. The total therefore
        /// covers every window GetPagFiltrado can return for the same filter. COUNT(Numero) skips
        /// rows whose Numero is null.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                string sql = "SELECT COUNT(Numero) as cuenta FROM V_Emcs WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND Fecha>={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMinima(filtro.FechaInicio));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Fecha<={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                }

                // COUNT returns a single row, so FirstOrDefault yields that count. It would give 0
                // only if no row came back.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Emcs obj = aux.DeSerializa<V_Emcs>();
            // Existe queries through db, not the base ObjectSet.
            return Existe(obj.Id);
        }

        /// <summary>
        /// Matches GetByIdIncludesGlobal except that FirstOrDefault returns the first row when an
        /// Id is duplicated, instead of throwing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                V_Emcs v_Emcs = obj.DeSerializa<V_Emcs>();
                V_Emcs V_Emcs = this.db.V_Emcss
                            .FirstOrDefault(e => e.Id == v_Emcs.Id);

                if (V_Emcs != null)
                {
                    objG.Estado = true;
                    objG.Serializa<V_Emcs>(V_Emcs);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
                return objG;
            }
            return objG;
        }

        #endregion
    }
}
