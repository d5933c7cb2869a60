/*
 * Reads incident rows from the V_IncidenciasDescripciones view (and, for one count, the
 * Incidencias set) to filter them, count them, page through them and look them up by Id. Most
 * methods build a query as text: SQL run through ExecuteStoreQuery or DataManager, or an Entity
 * SQL predicate over the alias "it" passed to ObjectQuery.Where. The rest use LINQ over the
 * Entities context. Count methods turn a row count into a page count by ceiling division on
 * VariablesGlobales.TAMAÑO_PAG, and the matching page methods fetch one page. Results for callers
 * are wrapped in ObjGlobal through Serializa. The db context is created on first use from
 * variablesConexion.CadenaConexio and then reused, so the constructor's settings must be in place
 * before any query runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BelteFen;
using Globales;

namespace CalreNix
{
    /// <summary>
    /// Repository for the view's rows. The base class supplies ObjectSet, used only by GetById.
    /// That ObjectSet is bound to the context given to the constructor, while the other queries go
    /// through this class's own db property.
    /// </summary>
    public class V_IncidenciasDescripcionesRepository : Repository<V_IncidenciasDescripciones>
    {
        /// <summary>
        /// Backing field for dataManager. Every read of that property overwrites it.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cache for the lazily created context returned by db. It stays null until the first read
        /// of db or an explicit set.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Counts the distinct Ids that match the filter. The optional conditions are the same as
        /// in GetPagFiltrado, but there is no three-month window, so this count can be larger than
        /// the rows one page call returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                StringBuilder SQL_Cadena = new StringBuilder();
                List<SqlParameter> Parametros = new List<SqlParameter>();

                //cuenta articulos con sus precios
                SQL_Cadena.Append("SELECT  COUNT(DISTINCT V_IncidenciasDescripciones.Id) as cuenta ");
                SQL_Cadena.Append("FROM V_IncidenciasDescripciones ");
                // The "1=1" lets every optional condition below start with " AND", whichever of
                // them apply.
                SQL_Cadena.Append(" WHERE 1=1");

                // Dates are written into the SQL as text and parsed by convert style 103
                // (dd/mm/yyyy), so the ToString() output must be readable in that format. The
                // lower bound comes from FechaConHoraMinima and the upper from FechaConHoraMaxima.
                // Both are inclusive and both compare against Fecha_inicio.
                if (filtro.FechaInicio.IsDate())
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fecha_inicio>=convert(datetime, '"
                        + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                }

                if (filtro.FechaFin.IsDate())
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fecha_inicio<=convert(datetime, '"
                    + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");

                }

                // Article, person and user are passed as SqlParameters rather than written into
                // the text. An empty value skips its condition, and for the user a whitespace-only
                // value is skipped too.
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fk_articulo=@Articulo");
                    Parametros.Add(new SqlParameter("@Articulo", filtro.Articulo));
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fk_cliente=@Persona");
                    Parametros.Add(new SqlParameter("@Persona", filtro.Persona));
                }
                if (!String.IsNullOrWhiteSpace(filtro.Usuario_incidencias))
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fk_usuario=@Usuario");
                    Parametros.Add(new SqlParameter("@Usuario", filtro.Usuario_incidencias));
                }
                // A null Aux_byte adds no Tipo_registro condition. Otherwise the value is appended
                // to the SQL as literal text.
                if ((filtro.Aux_byte != null)) { SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Tipo_registro=" + filtro.Aux_byte); }

                // The single COUNT column maps onto int. FirstOrDefault yields 0 if no row comes
                // back.
                return this.db.ExecuteStoreQuery<int>(SQL_Cadena.ToString(), Parametros.ToArray()).FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Connection settings used by db and dataManager. The constructor replaces the default
        /// instance created here with its aux argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context goes to the base class (behind ObjectSet). aux supplies the connection
        /// string for db and the settings for every DataManager built here.
        /// </summary>
        public V_IncidenciasDescripcionesRepository(ObjectContext context, VariablesServicio aux) : base(context) {
            variablesConexion = aux;
        }

        /// <summary>
        /// Hides the base db with its own context. On the first get it builds Entities from
        /// variablesConexion.CadenaConexio and caches it in _db, and later gets return the same
        /// instance. The setter replaces the cached context.
        /// </summary>
        public new Entities db
        {
            get
            {
                if (this._db != null)
                    return _db;
                else
                    _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set { this._db = value; }

        }
        /// <summary>
        /// Each get builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value passed to the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                this._dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set { this._dataManager = value; }

        }
        /// <summary>
        /// Returns the filtered rows inside a window of at most three months ending at FechaHasta,
        /// newest first, serialized into an ObjGlobal. Calling it again with FechaUltimaPagina set
        /// moves the window back in time.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime FechaDesde;
                DateTime FechaHasta;
                StringBuilder SQL_Cadena = new StringBuilder();
                List<SqlParameter> Parametros = new List<SqlParameter>();

                // Both bounds start at the SQL Server datetime minimum. FechaDesde stays there
                // unless the three-month step below moves it.
                FechaHasta = SqlDateTime.MinValue.Value;
                FechaDesde = SqlDateTime.MinValue.Value;

                // With FechaUltimaPagina present, the window ends one day before it, at the same
                // time of day.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    FechaHasta = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // Without FechaUltimaPagina, the window ends at the latest Fecha_inicio in the
                    // view. When FechaFin is a date, only rows at or before the end of that day
                    // count. If the maximum comes back null, DateTime.Now is used.
                    DateTime? FechaaAnalizar = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    FechaaAnalizar = filtro.FechaFin.IsDate() ? db.V_IncidenciasDescripciones.Select(x => x.Fecha_inicio)
                        .Where(fecha => fecha <= FechaaAnalizar).Max()
                        : db.V_IncidenciasDescripciones.Select(x => x.Fecha_inicio).Max();

                    FechaHasta = FechaaAnalizar.GetValueOrDefault(DateTime.Now);
                }
                // Caps FechaHasta at FechaFin, so a FechaUltimaPagina later than the filter's end
                // cannot stretch the window past it.
                if (filtro.FechaFin.IsDate())
                {
                    if (FechaHasta > filtro.FechaFin)
                    {
                        FechaHasta = filtro.FechaFin.ToDateTime();
                    }
                }
                // FechaDesde becomes three calendar months before FechaHasta, with the same day
                // number. The guard keeps AddMonths(-3) from going below the SQL minimum; in that
                // case FechaDesde stays at the minimum.
                if (FechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    FechaDesde = FechaHasta.AddMonths(-3);
                }
                // The optional conditions below are the same ones GetNumRegistrosFiltrado builds.
                // The window bounds are added after them.
                SQL_Cadena.Append("SELECT DISTINCT V_IncidenciasDescripciones.*  ");
                SQL_Cadena.Append("FROM  V_IncidenciasDescripciones "); 
                SQL_Cadena.Append(" WHERE 1=1");
                if (filtro.FechaInicio.IsDate())
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fecha_inicio>=convert(datetime, '"
                        + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                }

                if (filtro.FechaFin.IsDate())
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fecha_inicio<=convert(datetime, '"
                    + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");

                }

                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fk_articulo=@Articulo");
                    Parametros.Add(new SqlParameter("@Articulo", filtro.Articulo));
                }

                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fk_cliente=@Persona");
                    Parametros.Add(new SqlParameter("@Persona", filtro.Persona));
                }
                if (!String.IsNullOrWhiteSpace(filtro.Usuario_incidencias))
                {
                    SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fk_usuario=@Usuario");
                    Parametros.Add(new SqlParameter("@Usuario", filtro.Usuario_incidencias));
                }
                if ((filtro.Aux_byte != null)) { SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Tipo_registro=" + filtro.Aux_byte); }

                // Adds the window: up to the end of FechaHasta's day and from the start of
                // FechaDesde's day, both inclusive, going by the helper names. This is combined
                // with the FechaInicio/FechaFin conditions, so the tighter bound wins.
                SQL_Cadena.Append(" AND V_IncidenciasDescripciones.Fecha_inicio <= convert(datetime, '" +
                           FechaHasta.FechaConHoraMaxima().ToString() + "', 103) " +
                           "AND V_IncidenciasDescripciones.Fecha_inicio>=convert(datetime, '" + FechaDesde.FechaConHoraMinima().ToString() + "', 103)");

                // Newest first. Together with the one-day step back from FechaUltimaPagina,
                // successive calls walk backwards through time.
                SQL_Cadena.Append(" ORDER BY V_IncidenciasDescripciones.Fecha_inicio DESC");


                // Columns are mapped onto V_IncidenciasDescripciones by name. ToList materializes
                // the ObjectResult, which can be enumerated only once, before it is serialized.
                ObjectResult<V_IncidenciasDescripciones> Lista = db.ExecuteStoreQuery<V_IncidenciasDescripciones>(SQL_Cadena.ToString(), Parametros.ToArray());
                ObjGlobal oJGlobal = new ObjGlobal();
                List<V_IncidenciasDescripciones> listado = Lista.ToList();
                oJGlobal.Serializa(listado);
                return oJGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds a SELECT over the view with optional date bounds and an Id IN list, runs it
        /// through DataManager and returns the DataSet with its first table renamed "Incidencias".
        /// The rename needs the query to return at least one table.
        /// </summary>
        public System.Data.DataSet GetDatasetByCondiciones(BelteFen.Condicion condicion)
        {
            System.Data.DataSet Resultado = new System.Data.DataSet();
            string Condiciones = "SELECT * FROM V_IncidenciasDescripciones WHERE 1=1";

            if (condicion.FechaInicio.HasValue)
            {
                // Date literals come from Globales.Funciones: DTSqlServerHoraMin for the lower
                // bound and DTSqlServerHoraMax for the upper. They are concatenated straight after
                // the operator.
                Condiciones += " AND Fecha_inicio>=" + Globales.Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());
            }

            if (condicion.FechaFin.HasValue)
            {
                Condiciones += " AND Fecha_inicio<=" + Globales.Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());
            }
            // ListaNumeros must not be null, because Any() is called on it. When it is empty, no
            // Id condition is added and every row in the date range is returned.
            if (condicion.ListaNumeros.Any())
            {
                Condiciones += " AND Id IN " + Globales.Funciones.GetAggregateListSql(condicion.ListaNumeros, true);
            }
            // Reading dataManager builds a fresh DataManager for this call.
            Resultado = dataManager.TornaDataSetConsulta(Condiciones);


            Resultado.Tables[0].TableName = "Incidencias";


            return Resultado;
        }

        /// <summary>
        /// Returns the rows matching a CrmCondicion inside an ObjGlobal. Unlike the paging methods,
        /// errors are not rethrown: they come back as Estado false with a message. opEspecial is
        /// set before the try, so it is present on both paths.
        /// </summary>
        public Globales.ObjGlobal GetListByCondicion(Globales.CrmCondicion cond)
        {
            Globales.ObjGlobal Resultado = new Globales.ObjGlobal();
            Resultado.opEspecial = Globales.OperacionEspecial.V_INCIDENCIAS_GET_BY_CONDICION;
            try
            {
                string sqlcons;

                sqlcons = " SELECT * FROM V_IncidenciasDescripciones WHERE 1=1 ";
                // Dates are only added when EsFechaValida accepts them. The bounds use the same
                // Funciones helpers as GetDatasetByCondiciones.
                if (cond.Fecha_desde.EsFechaValida())
                {
                    sqlcons += " AND Fecha_inicio>=" + Globales.Funciones.DTSqlServerHoraMin(cond.Fecha_desde.ToDateTime()) + " ";
                }
                if (cond.Fecha_hasta.EsFechaValida())
                {
                    sqlcons += " AND Fecha_inicio<=" + Globales.Funciones.DTSqlServerHoraMax(cond.Fecha_hasta.ToDateTime()) + " ";
                }
                // Year and month are checked separately. A month with no year matches that month
                // in every year, and both values are appended to the SQL as text.
                if (cond.año != null)
                {
                    sqlcons += " AND YEAR(Fecha_inicio)=" + cond.año;
                }
                if (cond.mes != null)
                {
                    sqlcons += " AND MONTH(Fecha_inicio)=" + cond.mes;
                }
                // Each list must not be null, because Any() is called on it. An empty list adds no
                // condition, and a non-empty one becomes an IN list built by GetAggregateListSql.
                if (cond.ListClientes.Any())
                {
                    sqlcons += " AND Fk_cliente IN " + Funciones.GetAggregateListSql(cond.ListClientes, true, false) + " ";
                }
                if (cond.ListProyectos.Any())
                {
                    sqlcons += " AND Fk_proyecto IN " + Funciones.GetAggregateListSql(cond.ListProyectos, true, false) + " ";
                }
                if (cond.ListUsuarios.Any())
                {
                    sqlcons += " AND Fk_usuario IN " + Funciones.GetAggregateListSql(cond.ListUsuarios, true) + " ";
                }

                // The whole query is plain text with no SqlParameters. ToList runs it before the
                // result is serialized.
                List<V_IncidenciasDescripciones> Listado =
                    db.ExecuteStoreQuery<V_IncidenciasDescripciones>(sqlcons).ToList();
                Resultado.Estado = true;
                Resultado.Serializa<List<V_IncidenciasDescripciones>>(Listado);

                return Resultado;
            }
            catch (Exception ex)
            {
                // The inner exception's message, when present, is appended directly after the
                // outer message with no separator.
                Resultado.Estado = false;
                Resultado.Mensaje = ex.Message.ToString();
                Resultado.Mensaje += ex.InnerException != null ? ex.InnerException.Message : string.Empty;

                return Resultado;
            }

        }
        /// <summary>
        /// Returns the number of pages for rows of the Incidencias set (not the view) whose
        /// Fecha_inicio lies in the date range, optionally for one user. NumRegistros can lower the
        /// row count before it is turned into pages.
        /// </summary>
        public int GetFechasTopPages(DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario)
        {
            int Numero = 0;
            try
            {
                // Adding 23:59:59 makes HastaFecha cover its whole day when it is given at
                // midnight: day D 00:00 becomes D 23:59:59. A time already present is pushed
                // forward by the same amount.
                TimeSpan UnDiaMenos = new TimeSpan(23, 59, 59);
                // A missing start or end date is replaced by a fixed far-past or far-future bound,
                // so the range is always closed.
                if (!DesdeFecha.IsDate())
                {
                    DesdeFecha = new DateTime(1900, 1, 1, 0, 0, 0);
                }
                if (HastaFecha.IsDate())
                {
                    HastaFecha = HastaFecha + UnDiaMenos;
                }
                else
                {
                    HastaFecha = new DateTime(2900, 12, 31, 23, 59, 59);
                }
                // A null or int.MinValue user means no user filter. The flag is computed outside
                // the lambda, so the query receives it as a constant.
                bool isEmpty = (Usuario ?? int.MinValue) == int.MinValue;
                Numero = db.Incidencias.Count(x => x.Fecha_inicio >= DesdeFecha && x.Fecha_inicio <= HastaFecha
                 && (isEmpty || x.Fk_usuario == Usuario));

                // NumRegistros lowers the count only when it is positive and smaller than the
                // count. For example, 250 rows with NumRegistros 100 gives 100, while NumRegistros
                // 0, null or 300 leaves 250.
                if ((NumRegistros ?? default) < Numero)//En el caso de que se ponga un número de registros en concreto se da por ese número
                {
                    if ((NumRegistros ?? default) > 0) { Numero = (int)NumRegistros.Value;  }
                }
                // Ceiling division by the page size. With TAMAÑO_PAG 20: 45 rows gives 2 remainder
                // 5, so 3 pages; 40 rows gives exactly 2; 0 rows gives 0.
                return (Numero % VariablesGlobales.TAMAÑO_PAG) == 0 ? Numero / VariablesGlobales.TAMAÑO_PAG : (Numero / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Returns page nPag (zero-based) of the view's rows in the date range, newest first. When
        /// NumRegistros caps the total, the last page is shortened to fit.
        /// </summary>
        public List<V_IncidenciasDescripciones> GetFechasPag(ushort nPag, DateTime? DesdeFecha, DateTime? HastaFecha, long? NumRegistros, int? Usuario)
        {
            int Numero = 0;
            try
            {
                TimeSpan UnDiaMenos = new TimeSpan(23, 59, 59);

                if (!DesdeFecha.IsDate())
                {
                    DesdeFecha = new DateTime(1900, 1, 1, 0, 0, 0);
                }
                if (HastaFecha.IsDate())
                {
                    HastaFecha = HastaFecha + UnDiaMenos;
                }
                else
                {
                    HastaFecha = new DateTime(2900, 12, 31, 23, 59, 59);
                }

                // Trims Take on the page that crosses NumRegistros. With TAMAÑO_PAG 20 and
                // NumRegistros 45: nPag 2 takes 45-40=5, and nPag 3 gives -15, clamped to 0, so
                // the list is empty. A null or non-positive NumRegistros makes the test false, so
                // a full page is taken.
                if (((VariablesGlobales.TAMAÑO_PAG * nPag) + VariablesGlobales.TAMAÑO_PAG) > NumRegistros && NumRegistros > 0)
                {
                    Numero = (int)(NumRegistros - VariablesGlobales.TAMAÑO_PAG * nPag);
                    Numero = Numero >= 0 ? Numero : 0;
                }
                else
                {
                    Numero = VariablesGlobales.TAMAÑO_PAG;
                }

                // Same user rule as in GetFechasTopPages: null or int.MinValue means all users.
                bool isEmpty = (Usuario ?? int.MinValue) == int.MinValue;

                // LINQ to Entities needs the OrderByDescending before Skip. Skip is
                // TAMAÑO_PAG*nPag, so nPag 0 is the first page.
                return db.V_IncidenciasDescripciones.Where(x => x.Fecha_inicio >= DesdeFecha && x.Fecha_inicio <= HastaFecha
                 && (isEmpty || x.Fk_usuario == Usuario)).OrderByDescending(x=>x.Fecha_inicio).Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                        .Take(Numero).ToList();


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Goes through the base ObjectSet rather than db. SingleOrDefault returns null when no row
        /// matches and throws if more than one row has the Id.
        /// </summary>
        public V_IncidenciasDescripciones GetById(long Id)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Uses db, unlike GetById. SingleOrDefault throws if the Id is not unique in the view.
        /// </summary>
        public bool Existe(long Id)
        {
            return this.db.V_IncidenciasDescripciones.SingleOrDefault(e => e.Id == Id) != null;
        }
        /// <summary>
        /// Counts pages for a free-text search. The term is matched with LIKE '%term%' against
        /// every listed column, joined by Entity SQL "||" (OR), and non-text columns are CAST to
        /// System.String first. An optional sqlAnd restricts the OR group. The predicate must stay
        /// identical to the one in GetWPag for page counts to match the pages returned.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Cadena_condicion = "";

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes stops a quote in the term from ending the '...'
                    // literals it is placed in.
                    sqlWhere = sqlWhere.Replace("'", "''");

                    // "it." is prepended, so sqlAnd must start with a property name. For example,
                    // "Fk_usuario = 5" becomes "(it.Fk_usuario = 5 AND ( ... ))". The two
                    // parentheses opened here are closed after the last column.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { Cadena_condicion += "(it." + sqlAnd + " AND ("; }


                    Cadena_condicion += "  it.Desc_tipo_Registro LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_usuario AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_proyecto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_tipo_incidencia LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Nota LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Nota_interna LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.ProyectoDescripcion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.TipoIncidenciaDescripcion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Username LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Facturado AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Cerrado AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Documento LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.RepartoDescripcion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_cliente2 LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.NombreCompleto2 LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Nombre_usuario2 LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Tipo_doc LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Numero_doc AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Resolucion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_tipo_resolucion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_tipo_resolucion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_maquina LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_operacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_operacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_prioridad LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_Centro LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_proceso_tiquet LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Remesa AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_incidencia AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_contacto AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_representante LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_proveedor LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_mensaje_id LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_url_web LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_remitente LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_destinatarios LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_asunto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Contacto_nombre LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Representante_nombre LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Oportunidad_titulo LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Calendar_event_id LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Calendar_proveedor LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Serie_id AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Serie_regla LIKE '%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { Cadena_condicion += "))"; }

                }
                else
                {
                    // Without a term, the predicate is only the sqlAnd part, or "1=1" to match
                    // every row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { Cadena_condicion += "(it." + sqlAnd + ")"; }
                    else { Cadena_condicion = "1=1"; }
                }
                // This Where is ObjectQuery's Entity SQL overload, where "it" is the default alias
                // for the row.
                int Numero = db.V_IncidenciasDescripciones.Where(Cadena_condicion).Count();
                // Same ceiling division as in GetFechasTopPages: for example, 45 rows at 20 per
                // page gives 3.
                return (Numero % Globales.VariablesGlobales.TAMAÑO_PAG) == 0 ? Numero / Globales.VariablesGlobales.TAMAÑO_PAG : (Numero / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag (zero-based) of the same free-text search, ordered by Id ascending,
        /// serialized into an ObjGlobal.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Cadena_condicion = "";

            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { Cadena_condicion += "(it." + sqlAnd + " AND ("; }


                    Cadena_condicion += "  it.Desc_tipo_Registro LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Municipio LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_usuario AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_proyecto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_tipo_incidencia LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Nota LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Nota_interna LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Tags LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.ProyectoDescripcion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.TipoIncidenciaDescripcion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Username LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Facturado AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_codigo_reparto AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Cerrado AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Documento LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Persona_contacto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.RepartoDescripcion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_cliente2 LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.NombreCompleto2 LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_usuario2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Nombre_usuario2 LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.SerieTipoDoc LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Tipo_doc LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Numero_doc AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Resolucion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_tipo_resolucion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_tipo_resolucion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Usuario_creacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_maquina LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_operacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_operacion LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_prioridad LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_Centro LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_proceso_tiquet AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Desc_proceso_tiquet LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Remesa AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_incidencia AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_contacto AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Fk_oportunidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_representante LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_proveedor LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_mensaje_id LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_url_web LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_remitente LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_destinatarios LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Email_asunto LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Contacto_nombre LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Representante_nombre LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Oportunidad_titulo LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Calendar_event_id LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Calendar_proveedor LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  CAST( it.Serie_id AS System.String) LIKE '%" + sqlWhere + "%'";
                    Cadena_condicion += "  ||  it.Serie_regla LIKE '%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { Cadena_condicion += "))"; }

                }
                else { if (!string.IsNullOrWhiteSpace(sqlAnd)) { Cadena_condicion += "(it." + sqlAnd + ")"; } else { Cadena_condicion = "1=1"; } }
                // Ordering by it.Id gives Skip a fixed order. The query is only sent to the
                // database when ToList runs below.
                var resultado = this.db.V_IncidenciasDescripciones.Where(Cadena_condicion).OrderBy("it.Id")
                    .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal oJGlobal = new ObjGlobal();
                oJGlobal.Serializa<List<V_IncidenciasDescripciones>>(resultado.ToList());
                return oJGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the deserialized object's Id is used. The check goes through Existe, so duplicate
        /// Ids throw.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_IncidenciasDescripciones obj = aux.DeSerializa<V_IncidenciasDescripciones>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// On success it returns Estado true and the serialized row. When no row matches, the
        /// ObjGlobal is returned as constructed, with no Estado or Mensaje set here. On an
        /// exception, Estado is false, Mensaje holds the outer message plus the inner one after
        /// "\r", and the exception is attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal ol = new ObjGlobal();

            try
            {
                V_IncidenciasDescripciones n = obj.DeSerializa<V_IncidenciasDescripciones>();

                // Only the Id of the deserialized object is used. FirstOrDefault, unlike
                // SingleOrDefault in Existe, does not throw on a duplicate Id.
                var resultado = db.V_IncidenciasDescripciones.FirstOrDefault(e => e.Id == n.Id);
 
                if (resultado != null)
                {
                    ol.Estado = true;
                    ol.Serializa<V_IncidenciasDescripciones>(resultado);
                    return ol;

                }
            }
            catch (Exception ex)
            {
                ol.Estado = false;
                ol.Mensaje = ex.Message;
                ol.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : "";
                ol.AddException(ex);

                return ol;
            }

            return ol;

        }

    }
}
