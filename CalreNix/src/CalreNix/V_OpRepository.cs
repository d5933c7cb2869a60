/*
 * Reads rows of the V_Op view, and counts rows of the Op table, so callers can filter, page, look
 * up and export them. Results come back as a count, a DataSet, or V_Op objects serialized into a
 * Globales.ObjGlobal wrapper. Most methods query through the lazily created Entities held in _db,
 * which is built from the connection string in variablesConexion. GetById instead uses the
 * inherited ObjectSet of the context given to the constructor, and GetDatasetByCondiciones goes
 * through a DataManager. The filtered and paged methods build their queries as text: plain SQL for
 * the store queries, and an Entity SQL predicate over the alias "it" for GetWPages and GetWPag.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Repository over V_Op whose overrides supply counting, paging and lookup for the base class
    /// contract.
    /// </summary>
    public class V_OpRepository : Repository<V_Op>
    {
        /// <summary>
        /// Holds the DataManager most recently built by the dataManager getter, or the value last
        /// assigned through its setter.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached Entities instance; it stays null until the db getter first runs.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// The initializer's instance is replaced by the constructor argument, so db and
        /// dataManager use the caller's connection settings. If that argument is null, the first
        /// access to db throws NullReferenceException.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// The base class keeps this context for ObjectSet. The Entities returned by db is a
        /// separate context, so GetById and Existe may read through different contexts.
        /// </summary>
        public V_OpRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            // Creates the Entities on first read and reuses it afterwards. Assigning null through
            // the setter makes the next read create a new one.
            get { return _db = _db ?? new Entities(variablesConexion.CadenaConexio); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Each read builds a fresh DataManager from variablesConexion and stores it in
                // _dataManager, replacing any value assigned through the setter.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }

            set { _dataManager = value; }
        }

        public V_Op GetById(Guid Id)
        {
            // Returns null when no row has this Id, and throws InvalidOperationException if more
            // than one row matches.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public bool Existe(Guid Id)
        {
            // Same single-match rule as GetById, but the query goes through db rather than the
            // constructor's context.
            return db.V_Op.SingleOrDefault(e => e.Id == Id) != null;
        }
        /// <summary>
        /// Counts matching rows in the Op table. It applies the same optional filters as
        /// GetPagFiltrado but not that method's three-month window, so the total can be larger than
        /// one returned page.
        /// </summary>
        public override Int32 GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                // COUNT(Numero) counts only rows whose Numero is not null.
                string consulta = "SELECT COUNT(Numero) as cuenta FROM Op ";
                if (Extensores.HasValue(filtro.Articulo_componente))
                {
                    // The DISTINCT subquery yields each Fk_op once, so an Op that lists the same
                    // component on several lines is still counted once.
                    consulta += " INNER JOIN (select distinct Fk_op FROM Op_componentes where fk_articulo_componente=@articuloComponente ) COMP ON Op.Id=COMP.Fk_op";
                    parametros.Add(new SqlParameter("@articuloComponente", filtro.Articulo_componente));
                }
                // The always-true condition lets every later filter begin with AND, whether or not
                // the filters before it were added.
                consulta += " WHERE 1=1 ";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // SQL Server parses this text with style 103, which is day/month/year, so the
                    // text from Funciones.FechaConHoraMinima must use that layout.
                    consulta += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    consulta += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    // Centro is nullable; when it has a value, its ToString text goes straight
                    // into the SQL.
                    consulta += " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    consulta += " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    consulta += " AND Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                // The query maps its single column to int. COUNT always returns one row, so
                // FirstOrDefault yields that row's count.
                return this.db.ExecuteStoreQuery<int>(consulta, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                // Rethrows to the caller; nothing is caught and handled here.
                throw e;
            }
        }
        /// <summary>
        /// Returns one page of V_Op rows, newest first. A page is a window of about three months
        /// ending at fechaDesde, not a fixed number of rows. To get the following page, the caller
        /// passes an earlier date in FechaUltimaPagina.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaHasta, fechaDesde;
                // SqlDateTime.MinValue is the earliest value SQL Server's datetime accepts. Both
                // bounds start there so that any bound not reassigned still formats to a valid
                // datetime.
                fechaHasta = fechaDesde = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fechaUltima = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    // If FechaUltimaPagina is day D, the window ends at the end of day D−1, so
                    // rows dated on day D itself are left out.
                    fechaDesde = fechaUltima.AddDays(-1);
                }
                else
                {
                    // FAux first holds the end of FechaFin. It is then replaced by the latest
                    // Fecha in Ops at or before that moment, or by the latest Fecha overall when
                    // FechaFin is not a date.
                    System.DateTime? FAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    FAux = Funciones.IsDate(filtro.FechaFin) ? db.Ops.Select(x => x.Fecha).Where(fecha => fecha <= FAux).Max(x => x) : db.Ops.Select(x => x.Fecha).Max(x => x);
                    // If FAux ends up null, the window ends at the current time instead.
                    fechaDesde = FAux.GetValueOrDefault(System.DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps the window from starting after the requested end. Note that this
                    // assigns FechaFin as given, not moved to its maximum time of day.
                    if (fechaDesde > filtro.FechaFin)
                    {
                        fechaDesde = Extensores.ToDateTime(filtro.FechaFin);
                    }
                }
                // The window start is set three months before fechaDesde only when that stays
                // above the SQL minimum. Example: if fechaDesde is day X, fechaHasta becomes X
                // minus three months, and rows between the start of that day and the end of day X
                // are returned. Otherwise fechaHasta stays at the minimum, and the window reaches
                // back to the earliest storable date.
                if ((fechaDesde > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3)))
                    fechaHasta = fechaDesde.AddMonths(-3);
                string consulta = "SELECT *  FROM V_Op";

                List<SqlParameter> parametros = new List<SqlParameter>();
                if (Extensores.HasValue(filtro.Articulo_componente))
                {
                    // Same DISTINCT join as in the count, keyed on V_Op.Id, so a row appears at
                    // most once however many component lines match.
                    consulta += " INNER JOIN (select distinct Fk_op FROM Op_componentes where fk_articulo_componente=@articuloComponente ) COMP ON V_Op.Id=COMP.Fk_op";
                    parametros.Add(new SqlParameter("@articuloComponente", filtro.Articulo_componente));
                }
                // Lets each optional filter below begin with AND.
                consulta += " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    consulta += " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    consulta += " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    consulta += " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    consulta += " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    consulta += " AND Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                // The window is added on top of FechaInicio and FechaFin. A FechaInicio later than
                // fechaHasta narrows the page further.
                consulta += " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaDesde) + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaHasta) + "', 103)";
                // Newest first, so the oldest date on this page can serve as the next
                // FechaUltimaPagina.
                consulta += " ORDER BY Fecha DESC";
                // ExecuteStoreQuery maps the result columns onto V_Op properties by name. The
                // query runs when ToList enumerates it below.
                var lst = this.db.ExecuteStoreQuery<V_Op>(consulta, parametros.ToArray());

                Globales.ObjGlobal obj = new Globales.ObjGlobal();
                // Only the list is put into the wrapper; Estado and Mensaje are left as the
                // ObjGlobal constructor sets them.
                obj.Serializa<List<V_Op>>(lst.ToList());
                return obj;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the rows of one centro whose Estado is 0, 1 or 2. Failures do not throw: the
        /// wrapper then carries an empty list, Estado false, and the error text.
        /// </summary>
        public Globales.ObjGlobal Get_V_opsParaSeleccionMarcaje(Int32 centro)
        {
            Globales.ObjGlobal mObj = new Globales.ObjGlobal();
            try
            {
                // centro is an Int32, so string.Format writes it as a plain number into the SQL.
                var lst = this.db.ExecuteStoreQuery<V_Op>(string.Format("select * from V_Op WHERE Fk_centro = {0} AND(Estado = 0  OR Estado = 1 OR Estado = 2)", centro));
                List<V_Op> lstAux = lst.ToList();
                mObj.Serializa(lstAux);
                mObj.Estado = true;
                return mObj;
            }
            catch (Exception e)
            {
                // An empty list is still serialized on failure, so the caller can deserialize a
                // list whatever the outcome.
                mObj.Serializa(new List<V_Op>());
                mObj.Estado = false;
                mObj.Mensaje = e.Message;
                // Appends the inner exception's message after a carriage return when there is one.
                mObj.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                mObj.AddException(e);
                return mObj;
            }
        }
        /// <summary>
        /// Returns the matching V_Op rows as a DataSet whose first table is named "Ops". Each
        /// condition is optional; with none set, the whole view is returned.
        /// </summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            DataSet ds = new DataSet();
            string consulta = "SELECT * FROM V_Op WHERE 1=1";
            if (condicion.FechaInicio.HasValue)
            {
                // The helper's result is appended without surrounding quotes, so it must already
                // be a complete SQL literal.
                consulta += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(Extensores.ToDateTime(condicion.FechaInicio));
            }
            if (condicion.FechaFin.HasValue)
            {
                consulta += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(condicion.FechaFin));
            }
            if (condicion.ListaIds != null && condicion.ListaIds.Any())
            {
                // Added only when the list has at least one Id. The helper's result must be a
                // parenthesized list for SQL IN to accept it.
                consulta += " AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaIds, true);
            }
            // Reading dataManager builds a new DataManager for this call.
            ds = dataManager.TornaDataSetConsulta(consulta);
            // Indexing Tables[0] requires the DataManager to return at least one table. Renaming
            // it lets consumers find it as "Ops".
            ds.Tables[0].TableName = "Ops";
            return ds;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match the search. Its predicate must stay
        /// identical to GetWPag's, or the page count and the page contents will disagree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";

            //Si nuestro Where está relleno montamos la consulta que será pasada en el Linq!
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside the '%...%' literals.
                    // Percent signs and underscores in the text still act as LIKE wildcards.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With both inputs set, the predicate takes the shape (it.<sqlAnd> AND (
                        // …ORs… )). sqlAnd is prefixed with "it.", so it must begin with a V_Op
                        // property name.
                        queryWhere += "(it." + sqlAnd + " AND (";
                    }
                    // Non-string columns are cast to System.String so LIKE can test them; || is
                    // Entity SQL's OR. A row matches if any listed column contains the text.
                    queryWhere += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_propuesta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_lanzada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_cerrada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lote_etiqueta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Id_auxiliar LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_ped_venta_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Añada AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Ped_venta_serie LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Ped_venta_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Ped_venta_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lote_granel LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Codigo_articulo_tipo_palet LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Campo_filtro LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Ref_numerica AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.ISO_propuesta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.ISO_lanzada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.ISO_cerrada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lotes LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lotes_etiqueta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.HayComponentesLotes AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_maquina LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_tipo_op LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Tipo_op_codigo LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Pedido_relacionado LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.DescTipoPalet LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_tipo_seccion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_envase LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Num_firmas_realizadas AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Num_firmas_pendientes AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Libro_tipo_mov LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Libro_Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Mes AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.SemanaNumero LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Dia AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.DiaNombre LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.MesNombre LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_cierre_planificacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Notas_planificacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Orden AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Situacion_anterior LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_operario LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Nombre_operario LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Departamento_descripcion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Departamento_id LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Observaciones_op LIKE '%" + sqlWhere + "%'";
                    // Closes the two parentheses opened for the sqlAnd case.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += "))";
                    }
                }
                else
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    // Only the extra condition applies when no search text is given.
                    queryWhere = "(it." + sqlAnd + ")";
                }
                else
                {
                    // No search text and no condition: every row counts.
                    queryWhere = "1=1";
                }

                // This Where overload takes an Entity SQL predicate in which "it" names the
                // current V_Op.
                int numRegistros = db.V_Op.Where(queryWhere).Count(); // Contamos

                // Ceiling division. With a page size of 20: 45 rows gives 45 % 20 = 5, so 45 / 20
                // + 1 = 3 pages; 40 rows gives exactly 2; 0 rows gives 0.
                return numRegistros % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? numRegistros / Globales.VariablesGlobales.TAMAÑO_PAG : numRegistros / Globales.VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the rows matching the same predicate that
        /// GetWPages builds. For example, with a page size of 20, nPag 2 skips 40 rows and returns
        /// rows 41 to 60 in Id order.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string queryWhere = "";

            //Si nuestro Where está relleno montamos la consulta que será pasada en el Linq!
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same quote doubling as in GetWPages; both methods must escape alike for
                    // their results to correspond.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += "(it." + sqlAnd + " AND (";
                    }
                    queryWhere += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_serie LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_persona LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Prioridad AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_propuesta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_lanzada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_cerrada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lote_etiqueta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Id_auxiliar LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_ped_venta_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_calidad AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Añada AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_maquina LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Ped_venta_serie LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Ped_venta_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Ped_venta_linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lote_granel LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Codigo_articulo_tipo_palet LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Campo_filtro LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Ref_numerica AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.ISO_propuesta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.ISO_lanzada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.ISO_cerrada LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_articulo LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lotes LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Lotes_etiqueta LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.HayComponentesLotes AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_maquina LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_tipo_op LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Tipo_op_codigo LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Pedido_relacionado LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.DescTipoPalet LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Tipo_seccion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_tipo_seccion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_envase LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Desc_envase LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Num_firmas_realizadas AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Num_firmas_pendientes AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Libro_tipo_mov LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Libro_Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Mes AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.SemanaNumero LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Dia AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.DiaNombre LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.MesNombre LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_cierre_planificacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Notas_planificacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  CAST( it.Orden AS System.String) LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Usuario_modificacion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Situacion_anterior LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Fk_operario LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Nombre_operario LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Departamento_descripcion LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Departamento_id LIKE '%" + sqlWhere + "%'";
                    queryWhere += "  ||  it.Observaciones_op LIKE '%" + sqlWhere + "%'";
                    // Closes the parentheses opened for the sqlAnd case, matching GetWPages.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        queryWhere += "))";
                    }
                }
                else
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    queryWhere = "(it." + sqlAnd + ")";
                }
                else
                {
                    queryWhere = "1=1";
                }
                //CARGA PAG
                var lst = db.V_Op.Where(queryWhere).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG); // Tomamos

                Globales.ObjGlobal obj = new Globales.ObjGlobal();

                // ToList runs the query and materializes only the requested page.
                obj.Serializa<List<V_Op>>(lst.ToList());

                return obj;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Only the Id of the deserialized V_Op is used; its other properties are ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_Op Op = aux.DeSerializa<V_Op>();
            return this.Existe(Op.Id);
        }
        /// <summary>
        /// Looks up the V_Op whose Id matches the one inside obj. When it is found, the result has
        /// Estado true and carries the row. When no row matches, the wrapper comes back with
        /// nothing serialized and Estado as constructed. On an exception, Estado is false and the
        /// messages are filled in.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal mObj = new Globales.ObjGlobal();
            try
            {
                V_Op Op = obj.DeSerializa<V_Op>();

                // FirstOrDefault returns the first match, so duplicate Ids do not throw here as
                // they would in Existe.
                V_Op lst = db.V_Op.FirstOrDefault(e => e.Id == Op.Id);

                if (lst != null)
                {
                    mObj.Estado = true;
                    mObj.Serializa<V_Op>(lst);
                    return mObj;
                }
            }
            catch (Exception e)
            {
                mObj.Estado = false;
                mObj.Mensaje = e.Message;
                mObj.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                mObj.AddException(e);
                return mObj;
            }
            // Reached when no row matched; the empty wrapper is returned.
            return mObj;
        }
    }
}
