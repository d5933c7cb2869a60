/*
 * Builds and runs queries over wine-book movement records, either as SQL text assembled from
 * filter objects or as LINQ over the Libros_movimientos set. The Sql* helpers turn each filter
 * list into an AND/OR fragment, ConsultaBase_V_LibrosMovimientos joins those fragments into one
 * FROM/WHERE clause, and the listing methods reuse that clause and return DataSets through a
 * DataManager. Most methods that return ObjGlobal catch exceptions and report them through Estado,
 * Mensaje and AddException rather than throwing. The db property creates one Entities context from
 * variablesConexion on first use and keeps it, so the constructor must have set the connection
 * settings before any query runs.
 */
using BelteFen;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository for Libros_movimientos. It holds connection settings, an Entities context that is
    /// created on first use and kept, and a DataManager that is used for the DataSet queries.
    /// </summary>
    public class Libros_movimientosRepository : Repository<Libros_movimientos>
    {
        /// <summary>
        /// Backing field for dataManager. The getter overwrites it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context behind the db property. It stays null until db is first read or set.
        /// </summary>
        Entities _db;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil. A null stays null, and String.Format renders a null
        /// argument as an empty string.
        /// </summary>
        private static string EscapaSql(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Builds a parenthesised OR chain over Fk_tipo_movimiento, prefixed with AND. For
        /// ["A","B"] it returns " AND ( Fk_tipo_movimiento ='A' OR  Fk_tipo_movimiento  ='B')". An
        /// empty list returns an empty string, so the caller's clause is left unchanged.
        /// </summary>
        public string SqlTiposMov(List<string> lista)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string aux in lista)
            {
                // An empty builder marks the first item, which opens the parenthesis with AND.
                // Every later item adds an OR branch.
                sb.Append(String.IsNullOrEmpty(sb.ToString()) ? String.Format(" AND ( Fk_tipo_movimiento ='{0}'", EscapaSql(aux)) : String.Format(" OR  Fk_tipo_movimiento  ='{0}'", EscapaSql(aux)));
            }

            // Closes the parenthesis only if the loop opened one. Without this check an empty list
            // would leave a stray ")".
            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same pattern as SqlTiposMov, over the view-qualified Fk_variedad column. Each value is
        /// escaped before it is quoted.
        /// </summary>
        public string SqlArticulos(List<string> lista)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string aux in lista)
            {
                sb.Append(String.IsNullOrEmpty(sb.ToString()) ? String.Format(" AND ( V_LibrosMovimientos.Fk_variedad ='{0}'", EscapaSql(aux)) : String.Format(" OR  V_LibrosMovimientos.Fk_variedad  ='{0}'", EscapaSql(aux)));
            }

            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same pattern over V_LibrosMovimientos.Fk_persona, filled from the condition's client
        /// list.
        /// </summary>
        public string SqlPersonas(List<string> lista)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string aux in lista)
            {
                sb.Append(String.IsNullOrEmpty(sb.ToString()) ? String.Format(" AND ( V_LibrosMovimientos.Fk_persona ='{0}'", EscapaSql(aux)) : String.Format(" OR  V_LibrosMovimientos.Fk_persona  ='{0}'", EscapaSql(aux)));
            }

            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same OR chain over Fk_denom_origen. The values are numeric, so they are written unquoted
        /// and not escaped.
        /// </summary>
        public string SqlDenomOrigen(List<Int16?> lista)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Int16? aux in lista)
            {
                sb.Append(String.IsNullOrEmpty(sb.ToString()) ? String.Format(" AND ( V_LibrosMovimientos.Fk_denom_origen ={0}", aux) : String.Format(" OR  V_LibrosMovimientos.Fk_denom_origen ={0}", aux));
            }

            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same OR chain over the unqualified Fk_campaña column, with numeric values written
        /// unquoted. Because the column is unqualified, it also fits V_LibrosGrupoMov in
        /// GetDataSetListadoLibros.
        /// </summary>
        public string SqlCampañas(List<int?> lista)
        {
            StringBuilder sb = new StringBuilder();
            foreach (int? aux in lista)
            {
                sb.Append(String.IsNullOrEmpty(sb.ToString()) ? String.Format(" AND ( Fk_campaña ={0}", aux) : String.Format(" OR  Fk_campaña ={0}", aux));
            }

            if (!String.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(")");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the FROM/WHERE part shared by the listing queries. Each condition becomes an "OR
        /// (1=1 AND ...)" group inside "(1=0 ...)". Two conditions give " FROM V_LibrosMovimientos
        /// WHERE (1=0 OR (1=1 AND ...) OR (1=1 AND ...))". An empty list gives "(1=0)", which
        /// matches no rows.
        /// </summary>
        private string ConsultaBase_V_LibrosMovimientos(List<LibrosCondicion> ListCondiciones)
        {
            string qb = " FROM V_LibrosMovimientos WHERE (1=0";

            string sqlCondiciones = "";
            foreach (BelteFen.LibrosCondicion cond in ListCondiciones)
            {
                sqlCondiciones += " OR (1=1";

                // ListCentros is read without a null check, so every condition must carry a list,
                // which may be empty.
                if (cond.ListCentros.Any())
                {
                    sqlCondiciones += " AND V_LibrosMovimientos.Fk_centro IN " + Funciones.GetAggregateListSql(cond.ListCentros, true);
                }

                if (cond.ListTiposMovimiento != null && cond.ListTiposMovimiento.Count > 0)
                {
                    sqlCondiciones += SqlTiposMov(cond.ListTiposMovimiento);
                }

                if (cond.ListDenomOrigen != null && cond.ListDenomOrigen.Count > 0)
                {
                    sqlCondiciones += SqlDenomOrigen(cond.ListDenomOrigen);
                }

                if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
                {
                    sqlCondiciones += SqlCampañas(cond.ListCampañas);
                }

                // A bound of zero or below means no bound. Each end of the movement and order
                // ranges is added independently, so a range can be open on one side.
                if (cond.NumeroMovimientoDesde > 0)
                {
                    sqlCondiciones += " AND V_LibrosMovimientos.Fk_movimiento>=" + cond.NumeroMovimientoDesde.ToString();
                }

                if (cond.NumeroMovimientoHasta > 0)
                {
                    sqlCondiciones += " AND V_LibrosMovimientos.Fk_movimiento<=" + cond.NumeroMovimientoHasta.ToString();
                }

                if (cond.NumeroOrdenDesde > 0)
                {
                    sqlCondiciones += " AND V_LibrosMovimientos.Orden>=" + cond.NumeroOrdenDesde.ToString();
                }

                if (cond.NumeroOrdenHasta > 0)
                {
                    sqlCondiciones += " AND V_LibrosMovimientos.Orden<=" + cond.NumeroOrdenHasta.ToString();
                }

                if (cond.ListLibros != null && cond.ListLibros.Count > 0)
                {
                    sqlCondiciones += " AND V_librosMovimientos.Fk_libro IN " + Funciones.GetAggregateListSql(cond.ListLibros, true);
                }

                if (cond.ListClientes != null && cond.ListClientes.Count > 0)
                {
                    sqlCondiciones += SqlPersonas(cond.ListClientes);
                }

                if (cond.ListArticulos != null && cond.ListArticulos.Count > 0)
                {
                    sqlCondiciones += SqlArticulos(cond.ListArticulos);
                }

                // The lot is escaped and compared as a quoted string. A blank or whitespace lot
                // adds no filter.
                if (!cond.Lote.IsNullOrEmptyOrWhiteSpace())
                {
                    sqlCondiciones += " AND V_librosMovimientos.Lote='" + EscapaSql(cond.Lote) + "'";
                }

                // The SqlDateTime minimum and maximum act as "no date" markers. Any other date is
                // turned into short-date text, given the day's earliest time by
                // FechaConHoraMinima, and read back by CONVERT style 103, which expects the
                // dd/mm/yyyy layout.
                if (cond.FechaInicio != SqlDateTime.MinValue.ToDateTime() && cond.FechaInicio != SqlDateTime.MaxValue.ToDateTime())
                {
                    sqlCondiciones += String.Format(" AND V_LibrosMovimientos.Fecha >= CONVERT(datetime,'{0}',103)", cond.FechaInicio.ToDateTime().ToShortDateString().FechaConHoraMinima());
                }

                if (cond.FechaFin != SqlDateTime.MinValue.ToDateTime() && cond.FechaFin != SqlDateTime.MaxValue.ToDateTime())
                {
                    // The end date uses FechaConHoraMaxima, so rows from the whole final day are
                    // included.
                    sqlCondiciones += String.Format(" AND V_LibrosMovimientos.Fecha <= CONVERT(datetime,'{0}',103)", cond.FechaFin.ToDateTime().ToShortDateString().FechaConHoraMaxima());
                }

                // Closes this condition's "(1=1" group.
                sqlCondiciones += ")";
            }

            // The final ")" closes the "(1=0" opened in qb.
            return qb + sqlCondiciones + ")";
        }

        /// <summary>
        /// Returns the distinct view rows that match the conditions. Each register type adds a
        /// filter for a single Fk_libro value. Movimientos_libro adds no book filter, and any other
        /// value throws ArgumentOutOfRangeException before a query runs.
        /// </summary>
        public DataSet GetDataSetListadoRegistro(List<LibrosCondicion> ListCondiciones, TipoRegistroVino tipo)
        {
            DataSet ds = new DataSet();
            string sql = ConsultaBase_V_LibrosMovimientos(ListCondiciones);
            StringBuilder sqlListado = new StringBuilder();
            string sh = "";
            switch (tipo)
            {
                case TipoRegistroVino.Verema:
                    sh = " AND Fk_libro=30";
                    break;
                case TipoRegistroVino.Vinificacio:
                    sh = " AND Fk_libro=31";
                    break;
                case TipoRegistroVino.Doll:
                    sh = " AND Fk_libro=32";
                    break;
                case TipoRegistroVino.PractiquesEnologiques:
                    sh = " AND Fk_libro=33";
                    break;
                case TipoRegistroVino.VinsEscumosos:
                    sh = " AND Fk_libro=34";
                    break;
                case TipoRegistroVino.ProductesAuxiliars:
                    sh = " AND Fk_libro=35";
                    break;
                case TipoRegistroVino.Embotellament:
                    sh = " AND Fk_libro=36";
                    break;
                case TipoRegistroVino.Movimientos_libro:
                    sh = "";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("tipo");
            }

            // The book filter comes after the closing parenthesis, so it is ANDed with the whole
            // OR group. For Verema the query is "SELECT DISTINCT V_LibrosMovimientos.* FROM
            // V_LibrosMovimientos WHERE (1=0 OR (...)) AND Fk_libro=30".
            sqlListado.Append(string.Format("SELECT DISTINCT V_LibrosMovimientos.* {0} " + sh, sql));
            ds = dataManager.TornaDataSetConsulta(sqlListado.ToString());

            // The table is renamed only when it has rows. An empty result keeps the default table
            // name.
            if (ds.Tables[0].Rows.Count != 0)
            {
                ds.Tables[0].TableName = "V_LibrosMovimientos";
            }

            return ds;
        }

        /// <summary>
        /// Sends eight statements in one batch. The first reads group headers from
        /// V_LibrosGrupoMov, and the next seven list view rows for books 30 to 36, one book each.
        /// The tables come back in the same order as the statements.
        /// </summary>
        public DataSet GetDataSetListadoLibros(List<LibrosCondicion> ListCondiciones)
        {
            DataSet ds = new DataSet();
            string sql = "SELECT * FROM V_LibrosGrupoMov WHERE 1=1";

            string sqlCondicionesGenerales = "";
            // Unlike ConsultaBase_V_LibrosMovimientos, this loop ANDs the filters of every
            // condition into one flat clause. Two conditions that each carry a date range
            // therefore add both ranges.
            foreach (BelteFen.LibrosCondicion cond in ListCondiciones)
            {
                if (cond.ListTiposMovimiento != null && cond.ListTiposMovimiento.Count > 0)
                {
                    sqlCondicionesGenerales += SqlTiposMov(cond.ListTiposMovimiento);
                }

                if (cond.ListCampañas != null && cond.ListCampañas.Count > 0)
                {
                    sqlCondicionesGenerales += SqlCampañas(cond.ListCampañas);
                }

                if (cond.NumeroMovimientoDesde > 0)
                {
                    // Movimiento and Fecha here are columns of V_LibrosGrupoMov, not of
                    // V_LibrosMovimientos.
                    sqlCondicionesGenerales += " AND Movimiento>=" + cond.NumeroMovimientoDesde.ToString();
                }

                if (cond.NumeroMovimientoHasta > 0)
                {
                    sqlCondicionesGenerales += " AND Movimiento<=" + cond.NumeroMovimientoHasta.ToString();

                }

                if (cond.FechaInicio != null)
                {
                    sqlCondicionesGenerales += String.Format(" AND Fecha >= CONVERT(datetime,'{0}',103)", cond.FechaInicio.ToDateTime().ToShortDateString().FechaConHoraMinima());
                }

                if (cond.FechaFin != null)
                {
                    sqlCondicionesGenerales += String.Format(" AND Fecha <= CONVERT(datetime,'{0}',103)", cond.FechaFin.ToDateTime().ToShortDateString().FechaConHoraMaxima());
                }
            }

            sql += sqlCondicionesGenerales;

            // {0} receives the FROM/WHERE clause from ConsultaBase_V_LibrosMovimientos. The book
            // filter is then appended after that clause's closing parenthesis.
            string sqlCondicionesCV = "SELECT DISTINCT V_LibrosMovimientos.* {0} ";

            // ConsultaBase_V_LibrosMovimientos is rebuilt for each statement. Each call returns
            // the same text, so all seven per-book lists share one filter.
            string sqlCV = string.Format(sqlCondicionesCV + " AND Fk_libro=30", ConsultaBase_V_LibrosMovimientos(ListCondiciones));
            string sqlVi = string.Format(sqlCondicionesCV + " AND Fk_libro=31", ConsultaBase_V_LibrosMovimientos(ListCondiciones));
            string sqlDol = string.Format(sqlCondicionesCV + " AND Fk_libro=32", ConsultaBase_V_LibrosMovimientos(ListCondiciones));
            string sqlPrac = string.Format(sqlCondicionesCV + " AND Fk_libro=33", ConsultaBase_V_LibrosMovimientos(ListCondiciones));
            string sqlVEsc = string.Format(sqlCondicionesCV + " AND Fk_libro=34", ConsultaBase_V_LibrosMovimientos(ListCondiciones));
            string sqlProdAux = string.Format(sqlCondicionesCV + " AND Fk_libro=35", ConsultaBase_V_LibrosMovimientos(ListCondiciones));
            string sqlVEmb = string.Format(sqlCondicionesCV + " AND Fk_libro=36", ConsultaBase_V_LibrosMovimientos(ListCondiciones));

            // The statements are joined with semicolons. Their order fixes the table indexes that
            // are named below.
            sql = sql + ";"
                      + sqlCV + ";"
                      + sqlVi + ";"
                      + sqlDol + ";"
                      + sqlPrac + ";"
                      + sqlVEsc + ";"
                      + sqlProdAux + ";"
                      + sqlVEmb;

            ds = dataManager.TornaDataSetConsulta(sql);

            // Names are assigned by position: index 0 is the group headers and indexes 1 to 7 are
            // books 30 to 36. Renaming happens only when the header table has rows, and it expects
            // all eight tables to be present.
            if (ds.Tables[0].Rows.Count != 0)
            {
                ds.Tables[0].TableName = "V_LibrosGrupoMov";
                ds.Tables[1].TableName = "V_LibrosMovimientosVerema";
                ds.Tables[2].TableName = "V_LibrosMovimientosVinificacio";
                ds.Tables[3].TableName = "V_LibrosMovimientosDoll";
                ds.Tables[4].TableName = "V_LibrosMovimientosPractiquesEnologiques";
                ds.Tables[5].TableName = "V_LibrosMovimientosVinsEscumosos";
                ds.Tables[6].TableName = "V_LibrosMovimientosProductesAuxiliars";
                ds.Tables[7].TableName = "V_LibrosMovimientosEmbotellament";
            }

            return ds;
        }

        /// <summary>
        /// Counts Libros_movimientos rows in the filter's date range. Each end of the range is
        /// applied only when it parses as a date, and it is widened to the start or end of that
        /// day.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var qb = "SELECT COUNT(Id) as cuenta FROM Libros_movimientos WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    qb += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    qb += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }

                // FirstOrDefault returns 0 if the query returns no row.
                return db.ExecuteStoreQuery<int>(qb).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of movements, newest first, covering about three months that end at
        /// maxFecha. When FechaUltimaPagina is a date, the page ends the day before it. Otherwise
        /// the page ends at the latest Fecha on or before FechaFin, or at the latest Fecha overall,
        /// or at the current time when neither exists.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime minFecha = SqlDateTime.MinValue.Value;
                // Both dates start at the SQL Server datetime minimum. minFecha keeps that value
                // unless maxFecha is far enough above it to subtract three months.
                DateTime maxFecha = SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    maxFecha = filtro.FechaUltimaPagina.ToDateTime();
                    // Steps back one day so this page ends the day before the date given in
                    // FechaUltimaPagina.
                    maxFecha = maxFecha.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // Max over an empty set would fail, so the latest date is looked up only when
                    // the table has rows. With no rows, fechaAux keeps the parsed end of FechaFin,
                    // which may be null.
                    if (db.Libros_movimientos.Any())
                    {
                        if (filtro.FechaFin.IsDate())
                        {
                            fechaAux = (from x in db.Libros_movimientos select x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x).ToDateTimeNullable();
                        }
                        else
                        {
                            fechaAux = (from x in db.Libros_movimientos select x.Fecha).Max(x => x).ToDateTimeNullable();
                        }
                    }
                    // Falls back to the current time when no end date was found.
                    maxFecha = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // Keeps the page from ending after the filter's FechaFin.
                if (filtro.FechaFin.IsDate())
                {
                    if (maxFecha > filtro.FechaFin)
                    {
                        maxFecha = filtro.FechaFin.ToDateTime();
                    }
                }

                // Guards AddMonths(-3) against going below the datetime minimum. If maxFecha is
                // the 20th of a month, minFecha becomes the 20th of the month three months
                // earlier.
                if (maxFecha > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    minFecha = maxFecha.AddMonths(-3);
                }

                var qb = "SELECT *  FROM Libros_movimientos WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    qb += " AND Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    qb += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }

                // The page window is ANDed with the filter's own bounds, and each end is widened
                // to a full day.
                qb = qb + " AND Fecha <= convert(datetime, '" + maxFecha.FechaConHoraMaxima().ToString() + "', 103) AND Fecha>=convert(datetime, '" + minFecha.FechaConHoraMinima().ToString() + "', 103)";

                qb += " ORDER BY Fecha DESC";

                var resultadoQ2 = db.ExecuteStoreQuery<Libros_movimientos>(qb);

                ObjGlobal obj = new ObjGlobal();
                // Serializa packs the materialised list into the ObjGlobal payload.
                obj.Serializa(resultadoQ2.ToList());
                return obj;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns the next free order number for a book as the highest Orden plus one. When the
        /// book has no rows, Max returns null, null + 1 is null, and ?? yields 1.
        /// </summary>
        public long GetNumOrdenLibre(int libro)
        {
            var max = db.Libros_movimientos.Where(x => x.Fk_libro == libro).Max(x => x.Orden);
            return (max + 1) ?? 1;
        }

        /// <summary>
        /// Finds the movements a record came from. An entry ("E") gets the exits ("S") of the same
        /// movement plus the exit its Fk_id_origen points to. An exit gets only the row its
        /// Fk_id_origen points to. An unknown id or another E_S value returns an empty list with
        /// Estado true.
        /// </summary>
        public ObjGlobal GetOrigenesById(Guid id)
        {
            List<Libros_movimientos> mov = new List<Libros_movimientos>();
            ObjGlobal obj = new ObjGlobal();
            try
            {
                Libros_movimientos reg = (from x in db.Libros_movimientos where x.Id == id select x).FirstOrDefault();
                if (reg != null)
                {
                    if (reg.E_S == "E")
                    {
                        var query = from x in db.Libros_movimientos where (x.Fk_movimiento == reg.Fk_movimiento || x.Id == reg.Fk_id_origen) && x.E_S == "S" select x;
                        mov.AddRange(query.ToList());
                    }

                    if (reg.E_S == "S")
                    {
                        var query = from x in db.Libros_movimientos where (x.Id == reg.Fk_id_origen) select x;
                        mov.AddRange(query.ToList());
                    }
                }

                obj.Estado = true;
                obj.Serializa(mov);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                // The inner exception's message, when there is one, is appended after a carriage
                // return.
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Mirror of GetOrigenesById. An entry gets every row whose Fk_id_origen points to it. An
        /// exit gets the entries of the same movement and the entries that point back to it.
        /// </summary>
        public ObjGlobal GetDestinosById(Guid id)
        {
            List<Libros_movimientos> mov = new List<Libros_movimientos>();
            ObjGlobal obj = new ObjGlobal();
            try
            {
                Libros_movimientos reg = (from x in db.Libros_movimientos where x.Id == id select x).FirstOrDefault();
                if (reg != null)
                {
                    if (reg.E_S == "E")
                    {
                        var query = from x in db.Libros_movimientos where x.Fk_id_origen == reg.Id select x;
                        mov.AddRange(query.ToList());
                    }

                    if (reg.E_S == "S")
                    {
                        var query = from x in db.Libros_movimientos where (x.Fk_movimiento == reg.Fk_movimiento || x.Fk_id_origen == reg.Id) && x.E_S == "E" select x;
                        mov.AddRange(query.ToList());
                    }
                }

                obj.Estado = true;
                obj.Serializa(mov);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Creates the Entities context from variablesConexion on first read and then reuses it for
        /// the life of the repository. Assigning a value replaces the cached context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it, so a value
        /// assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }

        #region CONSTRUCTOR & VARIABLES

        /// <summary>
        /// Holds the connection settings. The constructor replaces this default instance, and db
        /// and dataManager read it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context passed here goes to the base class, which GetById reads through ObjectSet.
        /// All other queries use the db context built from variablesConexion.
        /// </summary>
        public Libros_movimientosRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        #endregion

        /// <summary>
        /// Saves a campaign close/open in one step. The payload's three slots hold the entry group,
        /// the exit group and the list of movements. All changes are applied and then saved with a
        /// single SaveChanges inside a new transaction, so either all of them persist or none do.
        /// </summary>
        public ObjGlobal GuardaProcesoCierreInicioCampaña(ObjGlobal obj)
        {
            ObjGlobal respuesta = new ObjGlobal();
            Libros_grupo_mov grpentrada = obj.DeSerializa<Libros_grupo_mov>();
            Libros_grupo_mov grpsalida = obj.DeSerializaAux<Libros_grupo_mov>();
            var listaEntradas = obj.DeSerializaAux2<List<Libros_movimientos>>();

            try
            {
                var textAux = db.CommandTimeout;
                // Allows up to 600 seconds per command, because this save can write many rows.
                db.CommandTimeout = 600;

                // RequiresNew starts a transaction separate from any ambient one, with a
                // five-minute limit. If Complete is not reached, disposing the scope rolls back.
                using (TransactionScope transactionScope = new TransactionScope(TransactionScopeOption.RequiresNew, new TimeSpan(0, 5, 0)))
                {
                    db.Libros_grupo_mov.ApplyChanges(grpentrada);
                    db.Libros_grupo_mov.ApplyChanges(grpsalida);

                    foreach (Libros_movimientos item in listaEntradas)
                    {
                        db.Libros_movimientos.ApplyChanges(item);
                    }

                    db.SaveChanges();

                    // Complete must follow SaveChanges. Returning inside the using block still
                    // disposes the scope, and that is when the commit happens.
                    transactionScope.Complete();
                    respuesta.Estado = true;
                    return respuesta;
                }
            }
            catch (Exception ex)
            {
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
                return respuesta;
            }
        }

        /// <summary>
        /// Returns stock per article grouping, centre, warehouse and lot, as of the end of
        /// FechaFin. Only book articles that have a grouping, unconsolidated movements and rows
        /// with a non-empty lot and warehouse are counted. Only groups whose summed quantity is
        /// above zero are kept. The column aliases strAux and intAux match the DTO's property
        /// names.
        /// </summary>
        public ObjGlobal LIBROS_GET_INVENTARIO_SOLRELOR_POR_ARTICULO_AGRUPACION_A_FECHA(FiltroBusquedaServicio filtro)
        {
            List<ArticuloLoteCantidadDTO> lista = new List<ArticuloLoteCantidadDTO>();
            ObjGlobal objSal = new ObjGlobal();
            try
            {
                var qb = string.Format(@"select 
                                        M.Fk_centro as Centro,A.Codigo as strAux, A.Fk_articulo_agrupacion as Articulo,A.Desc_articulo_agrupacion,A.Fk_libro_habitual AS intAux,M.Almacen,M.Lote,L.Añada,L.Grado,L.Grado_oficial,  SUM(ISNULL(M.Cantidad,0)) as Cantidad
                                        from V_Movimientos_estoc M LEFT OUTER JOIN V_ArticulosNombre A ON M.Articulo=A.Codigo
                                        LEFT OUTER JOIN Lotes L ON M.Articulo=L.Fk_articulo AND M.Lote=L.Lote
                                        where M.Fecha_hora<={0} AND ISNULL(A.Articulo_libros,0)=1 AND Fk_centro={1} AND A.Fk_articulo_agrupacion IS NOT NULL
                                        AND Fecha_consolidacion_inventario is null AND ISNULL(M.Lote,'')<>'' AND ISNULL(M.Almacen,'')<>'' 
                                        GROUP BY M.Fk_centro,A.Codigo,A.Fk_articulo_agrupacion,A.Desc_articulo_agrupacion,A.Fk_libro_habitual,M.Almacen,M.Lote,L.Añada,L.Grado,L.Grado_oficial
                                        HAVING SUM(ISNULL(M.Cantidad,0))>0 ", filtro.FechaFin.ToDateTime().DTSqlServerHoraMax(), filtro.Centro);

                // ExecuteStoreQuery maps result columns to ArticuloLoteCantidadDTO properties by
                // name, so the aliases in the query must match those properties.
                var resultadoQ = db.ExecuteStoreQuery<ArticuloLoteCantidadDTO>(qb);

                lista.AddRange(resultadoQ.ToList());

                objSal.Estado = true;

                objSal.Serializa(lista);
                return objSal;
            }
            catch (Exception ex)
            {
                objSal.Estado = false;
                objSal.Mensaje = ex.Message;
                objSal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objSal.AddException(ex);
                return objSal;
            }
        }

        /// <summary>
        /// Lists entries with the quantity still pending, which is Cantidad_final minus the summed
        /// Cantidad_final of the exits that point to the entry. An entry of 100 with exits of 30
        /// and 20 has 50 pending. When Aux_bool is true, any non-zero pending amount is kept,
        /// including negative ones. Otherwise only positive amounts are kept.
        /// </summary>
        public ObjGlobal GetEntradasDisponiblesAFecha(FiltroBusquedaServicio filtro)
        {
            List<V_LibrosMovimientosEntradasPendientes> lista = new List<V_LibrosMovimientosEntradasPendientes>();
            ObjGlobal objSalida = new ObjGlobal();
            try
            {
                var qb =
                @"SELECT        A.*, ISNULL(A.Cantidad_final, 0) - ISNULL(B.Cantidad, 0) AS Cantidad_pendiente
FROM            (SELECT  *
                          FROM            dbo.Libros_movimientos AS A
                          WHERE        (E_S = 'E') {0}) AS A LEFT OUTER JOIN
                             (SELECT        Fk_id_origen, SUM(Cantidad_final) AS Cantidad
                               FROM            dbo.Libros_movimientos
                               WHERE        (E_S = 'S') AND (NOT (Fk_id_origen IS NULL)) {0}
                               GROUP BY Fk_id_origen) AS B ON A.Id = B.Fk_id_origen {1}";

                // qbAux is placed in both subqueries, so entries and the exits counted against
                // them share the same centre and date limits. qbAux2 filters the outer join on the
                // pending amount.
                string qbAux = "";
                string qbAux2 = "";
                if (filtro.Aux_bool.ToBool())
                {
                    qbAux2 += " WHERE (ISNULL(A.Cantidad_final, 0) - ISNULL(B.Cantidad, 0) <> 0) ";
                }
                else
                {
                    qbAux2 += " WHERE (ISNULL(A.Cantidad_final, 0) - ISNULL(B.Cantidad, 0) > 0) ";
                }

                if (filtro.Centro != null)
                {
                    qbAux += " AND Fk_centro=" + filtro.Centro.ToString();
                }

                if (filtro.FechaFin != null)
                {
                    qbAux += " AND Fecha<=convert(datetime, '" + filtro.FechaFin.ToDateTimeHoraMaxima().ToString() + "', 103)";
                }

                // {0} appears twice in the template, and string.Format fills both places with the
                // same filter.
                qb = string.Format(qb, qbAux, qbAux2);

                var resultadoQ2 = db.ExecuteStoreQuery<V_LibrosMovimientosEntradasPendientes>(qb);
                lista.AddRange(resultadoQ2.ToList());
                objSalida.Estado = true;

                objSalida.Serializa(lista);
                return objSalida;
            }
            catch (Exception ex)
            {
                objSalida.Estado = false;
                objSalida.Mensaje = ex.Message;
                objSalida.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objSalida.AddException(ex);
                return objSalida;
            }
        }

        /// <summary>
        /// Returns every movement whose Fecha falls in the condition's range. Each end is applied
        /// only when EsFechaValida accepts it, and is widened to the first or last moment of that
        /// day.
        /// </summary>
        public ObjGlobal Libros_movimientos_GetByCondicionFechas(Condicion cond)
        {
            List<Libros_movimientos> listLMVinificacio = new List<Libros_movimientos>();
            ObjGlobal objLMVinificacio = new ObjGlobal();
            try
            {
                string qbAux = "";
                if (cond.FechaInicio.EsFechaValida())
                {
                    qbAux += " AND Fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }

                if (cond.FechaFin.EsFechaValida())
                {
                    qbAux += " AND Fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }

                string qb = @"SELECT * FROM Libros_movimientos WHERE 1=1 " + qbAux;

                var resultadoQ = db.ExecuteStoreQuery<Libros_movimientos>(qb);
                listLMVinificacio.AddRange(resultadoQ.ToList());
                objLMVinificacio.Estado = true;

                objLMVinificacio.Serializa(listLMVinificacio);
                return objLMVinificacio;
            }
            catch (Exception ex)
            {
                objLMVinificacio.Estado = false;
                objLMVinificacio.Mensaje = ex.Message;
                objLMVinificacio.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objLMVinificacio.AddException(ex);
                return objLMVinificacio;
            }
        }

        #region IRepository<Libros_movimientos>

        /// <summary>
        /// Reads through the base class's ObjectSet, not db, so the lookup runs on the context
        /// passed to the constructor. SingleOrDefault throws if more than one row has the same Id.
        /// </summary>
        public Libros_movimientos GetById(System.Guid Id)
        {
            return (from e in ObjectSet
                    where (e.Id == Id)
                    select e).SingleOrDefault();
        }

        /// <summary>
        /// Checks the db context for the Id. SingleOrDefault throws if more than one row shares it.
        /// </summary>
        public bool Existe(System.Guid Id)
        {
            var tiendaAux = (from e in db.Libros_movimientos
                             where (e.Id == Id)
                             select e).SingleOrDefault();
            return tiendaAux != null;
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized movement is used for the check.
            Libros_movimientos obj = aux.DeSerializa<Libros_movimientos>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Looks up the movement by the Id in the payload. When no row is found, the returned
        /// ObjGlobal carries no payload and Estado is not set to true.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                Libros_movimientos Libros_movimientos = obj.DeSerializa<Libros_movimientos>();
                var query = from e in db.Libros_movimientos
                            where (e.Id == Libros_movimientos.Id)
                            select e;

                Libros_movimientos aux1 = query.FirstOrDefault();

                if (aux1 != null)
                {
                    aux.Estado = true;
                    aux.Serializa(aux1);
                    return aux;
                }
                else
                {
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
        }

        /// <summary>
        /// Deserializes the payload and passes it to the typed overload.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Libros_movimientos obj = aux.DeSerializa<Libros_movimientos>();
            return Update(obj);
        }

        /// <summary>
        /// Applies the object's tracked change state to the db context and saves it. In both
        /// success and failure the object is serialized back into the response, so the caller
        /// always gets it returned.
        /// </summary>
        public ObjGlobal Update(Libros_movimientos obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                db.Libros_movimientos.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }

        #endregion
    }
}
