/*
 * Reads, pages and saves inventory headers (Inventario_cabecera) and builds the stock reports
 * derived from stock movements. It uses an Entity Framework context, created on demand from the
 * connection settings, and a DataManager for raw queries. Single-record lookups wrap their result
 * in ObjGlobal, with Estado and Mensaje carrying the outcome. Report methods turn filter objects
 * into SQL text, look up an inventory consolidation start date through dataManager, run the SQL
 * with ExecuteStoreQuery and then regroup or filter the rows in memory. Update checks warehouses,
 * generates stock movements and lots from the lines, and saves the header graph with one
 * SaveChanges. MarcaRegistroYBorraMovimientos checks the document's movements before deleting them
 * inside a transaction scope.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    /// <summary>
    /// Repository for inventory headers. GetById reads through the base class ObjectSet, built on
    /// the context given to the constructor. Every other query goes through db, which is a separate
    /// Entities instance unless a caller assigns one through its setter. Entities loaded by one
    /// path are therefore not tracked by the other.
    /// </summary>
    public class Inventario_cabeceraRepository : Repository<Inventario_cabecera>
    {
        /// <summary>
        /// The context goes to the base repository for ObjectSet. aux becomes the settings that db
        /// and dataManager build from.
        /// </summary>
        public Inventario_cabeceraRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            // Replaces the default instance created by the field initializer, which runs before
            // the constructor body.
            variablesConexion = aux;
        }

        /// <summary>
        /// Connection settings shared by db and dataManager. CadenaConexio builds the lazily
        /// created context, and UsuarioApp stamps modifications and movement generation in Update.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// Backing field for db. It stays null until the first read or an explicit assignment.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Creates one Entities context on first read and reuses it afterwards. All queries of this
        /// repository instance therefore share its tracked entities and any CommandTimeout set on
        /// it.
        /// </summary>
        public Entities db
        {
            set { _db = value; }
            get
            {
                // A context assigned through the setter is returned as is and never rebuilt from
                // the connection string.
                if (_db != null)
                    return _db;
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
        }

        /// <summary>
        /// Holds the last DataManager handed out by the property below.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in the field. A
        /// value assigned through the setter is replaced on the next read. Methods that read
        /// dataManager several times, such as Inventario_GetInventarioMovs, work with distinct
        /// instances.
        /// </summary>
        public DataManager dataManager
        {
            set { _dataManager = value; }
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
        }


        /// <summary>
        /// SingleOrDefault returns null when no header has the Id and throws if more than one does.
        /// </summary>
        public Inventario_cabecera GetById(Guid Id)
        {
            // Queries the base ObjectSet, not db, so the result is tracked by the constructor's
            // context.
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }

        /// <summary>
        /// Loads the matching header through db only to test it against null. A duplicate Id would
        /// make SingleOrDefault throw instead of returning true.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.Inventario_cabecera.Where(e => e.Id == Id).SingleOrDefault() != null;
        }

        /// <summary>
        /// Loads the lines, the centre and the warehouse navigation properties in the same query.
        /// Returns null when the Id is unknown.
        /// </summary>
        public Inventario_cabecera GetByIdIncludes(Guid Id)
        {
            return db.Inventario_cabecera.
                Include("Inventario_linea").
                Include("Centro").
                Include("Almacene").
                Where(e => e.Id == Id).SingleOrDefault();
        }

        /// <summary>
        /// Only the Id of the deserialised request is used. The header is loaded with its lines,
        /// centre and warehouse and serialised back with Estado true. When nothing matches, the
        /// fresh ObjGlobal is returned untouched, with Estado at its default and no payload. An
        /// exception gives Estado false, the exception message and the exception itself in
        /// AddException.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // The request must carry a serialised Inventario_cabecera. A payload that fails to
                // deserialise ends in the catch block below.
                Inventario_cabecera Inventario_cabecera = obj.DeSerializa<Inventario_cabecera>();
                var Inventario_cabecera2 = db.Inventario_cabecera.
                                Include("Inventario_linea").
                                Include("Centro").
                                Include("Almacene").
                                Where(e => e.Id == Inventario_cabecera.Id).SingleOrDefault();
                if (Inventario_cabecera2 != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(Inventario_cabecera2);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                // The inner exception text is appended after a carriage return only when an inner
                // exception with a message exists.
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : String.Empty;

                objGlobal.AddException(e);

                return objGlobal;
            }
            return objGlobal;
        }

        /// <summary>
        /// Same contract as GetByIdIncludesGlobal but without eager loading. FirstOrDefault here
        /// returns the first of several rows sharing an Id instead of throwing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Inventario_cabecera Inventario_cabecera = obj.DeSerializa<Inventario_cabecera>();
                // Reads through db, so the returned header belongs to the repository's own
                // context.
                var Inventario_cabecera2 = db.Inventario_cabecera.Where(e => e.Id == Inventario_cabecera.Id).FirstOrDefault();
                if (Inventario_cabecera2 != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(Inventario_cabecera2);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : String.Empty;

                objGlobal.AddException(e);

                return objGlobal;
            }
            return objGlobal;
        }

        /// <summary>
        /// Only the Id of the deserialised header matters; the rest of the payload is ignored.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Inventario_cabecera obj = aux.DeSerializa<Inventario_cabecera>();
            return Existe(obj.Id);
        }

        private string GetSqlFiltroBusqueda(string sqlWhere, string sqlAnd, List<ObjectParameter> parametros)
        {
            string sql = "";
            if (!String.IsNullOrWhiteSpace(sqlWhere))
            {
                // The parameter goes into the caller's list, so that list must reach Where
                // together with the returned text. The surrounding % signs make every LIKE a
                // contains-match.
                parametros.Add(new ObjectParameter("textoBusqueda", "%" + sqlWhere + "%"));
                if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // These opening parentheses are closed by the pair appended after the LIKE
                    // chain, which is added only under the same sqlAnd condition.
                    sql += "(it." + sqlAnd + " AND (";
                }
                // Numeric and Guid columns are cast to strings so the same LIKE parameter can
                // match digits inside them.
                sql += "  CAST( it.Id AS System.String) LIKE @textoBusqueda";
                sql += "  ||  it.Serie LIKE @textoBusqueda";
                sql += "  ||  CAST( it.Numero AS System.String) LIKE @textoBusqueda";
                sql += "  ||  it.Observaciones LIKE @textoBusqueda";
                sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE @textoBusqueda";
                sql += "  ||  it.Usuario_actualizacion_definitiva LIKE @textoBusqueda";
                sql += "  ||  it.Articulos_inicializar LIKE @textoBusqueda";
                sql += "  ||  it.Usuario_borre LIKE @textoBusqueda";
                sql += "  ||  it.Lote_inventario_completo LIKE @textoBusqueda";
                sql += "  ||  it.Id_filtro LIKE @textoBusqueda";
                sql += "  ||  it.Inventario_completo_almacen LIKE @textoBusqueda";
                sql += "  ||  it.Usuario_modificacion LIKE @textoBusqueda";
                if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "))";
                }
            }
            else if (!String.IsNullOrWhiteSpace(sqlAnd))
            {
                // Without search text, only the caller's condition applies, wrapped in
                // parentheses.
                sql += "(it." + sqlAnd + ")";
            }
            else
            {
                // A neutral predicate, so Where never receives an empty string.
                sql = "1=1";
            }
            return sql;
        }

        /// <summary>
        /// Counts matching rows and rounds up to whole pages. Example with a page size of 20: 41
        /// rows give 41/20 = 2 plus 1 for the remainder, so 3 pages; 40 rows give exactly 2; 0 rows
        /// give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            try
            {
                var parametros = new List<ObjectParameter>();
                string sql = GetSqlFiltroBusqueda(sqlWhere, sqlAnd, parametros);
                // The predicate text and its parameters come from the same call and must be passed
                // together.
                int numRegistros = db.Inventario_cabecera.Where(sql, parametros.ToArray()).Count();
                return (numRegistros % VariablesGlobales.TAMAÑO_PAG == 0) ? numRegistros / VariablesGlobales.TAMAÑO_PAG : numRegistros / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nPag is zero-based because Skip multiplies it by the page size: page 0 takes the first
        /// rows, page 2 skips twice the page size. Sorting by it.Id before Skip gives Skip a
        /// defined order and keeps pages stable between calls. Estado is not set on the returned
        /// ObjGlobal.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            try
            {
                var parametros = new List<ObjectParameter>();
                string sql = GetSqlFiltroBusqueda(sqlWhere, sqlAnd, parametros);
                var pagina = db.Inventario_cabecera.Where(sql, parametros.ToArray()).OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                var lis = new ObjGlobal();
                // The list is materialised before serialisation, so the query runs here.
                lis.Serializa(pagina.ToList());
                return lis;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts distinct headers matching the report filter with raw SQL. Each optional condition
        /// is appended after WHERE 1=1 so that every clause can start with AND. Dates are embedded
        /// as text converted with SQL Server style 103, which reads day/month/year. The string form
        /// of those values must therefore follow that layout.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                var fechaAux = new TimeSpan(23, 59, 59);

                #region Sql

                // DISTINCT on Id keeps the count equal to the number of headers.
                string sql = @"SELECT COUNT (DISTINCT Inventario_cabecera.Id) as cuenta FROM Inventario_cabecera";                

                sql += " WHERE 1=1";                

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The start bound goes through Funciones.FechaConHoraMinima and the end bound
                    // through FechaConHoraMaxima before being written as text.
                    sql += " AND Inventario_cabecera.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Inventario_cabecera.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

                }
                // A set centre is embedded as a number, without quotes.
                if (filtro.Centro != null)
                {
                    sql += " AND Inventario_cabecera.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!String.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    // Single quotes are doubled so a series value containing an apostrophe stays
                    // inside the SQL literal.
                    sql += " AND Inventario_cabecera.Serie='" + filtro.SerieFacVenta.Replace("'", "''") + "'";
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                   sql += " AND Inventario_cabecera.articulo='" + filtro.Articulo.Replace("'", "''") + "'";
                }

                #endregion

                // ExecuteStoreQuery<int> maps the single COUNT column; FirstOrDefault yields 0 if
                // no row comes back.
                return db.ExecuteStoreQuery<int>(sql).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the headers in a window of at most three months that ends at fechaFin, newest
        /// first, on top of the user's filter. fechaFin is one day before FechaUltimaPagina when
        /// that is set. Otherwise it is the latest header date not after FechaFin (or the latest
        /// overall), falling back to the current time for an empty table. The user's FechaFin then
        /// caps it. The caller's date conditions and the window both apply.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the SQL Server minimum datetime, so a bound that is never
                // moved still converts to a valid SQL datetime below.
                DateTime fechaInicio = SqlDateTime.MinValue.Value;
                DateTime fechaFin = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // Continuation: the new window ends the day before the given
                    // FechaUltimaPagina.
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // End of the requested day, used to cap the search for the latest header date.
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Max over the nullable Fecha column returns null for an empty set. That null
                    // reaches the ?? below instead of throwing.
                    var fechaMax = Funciones.IsDate(filtro.FechaFin) ? db.Inventario_cabecera.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Inventario_cabecera.Select(x => x.Fecha).Max(x => x);
                    fechaFin = fechaMax ?? DateTime.Now;
                }

                // Keeps the window from extending past the requested end date.
                if (Funciones.IsDate(filtro.FechaFin) && fechaFin > filtro.FechaFin)
                {
                    fechaFin = filtro.FechaFin.ToDateTime();
                }

                // Guards AddMonths(-3). Only when fechaFin lies more than three months after the
                // SQL minimum does the start move to three months before fechaFin. Otherwise the
                // start stays at the SQL minimum and the window reaches back to the beginning.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaInicio = fechaFin.AddMonths(-3);
                }

                #region Sql
                // Selects whole rows so ExecuteStoreQuery can map them onto Inventario_cabecera by
                // column name.
                string sql = @"SELECT DISTINCT Inventario_cabecera.*  FROM Inventario_cabecera ";
                
                sql += " WHERE 1=1";
                

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Same user filter as in GetNumRegistrosFiltrado, so the count and the pages
                    // apply identical conditions.
                    sql += " AND Inventario_cabecera.Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Inventario_cabecera.Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";

                }
                if (filtro.Centro != null)
                {
                    sql += " AND Inventario_cabecera.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!String.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                {
                    sql += " AND Inventario_cabecera.Serie='" + filtro.SerieFacVenta.Replace("'", "''") + "'";
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND Inventario_cabecera.articulo='" + filtro.Articulo.Replace("'", "''") + "'";
                }

                // The window bounds are added to the user's date bounds, not swapped in for them.
                // A row must satisfy both, so a FechaInicio after the window start narrows the
                // result further.
                sql += " AND Inventario_cabecera.Fecha <= convert(datetime, '"+ Funciones.FechaConHoraMaxima(fechaFin)+ "', 103) AND Inventario_cabecera.Fecha>=convert(datetime, '"+ Funciones.FechaConHoraMinima(fechaInicio) + "', 103)";

                // Newest first within the window; series and number break ties between headers
                // with the same date.
                sql += " ORDER BY Inventario_cabecera.Fecha DESC,Inventario_cabecera.Serie DESC,Inventario_cabecera.Numero DESC";

                var lis = new ObjGlobal();
                var oSkip = db.ExecuteStoreQuery<Inventario_cabecera>(sql);
                var lista = oSkip.ToList();
                // The whole window is returned at once; no row count or page size limits it.
                lis.Serializa(lista);
                return lis;
                #endregion
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// True when another header (a different Id) already uses the series and number. Passing
        /// the header's own Id lets an edited header keep its number.
        /// </summary>
        public bool Inventario_cabecera_ExistsSerieNumero(Guid id, string serie, long numero)
        {
            return db.Inventario_cabecera.Where(x => x.Serie == serie && x.Numero == numero && x.Id != id).Any();
        }

        /// <summary>
        /// Loads the lines and each line's Movimiento in one query. SingleOrDefault returns null
        /// for an unknown Id.
        /// </summary>
        public Inventario_cabecera Inventario_cabecera_GetByIdIncludesAll(Guid Id)
        {
            return db.Inventario_cabecera
                .Include("Inventario_linea")
                .Include("Inventario_linea.Movimiento")
            .SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Looks a header up by series and number and takes the first match.
        /// </summary>
        public ObjGlobal Inventario_cabecera_GetBySerieNumeroIncludesNecesarios(SerieNumero sernum)
        {
            ObjGlobal obj = new ObjGlobal();
            var cabecera = db.Inventario_cabecera
                .Include("Inventario_linea")
                .Include("Inventario_linea.Movimiento")
                .Where(e => e.Serie == sernum.Serie && e.Numero == sernum.Numero)
                .FirstOrDefault();

            // When no header matches, null is serialised and Estado stays unset, so callers must
            // inspect the payload.
            obj.Serializa(cabecera);
            return obj;
        }

        /// <summary>
        /// Uses the same SQL builder as Inventario_GetMovimientos with COUNT(*) selected, so a
        /// count and its rows always follow the same filters.
        /// </summary>
        public int Inventario_GetMovimientos_Count(InventarioCondicion cond)
        {
            string sql = Inventario_GetMovimientos_GetConsultaConsultaSql(cond, true);
            return db.ExecuteStoreQuery<int>(sql).FirstOrDefault();
        }

        public List<V_Movimientos> Inventario_GetMovimientos(InventarioCondicion cond)
        {
            string sql = Inventario_GetMovimientos_GetConsultaConsultaSql(cond);
            // Rows are mapped onto V_Movimientos by column name. The joined Articulos columns are
            // only there for the grouping filter.
            return db.ExecuteStoreQuery<V_Movimientos>(sql).ToList();
        }

        /// <summary>
        /// Builds a query over the V_Movimientos view, left-joined to Articulos, with one AND
        /// clause per filter that is set. Date bounds go through Funciones.DTSqlServerHoraMin and
        /// DTSqlServerHoraMax. List filters go through GetAggregateListSql, and text filters have
        /// their quotes doubled. Rows with SerieTipoDoc CPRE are excluded unless
        /// MostrarCambiosPrecio is set, and rows flagged No_inventariable unless
        /// MostrarNoInventariables is set. numRegistros true selects COUNT(*) instead of all
        /// columns.
        /// </summary>
        public string Inventario_GetMovimientos_GetConsultaConsultaSql(InventarioCondicion cond, bool numRegistros = false)
        {
            string sql = "SELECT " + ((numRegistros) ? "COUNT(*)" : "*") + " FROM V_Movimientos M LEFT OUTER JOIN Articulos A ON M.Articulo=A.codigo WHERE 1=1";
            // The cast to Condicion reads these members as declared on that type. Only dates
            // passing EsFechaValida add a bound.
            if (((Condicion)cond).FechaInicio.EsFechaValida())
            {
                sql += " AND M.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(((Condicion)cond).FechaInicio.ToDateTime());
            }
            if (((Condicion)cond).FechaFin.EsFechaValida())
            {
                sql += " AND M.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(((Condicion)cond).FechaFin.ToDateTime());
            }
            // The centre number is embedded through string.Format, without quotes.
            if (cond.FkCentro != null)
            {
                sql += string.Format(" AND M.Fk_centro={0}", cond.FkCentro);
            }
            if (cond.Persona.HasValue())
            {
                sql += " AND M.Codigo_persona='" + cond.Persona.Replace("'", "''") + "'";
            }
            // Each list filter needs a non-null, non-empty list. An empty list adds no IN clause
            // and does not exclude every row.
            if (((Condicion)cond).ListArticulos != null && ((Condicion)cond).ListArticulos.Any())
            {
                sql += " AND M.Articulo IN (" + Funciones.GetAggregateListSql(((Condicion)cond).ListArticulos, false) + ")";
            }
            if (cond.ListAlmacenes != null && cond.ListAlmacenes.Any())
            {
                sql += " AND M.Almacen IN (" + Funciones.GetAggregateListSql(cond.ListAlmacenes, false) + ")";
            }
            if (cond.ListLotes != null && cond.ListLotes.Any())
            {
                sql += " AND M.Lote IN (" + Funciones.GetAggregateListSql(cond.ListLotes, false) + ")";
            }
            if (cond.ListLotesEtiqueta != null && cond.ListLotesEtiqueta.Any())
            {
                sql += " AND M.Lote_etiqueta IN (" + Funciones.GetAggregateListSql(cond.ListLotesEtiqueta, false) + ")";
            }
            // These two flags filter by default. A false value adds the exclusion; true adds
            // nothing.
            if (!cond.MostrarCambiosPrecio)
            {
                sql += " AND M.SerieTipoDoc<>'CPRE'";
            }
            if (!cond.MostrarNoInventariables)
            {
                sql += " AND M.No_inventariable=0";
            }
            if (cond.ArticuloEmpiezaPor.HasValue())
            {
                // Prefix match: the % after the text makes "AB" match every article code that
                // starts with AB.
                sql += " AND M.Articulo LIKE '" + cond.ArticuloEmpiezaPor.Replace("'", "''") + "%'";
            }
            if (((Condicion)cond).SerieTipoDoc.HasValue())
            {
                sql += " AND M.SerieTipoDoc='" + ((Condicion)cond).SerieTipoDoc.Replace("'", "''") + "'";
            }
            if (cond.Serie.HasValue())
            {
                sql += " AND M.Serie_tipo_mov='" + cond.Serie.Replace("'", "''") + "'";
            }
            // A set movement number is embedded unquoted.
            if (cond.Numero != null)
            {
                sql += string.Format(" AND M.Num_movimiento={0}", cond.Numero);
            }
            // Filters on the joined Articulos row, which is why the query left-joins that table.
            if (cond.ArticuloAgrupacion.HasValue())
            {
                sql += " AND A.Fk_articulo_agrupacion='" + cond.ArticuloAgrupacion.Replace("'", "''") + "'";
            }
            return sql;
        }

        /// <summary>
        /// Builds the stock movement summary for a period. It resolves the start date, builds the
        /// bucketed SQL and reads detail rows grouped per warehouse and lot. It can keep only
        /// articles of the chosen groups, then regroups per article, centre and state, adding up
        /// each quantity bucket. Lines with a zero summed final quantity are dropped unless
        /// MostrarValoresACero is set. The result is serialised with Estado true; any exception
        /// leaves Estado false with its messages.
        /// </summary>
        public ObjGlobal Inventario_GetInventarioMovs(ObjGlobal obj)
        {
            FiltroInventario filtro = obj.DeSerializa<FiltroInventario>();

            ObjGlobal objGlobal = new ObjGlobal();
            // Estado stays false until every step has succeeded.
            objGlobal.Estado = false;
            // Five-minute command timeout for the large FULL JOIN query. It is set on the shared
            // db context, so it stays in force for later calls on this repository.
            db.CommandTimeout = 300;
            var inventarioMovsCampos = new InventarioMovsCampos();
            inventarioMovsCampos.Lineas = new List<InventarioMovsLineaService>();
            // The reply carries the dates as requested, copied before FechaDesde may be replaced
            // below.
            inventarioMovsCampos.FechaInicio = filtro.FechaDesde;
            inventarioMovsCampos.FechaFin = filtro.FechaHasta;

            try
            {
                //Nomes cal indicar la data d'inici si aquesta no es lógica
                if (filtro.FechaDesde == DateTime.MinValue || filtro.FechaDesde == SqlDateTime.MinValue.Value)
                {
                    // A missing start date (DateTime.MinValue or the SQL minimum) is replaced by
                    // the consolidation start that dataManager gives for FechaHasta.
                    filtro.FechaDesde = dataManager.getFechaInicioConsolidacionInventario(filtro.FechaHasta);
                }
                // The consolidation start for the final FechaDesde becomes the lower bound of the
                // opening stock. getSqlInventarioMovs may move FechaDesde to one second after it
                // when both fall on the same day.
                DateTime fechaInicioInventario = dataManager.getFechaInicioConsolidacionInventario(filtro.FechaDesde);
                string SQLInventarioMovs = getSqlInventarioMovs(filtro.FkCentro, filtro.Articulos, filtro.Almacenes, filtro.ListLotes, filtro.FechaDesde, filtro.FechaHasta, fechaInicioInventario, filtro.EstadoArticulos, filtro.EstadoArticulosInventario, false, filtro.ArticuloEmpiezaPor);
                // Rows come back already grouped in memory per article, centre, warehouse, lot and
                // related keys.
                var lineasInventarioMovs = GetLineasInventarioMovs(SQLInventarioMovs, filtro);

                #region FiltrarLineasInventarioPorGruposArticulos

                if (filtro.GruposArticulos.Any())
                {
                    // GruposArticulos must not be null, because Any is called on it. The articles
                    // of all selected groups are read once, without duplicates, and the lines are
                    // filtered in memory against that list.
                    var articulosFiltradosPorGrupos = db.Articulos_agrupaciones.Where(x => filtro.GruposArticulos.Contains(x.Codigo_grupo)).Select(x => x.Codigo_articulo).Distinct().ToList();
                    lineasInventarioMovs = lineasInventarioMovs.Where(x => articulosFiltradosPorGrupos.Contains(x.CodigoArticulo)).ToList();
                }
                #endregion

                // Merges warehouse and lot detail into one line per article, name, centre, centre
                // description and both states.
                var lGrouped = lineasInventarioMovs.GroupBy(x => new { x.CodigoArticulo, x.NombreArticulo, x.Fk_centro, x.Estado, x.Estado_tpv, x.CentroDescripcion }).ToList();

                foreach (var item in lGrouped)
                {

                    // Fields outside the grouping key, such as the group names and descriptions,
                    // are taken from the first detail row of each group. The detail rows are kept
                    // in ListEntradasSalidas.
                    var lItem = new InventarioMovsLineaService()
                    {
                        CodigoArticulo = item.Key.CodigoArticulo,
                        NombreArticulo = item.Key.NombreArticulo,
                        GruposArticulo = item.First().GruposArticulo,
                        NombresGruposArticulos = item.First().NombresGruposArticulos,
                        Codigo_grupo_habitual = item.First().Codigo_grupo_habitual,
                        Desc_grupo_habitual = item.First().Desc_grupo_habitual,
                        Fk_centro = item.Key.Fk_centro,
                        Estado = item.Key.Estado,
                        Estado_tpv = item.Key.Estado_tpv,
                        CentroDescripcion = item.Key.CentroDescripcion,
                        CantidadInicial = item.Sum(x => x.CantidadInicial),
                        CantidadInicialKgsLts = item.Sum(x => x.CantidadInicialKgsLts),
                        CantidadEntradas = item.Sum(x => x.CantidadEntradas),
                        CantidadEntradasKgsLts = item.Sum(x => x.CantidadEntradasKgsLts),
                        CantidadEntradasProd = item.Sum(x => x.CantidadEntradasProd),
                        CantidadEntradasProdKgsLts = item.Sum(x => x.CantidadEntradasProdKgsLts),
                        CantidadSalidas = item.Sum(x => x.CantidadSalidas),
                        CantidadSalidasKgsLts = item.Sum(x => x.CantidadSalidasKgsLts),
                        CantidadSalidasProd = item.Sum(x => x.CantidadSalidasProd),
                        CantidadSalidasProdKgsLts = item.Sum(x => x.CantidadSalidasProdKgsLts),
                        CantidadTraspasos = item.Sum(x => x.CantidadTraspasos),
                        CantidadTraspasosKgsLts = item.Sum(x => x.CantidadTraspasosKgsLts),
                        CantidadAjustes = item.Sum(x => x.CantidadAjustes),
                        CantidadAjustesKgsLts = item.Sum(x => x.CantidadAjustesKgsLts),
                        CantidadOtros = item.Sum(x => x.CantidadOtros),
                        CantidadOtrosKgsLts = item.Sum(x => x.CantidadOtrosKgsLts),
                        CantidadFinal = item.Sum(x => x.CantidadFinal),
                        CantidadFinalKgsLts = item.Sum(x => x.CantidadFinalKgsLts),
                        Desc_do = ((InventarioMovsLineaService)item.First()).Desc_do,
                        Descripcion_abreviada = ((InventarioMovsLineaService)item.First()).Descripcion_abreviada,
                        ListEntradasSalidas = (filtro.MostrarValoresACero ? item.ToList() : item.Where(x => x.CantidadFinal != (decimal)(0)).ToList()),
                    };

                    // Example: detail rows with final quantities 5 and -5 sum to 0, so the line is
                    // left out unless MostrarValoresACero is true. The detail list above also
                    // drops zero rows one by one under the same flag.
                    if (lItem.CantidadFinal != (decimal)(0) || filtro.MostrarValoresACero)
                        inventarioMovsCampos.Lineas.Add(lItem);
                }

                // Estado true is set only after every line has been built.
                objGlobal.Estado = true;
                objGlobal.Serializa(inventarioMovsCampos);
            }
            catch (Exception ex)
            {
                // A failure leaves Lineas unserialised; the caller gets only the message and the
                // exception.
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : String.Empty;

                objGlobal.AddException(ex);
            }

            return objGlobal;
        }

        /// <summary>
        /// Runs the report SQL and groups its rows in memory, because ExecuteStoreQuery returns an
        /// enumerable result. Each quantity bucket and its weight counterpart are summed. Text
        /// fields outside the key come from the first row of each group.
        /// </summary>
        public List<InventarioMovsLineaServiceDetail> GetLineasInventarioMovs(string sql, FiltroInventario filtro)
        {
            // With AgruparLoteEtiqueta, the lot is left out of the key and set to empty, so lots
            // sharing label, Añada, warehouse and article merge. Example: lots L1 and L2 with the
            // same label and quantities 3 and 4 become one row of 7 here; without the flag they
            // stay two rows.
            if (filtro.AgruparLoteEtiqueta)
            {
                // The key holds every descriptive field shown per row, so rows differing in any of
                // them stay separate.
                return db.ExecuteStoreQuery<LineasInventarioMovs>(sql).GroupBy(x => new { x.CodigoArticulo, x.NombreArticulo, x.GruposArticulo, x.NombresGruposArticulos, x.Codigo_grupo_habitual, x.Desc_grupo_habitual, x.Centro, x.CentroDescripcion, x.Almacen, x.AlmacenDescripcion, x.Lote_etiqueta, x.Añada, x.Estado, x.Estado_tpv }).Select(x =>
                            new InventarioMovsLineaServiceDetail()
                            {
                                CodigoArticulo = x.Key.CodigoArticulo,
                                NombreArticulo = x.First().NombreArticulo,
                                GruposArticulo = x.First().GruposArticulo,
                                NombresGruposArticulos = x.First().NombresGruposArticulos,
                                Codigo_grupo_habitual = x.First().Codigo_grupo_habitual,
                                Desc_grupo_habitual = x.First().Desc_grupo_habitual,
                                CantidadInicial = x.Sum(y => y.CantidadInicial),
                                CantidadInicialKgsLts = x.Sum(y => y.CantidadInicialKgsLts),
                                CantidadEntradas = x.Sum(y => y.CantidadEntradas),
                                CantidadEntradasKgsLts = x.Sum(y => y.CantidadEntradasKgsLts),
                                CantidadEntradasProd = x.Sum(y => y.CantidadEntradasProd),
                                CantidadEntradasProdKgsLts = x.Sum(y => y.CantidadEntradasProdKgsLts),
                                CantidadSalidas = x.Sum(y => y.CantidadSalidas),
                                CantidadSalidasKgsLts = x.Sum(y => y.CantidadSalidasKgsLts),
                                CantidadSalidasProd = x.Sum(y => y.CantidadSalidasProd),
                                CantidadSalidasProdKgsLts = x.Sum(y => y.CantidadSalidasProdKgsLts),
                                CantidadTraspasos = x.Sum(y => y.CantidadTraspasos),
                                CantidadTraspasosKgsLts = x.Sum(y => y.CantidadTraspasosKgsLts),
                                CantidadAjustes = x.Sum(y => y.CantidadAjustes),
                                CantidadAjustesKgsLts = x.Sum(y => y.CantidadAjustesKgsLts),
                                CantidadOtros = x.Sum(y => y.CantidadOtros),
                                CantidadOtrosKgsLts = x.Sum(y => y.CantidadOtrosKgsLts),
                                CantidadFinal = x.Sum(y => y.CantidadFinal),
                                CantidadFinalKgsLts = x.Sum(y => y.CantidadFinalKgsLts),
                                Fk_centro = x.Key.Centro,
                                CentroDescripcion = x.Key.CentroDescripcion,
                                Fk_almacen = x.Key.Almacen,
                                AlmacenDescripcion = x.Key.AlmacenDescripcion,
                                Lote = string.Empty,
                                Lote_etiqueta = x.Key.Lote_etiqueta,
                                Añada = x.Key.Añada,
                                Estado = x.Key.Estado,
                                Estado_tpv = x.Key.Estado_tpv,
                                Desc_do = x.First().Desc_do,
                                Descripcion_abreviada = x.First().Descripcion_abreviada,
                            }).ToList();
            }
            // Default path: Lote is part of the key, so each lot keeps its own row.
            return db.ExecuteStoreQuery<LineasInventarioMovs>(sql).GroupBy(x => new { x.CodigoArticulo, x.NombreArticulo, x.GruposArticulo, x.NombresGruposArticulos, x.Codigo_grupo_habitual, x.Desc_grupo_habitual, x.Centro, x.CentroDescripcion, x.Almacen, x.AlmacenDescripcion, x.Lote, x.Lote_etiqueta, x.Añada, x.Estado, x.Estado_tpv }).Select(x =>
                           new InventarioMovsLineaServiceDetail()
                           {
                               CodigoArticulo = x.Key.CodigoArticulo,
                               NombreArticulo = x.First().NombreArticulo,
                               GruposArticulo = x.First().GruposArticulo,
                               NombresGruposArticulos = x.First().NombresGruposArticulos,
                               Codigo_grupo_habitual = x.First().Codigo_grupo_habitual,
                               Desc_grupo_habitual = x.First().Desc_grupo_habitual,
                               CantidadInicial = x.Sum(y => y.CantidadInicial),
                               CantidadInicialKgsLts = x.Sum(y => y.CantidadInicialKgsLts),
                               CantidadEntradas = x.Sum(y => y.CantidadEntradas),
                               CantidadEntradasKgsLts = x.Sum(y => y.CantidadEntradasKgsLts),
                               CantidadEntradasProd = x.Sum(y => y.CantidadEntradasProd),
                               CantidadEntradasProdKgsLts = x.Sum(y => y.CantidadEntradasProdKgsLts),
                               CantidadSalidas = x.Sum(y => y.CantidadSalidas),
                               CantidadSalidasKgsLts = x.Sum(y => y.CantidadSalidasKgsLts),
                               CantidadSalidasProd = x.Sum(y => y.CantidadSalidasProd),
                               CantidadSalidasProdKgsLts = x.Sum(y => y.CantidadSalidasProdKgsLts),
                               CantidadTraspasos = x.Sum(y => y.CantidadTraspasos),
                               CantidadTraspasosKgsLts = x.Sum(y => y.CantidadTraspasosKgsLts),
                               CantidadAjustes = x.Sum(y => y.CantidadAjustes),
                               CantidadAjustesKgsLts = x.Sum(y => y.CantidadAjustesKgsLts),
                               CantidadOtros = x.Sum(y => y.CantidadOtros),
                               CantidadOtrosKgsLts = x.Sum(y => y.CantidadOtrosKgsLts),
                               CantidadFinal = x.Sum(y => y.CantidadFinal),
                               CantidadFinalKgsLts = x.Sum(y => y.CantidadFinalKgsLts),
                               Fk_centro = x.Key.Centro,
                               CentroDescripcion = x.Key.CentroDescripcion,
                               Fk_almacen = x.Key.Almacen,
                               AlmacenDescripcion = x.Key.AlmacenDescripcion,
                               Lote = x.Key.Lote,
                               Lote_etiqueta = x.Key.Lote_etiqueta,
                               Añada = x.Key.Añada,
                               Estado = x.Key.Estado,
                               Estado_tpv = x.Key.Estado_tpv,
                               Desc_do = x.First().Desc_do,
                               Descripcion_abreviada = x.First().Descripcion_abreviada,
                           }).ToList();
        }

        /// <summary>
        /// Returns the stock per centre, warehouse, article and lot as of FechaHasta, counted from
        /// the consolidation start. The SQL keeps only non-zero sums. The optional group filter and
        /// the zero filter then run in memory. FechaDesde only serves to find the consolidation
        /// start.
        /// </summary>
        public List<InventarioLineaReportDetalleEstocAlmacen> Inventario_GetDetalleEstocAlmacen(FiltroInventario filtro)
        {
            if (filtro.FechaDesde == DateTime.MinValue || filtro.FechaDesde == SqlDateTime.MinValue.Value)
            {
                // This assignment changes the filtro object that the caller passed in.
                filtro.FechaDesde = dataManager.getFechaInicioConsolidacionInventario(filtro.FechaHasta);
            }
            //Obtenemos la fecha inicio del consolidado
            var fechaConsFin = dataManager.getFechaInicioConsolidacionInventario(filtro.FechaDesde);
            // FechaDesde is not passed on. The movements are bounded by the consolidation start
            // and FechaHasta.
            var SQLInventarioMovs = getSqlDetalleEstocAlmacen(filtro.FkCentro, filtro.Articulos, filtro.Almacenes, filtro.ListLotes, filtro.FechaHasta, fechaConsFin, filtro.EstadoArticulos, filtro.EstadoArticulosInventario, filtro.ListFormatosAlmacen);
            // Rows are mapped by column name onto InventarioLineaReportDetalleEstocAlmacen, so the
            // SQL aliases must match its property names.
            var listado = db.ExecuteStoreQuery<InventarioLineaReportDetalleEstocAlmacen>(SQLInventarioMovs).ToList();

            #region FiltrarLineasInventarioPorGruposArticulos

            if (filtro.GruposArticulos.Any())
            {
                // Same group filter as in Inventario_GetInventarioMovs; GruposArticulos must not
                // be null.
                var articulosFiltradosPorGrupos = db.Articulos_agrupaciones.Where(x => filtro.GruposArticulos.Contains(x.Codigo_grupo)).Select(x => x.Codigo_articulo).Distinct().ToList();
                listado = listado.Where(x => articulosFiltradosPorGrupos.Contains(x.CodigoArticulo)).ToList();
            }
            #endregion


            if (filtro.MostrarValoresACero == false)
            {
                // Zero final quantities are dropped unless MostrarValoresACero is set.
                return listado.Where(x => x.CantidadFinal != (decimal)(0)).ToList();
            }
            else
            {
                return listado;
            }
        }

        /// <summary>
        /// Builds a PIVOT query with one column per selected article group, holding the stock up to
        /// FechaHasta, plus a TOTAL FINAL column that adds them. One UNION ALL branch per group
        /// sums movements per centre, warehouse, article and lot. PIVOT then spreads Codigo_grupo
        /// into columns. Example: groups 3 and 7 give columns [3] and [7], aliased with their
        /// descriptions, and ISNULL(PVT.[3],0)+ISNULL(PVT.[7],0) AS [TOTAL FINAL]. GruposArticulos
        /// must hold at least one group.
        /// </summary>
        public System.Data.DataSet Inventario_GetInventarioGruposArticulos(FiltroInventario filtro)
        {
            // Starts with the comma that separates the total from the last group column.
            // matSupModificado marks the first term, so only later terms get a plus sign.
            string querySelect = ", ";
            bool matSupModificado = true;

            // The fixed columns come from the pivoted derived table. Group columns and the total
            // are appended to them.
            string sql = "SELECT PVT.Fk_centro, PVT.DescCentro, PVT.Almacen, PVT.DescAlmacen, PVT.Articulo, PVT.Articulo_descripcion, PVT.Lote, PVT.Lote_etiqueta, PVT.Añada, PVT.Grado";
            foreach (var _grupo in filtro.GruposArticulos)
            {
                int grupo = _grupo.ToInt();
                // The group description becomes the column alias, with quotes doubled for the
                // literal. Unknown or blank descriptions fall back to the group code.
                string dGrupo = db.Articulos_grupos.Where(x => x.Codigo == grupo).Select(x => x.Descripcion).FirstOrDefault()?.Replace("'", "''");
                if (dGrupo.IsNullOrEmptyOrWhiteSpace())
                {
                    dGrupo = grupo.ToString();
                }
                // Group columns are referenced by their bracketed code, matching the names PIVOT
                // produces from the IN list below.
                sql += string.Format(", PVT.[{0}] As '{1}'", _grupo, dGrupo);
                if (matSupModificado)
                {
                    querySelect += string.Format("ISNULL(PVT.[{0}],0)", _grupo);
                    matSupModificado = false;
                }
                else
                {
                    querySelect += string.Format("+ISNULL(PVT.[{0}],0)", _grupo);
                }
            }
            // ISNULL in each term lets a group with no stock count as zero in the total instead of
            // making it NULL.
            querySelect += " AS [TOTAL FINAL]";
            sql += querySelect;

            sql += Environment.NewLine;
            // Everything up to the closing parenthesis is the UNION ALL source that PIVOT reads.
            sql += "FROM\r\n(";
            int totalGrupos = filtro.GruposArticulos.Count;
            int contador = 0; //Para saber si es el último
            foreach (var grupo in filtro.GruposArticulos.Select(grupo => grupo.ToInt()))
            {
                // Each branch joins group membership to the stock movement view. The LEFT join to
                // Lotes keeps movements without a lot record, with null label, Añada and Grado.
                sql += "SELECT  AA.Codigo_grupo, M.Fk_centro, C.Descripcion as DescCentro, M.Almacen, AL.Descripcion as DescAlmacen, M.Articulo, M.Articulo_descripcion, M.Lote, L.Lote_etiqueta, L.Añada, L.Grado, CAST(SUM(ISNULL(M.Cantidad, 0)) AS float) AS Cantidad\r\nFROM Articulos_agrupaciones As AA\r\nINNER JOIN V_Movimientos_estoc As M\r\nON AA.Codigo_articulo = M.Articulo\r\nLEFT OUTER JOIN Lotes AS L \r\nON M.Articulo = L.Fk_articulo \r\nAND M.Lote = L.Lote\r\nINNER JOIN Centros As C\r\nON C.Codigo=M.Fk_centro\r\nINNER JOIN Almacenes As AL\r\nON AL.Codigo=M.Almacen";
                sql += Environment.NewLine;

                // Stock as of the end of FechaHasta, with no lower date bound.
                sql += string.Format(@"WHERE (M.Fecha_hora <= CONVERT(datetime, '{0}', 103))", Funciones.FechaConHoraMaxima(filtro.FechaHasta));
                sql += Environment.NewLine;
                // The loop value is already converted to an integer, so the group code is embedded
                // unquoted.
                sql += string.Format("AND (AA.Codigo_grupo = {0})", grupo);
                if (filtro.FkCentro != null)
                {
                    sql += string.Format("AND M.Fk_centro={0}", filtro.FkCentro);
                }
                sql += Environment.NewLine;

                // HAVING drops article and lot combinations whose stock nets to zero, so the pivot
                // shows only non-zero holdings.
                sql += "GROUP BY AA.Codigo_grupo, M.Fk_centro, C.Descripcion, M.Almacen, AL.Descripcion, M.Articulo, M.Articulo_descripcion, M.Lote, L.Lote_etiqueta, L.Añada, L.Grado\r\nHAVING (SUM(ISNULL(M.Cantidad, 0)) <> 0)";
                sql += Environment.NewLine;




                // Counting the branches lets the UNION ALL separator be left out after the final
                // branch, which the closing parenthesis must follow directly.
                contador++;
                if (contador != totalGrupos) //Si no es el último
                {
                    sql += "UNION ALL";
                    sql += Environment.NewLine;
                }


            }
            // SUM in PIVOT adds the quantities of rows sharing every non-pivoted column. Those
            // rows come from the branches of different groups.
            sql += ") AS T\r\nPIVOT (SUM(T.Cantidad) FOR\r\nT.Codigo_grupo IN (";
            // Example: groups 3 and 7 give "[3],[7],", and Substring removes the trailing comma.
            // With no groups, the length would be negative.
            string selectFilter = filtro.GruposArticulos.Aggregate("", (current, grupo) => current + string.Format("[{0}],", grupo));
            sql += selectFilter.Substring(0, selectFilter.Length - 1);
            sql += ")) PVT";

            // Returned as a DataSet through DataManager, because the column set depends on the
            // chosen groups.
            return dataManager.TornaDataSetConsulta(sql);
        }

        //REPORTE DE MOVIMIENTOS
        //CANTIDAD INICIAL EN UNA FECHA DEFINIDA

        public decimal? Inventario_GetCantidadInicialByCondiciones(InventarioCondicion cond)
        {
            // Sums the stock from the consolidation start up to, but excluding, the start of the
            // requested period; this is the opening quantity for the movement report. The query
            // returns null when no movement matches, because SUM over no rows is NULL.
            string conditionBase = string.Empty;

            
            //SE AGREGA LA HORA DE CONSOLIDACION AL CALCULAR EL INVENTARIO FINAL E INICIAL
            DateTime fechaInicioInventario = dataManager.getFechaInicioConsolidacionInventario(((Condicion)cond).FechaInicio.ToDateTime());

            // Lower edge of the requested start day, later used as the exclusive upper bound.
            DateTime fechaDesde = Funciones.FechaConHoraMinima(((Condicion)cond).FechaInicio);
            if(fechaInicioInventario != SqlDateTime.MinValue.Value)
            {
                // Example: a consolidation stamped at 08:00 on the same day as FechaInicio gives
                // >= 08:00:00 and < 08:00:01. Only movements at the exact consolidation time then
                // count as opening stock.
                if (fechaInicioInventario.Date == fechaDesde.Date)
                {
                    fechaDesde = fechaInicioInventario.AddSeconds(1);
                }
                // Without a consolidation (the SQL minimum), no lower bound is added and the sum
                // reaches back to the first movement.
                conditionBase += " AND Fecha_hora >= convert(datetime, '" + fechaInicioInventario + "', 103)";
            }
            if (fechaDesde != DateTime.MinValue)
            {
                conditionBase += " AND Fecha_hora < convert(datetime, '" + fechaDesde + "', 103)";
            }
            else
            {
                // A fixed early cutoff that leaves practically no movement in the opening sum.
                conditionBase += " AND Fecha_hora < convert(datetime, '01/01/1900', 103)";
            }
            if (cond.FkCentro != null)
            {
                // The centre is embedded as a number.
                conditionBase += " AND fk_centro =" + cond.FkCentro.ToString();
            }
            // ListArticulos and ListAlmacenes must not be null here; ListLotes is checked for null
            // below. Each list is sorted and its values quoted into an IN clause.
            if (((Condicion)cond).ListArticulos.Any())
            {
                var articulos = ((Condicion)cond).ListArticulos.OrderBy(x => x).Aggregate(string.Empty, (i, j) => i + ((i.Length > 0 ? i.ToString() + "," : i) + "'" + j?.Replace("'", "''") + "'"));
                conditionBase += " AND Articulo in (" + articulos + ")";
            }
            if (cond.ListAlmacenes.Any())
            {

                var almacenes = cond.ListAlmacenes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => i + ((i.Length > 0 ? i.ToString() + "," : i) + "'" + j?.Replace("'", "''") + "'"));
                conditionBase += " AND Almacen in (" + almacenes + ")";
            }
            if (cond.ListLotes != null && cond.ListLotes.Any())
            {

                var lotes = cond.ListLotes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => i + ((i.Length > 0 ? i.ToString() + "," : i) + "'" + j?.Replace("'", "''") + "'"));
                conditionBase += " AND Lote in (" + lotes + ")";
            }

            // The whole condition string is placed after WHERE 1=1, and each of its clauses begins
            // with AND.
            string SqlCantidadInicial = string.Format(@"SELECT        		
		SUM(ISNULL(Cantidad, 0)) AS Cantidad_inicial           
		FROM            
		dbo.V_Movimientos_estoc WHERE 1=1 {0}           
		", conditionBase);

            // decimal? lets the NULL sum come back as null instead of failing to map.
            return db.ExecuteStoreQuery<decimal?>(SqlCantidadInicial).FirstOrDefault();
        }

        //------------------------------------------------------------taulesVirtuals
        /// <summary>
        /// Retorna el sql per generar les taules virtuals markt i salt per el detall estoc per almacen
        /// </summary>
        /// <param name="articulos">Lista d'articles</param>
        /// <param name="estadoArticulos">Estat dels articles</param>
        /// <param name="estadoArticulosInventario">Es inventariable o es toleren no inventariables?</param>
        private string getSqlDetalleEstocAlmacen(int? fkCentro, List<string> articulos, List<string> almacenes, List<string> lotes, DateTime fechaHasta, DateTime fechaInicioInventario, TiposEstadosConsultaArticulosEnum estadoArticulos, EstadoArticuloInventariosConsultaEnum estadoArticulosInventario, List<byte> listFormatosAlmacen)
        {
            //Obtiene los datos del inventario desde la fecha de inicio de inventario hasta la fecha hasta
            string condAlmacenes = string.Empty;
            // The two condition strings apply at different levels. condAlmacenes filters the raw
            // movements inside the grouped subquery. condicioSQLCentro filters the grouped rows
            // after the joins, where article state and warehouse format are known.
            string condArticulos = string.Empty;
            string condicioSQLCentro = string.Empty;

            // Lower bound at the consolidation start. With the SQL minimum there is no lower
            // bound.
            if (fechaInicioInventario != SqlDateTime.MinValue.Value)
            {
                condAlmacenes += string.Format(" AND Fecha_hora >= convert(datetime, '{0}', 103)",fechaInicioInventario);
            }
            // DateTime.MaxValue as fechaHasta means no upper bound.
            if (fechaHasta != DateTime.MaxValue)
            {
                condAlmacenes += string.Format(" AND Fecha_hora <= convert(datetime, '{0}', 103)", fechaHasta);
            }
            if (fkCentro != null)
            {
                condAlmacenes += string.Format(" AND fk_centro = {0}", fkCentro.Value);
            }
            // almacenes, lotes, articulos and listFormatosAlmacen must be non-null lists. An empty
            // list adds no filter.
            if (almacenes.Any())
            {
                condAlmacenes += " AND Almacen in " + almacenes.GetAggregateListSql();
            }
            if (lotes.Any() == true)
            {
                condAlmacenes += " AND Lote in " + lotes.GetAggregateListSql();            
            }
            // Outer WHERE, placed after the joins in the returned text.
            condicioSQLCentro += " WHERE 1=1";
            if (articulos.Any())
            {
                // The article filter appears twice: inside the subquery on the view's column, and
                // outside on MOVS, the grouped alias.
                condAlmacenes += " AND V_Movimientos_estoc.Articulo in " + articulos.GetAggregateListSql();
                condicioSQLCentro += " AND MOVS.Articulo in " + articulos.GetAggregateListSql();
            }
            switch (estadoArticulos)
            {
                case TiposEstadosConsultaArticulosEnum.Todos:
                    break;
                case TiposEstadosConsultaArticulosEnum.ActiuDesactiuFormacio:
                    // This case ORs several states, given by the byte values of
                    // TiposEstadosConsultaArticulosEnum members.
                    condicioSQLCentro += string.Format(" AND (V_ArticulosNombre.Estado ={0} OR V_ArticulosNombre.Estado ={1} OR V_ArticulosNombre.Estado ={2})", (byte)TiposEstadosConsultaArticulosEnum.Activos, (byte)TiposEstadosConsultaArticulosEnum.Inactivos, (byte)TiposEstadosConsultaArticulosEnum.Inactivos);
                    break;
                default:
                    condicioSQLCentro += string.Format(" AND V_ArticulosNombre.Estado ={0}", (byte)estadoArticulos);
                    break;
            }
            // Tots and values without a case add nothing. Actiu and Desactiu compare
            // Estado_inventario with the byte values of EstadoArticuloInventarios.
            switch (estadoArticulosInventario)
            {
                case EstadoArticuloInventariosConsultaEnum.Tots:
                    break;
                case EstadoArticuloInventariosConsultaEnum.Actiu:
                    condicioSQLCentro += string.Format(" AND V_ArticulosNombre.Estado_inventario ={0} ", (byte)EstadoArticuloInventarios.Actiu);
                    break;
                case EstadoArticuloInventariosConsultaEnum.Desactiu:
                    condicioSQLCentro += string.Format(" AND V_ArticulosNombre.Estado_inventario ={0}", (byte)EstadoArticuloInventarios.Desactiu);
                    break;
                default:
                    break;                    
            }
            if (listFormatosAlmacen.Any())
            {
                // Warehouse formats are matched on the joined Almacenes row, alias ALM.
                condicioSQLCentro += " AND ALM.formato_almacen in (" + Funciones.GetAggregateListSql(listFormatosAlmacen, false) + ")";
            }
            // Obtiene los datos del inventario desde la fecha de inicio de inventario hasta la fecha hasta
            return @"
SELECT MOVS.Articulo AS CodigoArticulo, V_ArticulosNombre.Descripcion AS NombreArticulo, V_ArticulosNombre.Codigo_grupo_habitual,V_ArticulosNombre.Desc_grupo_habitual,V_ArticulosNombre.GruposArticulo,V_ArticulosNombre.NombresGruposArticulos,MOVS.Cantidad_final AS CantidadFinal, MOVS.Centro AS Fk_centro,CEN.Descripcion as CentroDescripcion, MOVS.Almacen AS Fk_almacen
, ALM.Descripcion AS AlmacenDescripcion, MOVS.Lote, ISNULL(L.Lote_etiqueta,'') as Lote_etiqueta,ISNULL(L.Añada,0) as Añada,L.Grado,V_ArticulosNombre.Desc_unidad,V_ArticulosNombre.Desc_unidad_breve
,L.Fecha_lote,L.Fk_persona as Fk_cliente,CLI.NombreCompleto as Nombre_cliente,L.Fk_proveedor,PROV.NombreCompleto as Nombre_proveedor,L.Observaciones
	FROM 
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_final, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		WHERE 1=1
        "+ condAlmacenes + @"
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
        HAVING SUM(ISNULL(Cantidad, 0))<>0) MOVS
	LEFT OUTER JOIN Almacenes ALM 
	ON ALM.Codigo = MOVS.Almacen
	LEFT OUTER JOIN Centros CEN 
	ON CEN.Codigo = MOVS.Centro
	LEFT OUTER JOIN V_ArticulosNombre 
	ON V_ArticulosNombre.Codigo = MOVS.Articulo
	LEFT OUTER JOIN Lotes L 
	ON L.FK_articulo = MOVS.Articulo 
	AND L.Lote = MOVS.Lote
    LEFT OUTER JOIN V_PersonasSoloNombre CLI ON L.Fk_persona=CLI.codigo
    LEFT OUTER JOIN V_PersonasSoloNombre PROV ON L.Fk_proveedor=PROV.Codigo
"+ condicioSQLCentro + @"
ORDER BY Centro, Almacen, CodigoArticulo, Lote";
        }

        /// <summary>
        /// Builds the bucketed movement query. INI sums movements from the consolidation start up
        /// to before fechaDesde. Each other subquery sums period movements, selected by
        /// SerieTipoDoc and, for some codes, by Series_copages.Tipo_proceso. FULL JOINs keep
        /// combinations present in only one bucket, and ISNULL chains take their keys from
        /// whichever subquery has them. CantidadFinal adds all eight buckets. Weight columns
        /// multiply by Peso_neto unless the article excludes weights. condicioSQL filters the outer
        /// rows.
        /// </summary>
        private string getSqlInventarioMovs(int? fkCentro, List<string> articulos, List<string> almacenes, List<string> lotes, DateTime fechaDesde, DateTime fechaHasta, DateTime fechaInicioInventario, TiposEstadosConsultaArticulosEnum estadoArticulos, EstadoArticuloInventariosConsultaEnum estadoArticulosInventario, bool POR_LOTES = false,string ArticuloEmpiezaPor="")
        {
            //Obtiene los datos del inventario desde la fecha de inicio de inventario hasta la fecha desde para el stock (mov)
            string condAlmacenes = string.Empty;
            //Obtiene los datos del inventario desde la fecha de inicio de inventario hasta la fecha hasta
            string condicioEntradas = string.Empty;

            //Si las fechas están en blanco se tienen que coger todos los movimientos en consecuencia.
            fechaDesde = Funciones.FechaConHoraMinima(fechaDesde);
            // The period buckets run from the start of fechaDesde's day to the end of fechaHasta's
            // day.
            fechaHasta = Funciones.FechaConHoraMaxima(fechaHasta);
             

            //SE AGREGA LA HORA DE CONSOLIDACION AL CALCULAR EL INVENTARIO FINAL E INICIAL
            if (fechaInicioInventario != SqlDateTime.MinValue.Value)
            {
                // Example: a consolidation at 07:30 on the day of fechaDesde moves fechaDesde to
                // 07:30:01. Opening stock then takes movements from 07:30:00 up to before
                // 07:30:01, and the buckets start at 07:30:01, so no movement is counted in both.
                if(fechaInicioInventario.Date == fechaDesde.Date)
                {
                    fechaDesde = fechaInicioInventario.AddSeconds(1);
                }
                // Opening stock starts at the consolidation. Without one it reaches back to the
                // first movement.
                condAlmacenes += string.Format(" AND Fecha_hora >= convert(datetime, '{0}', 103)", fechaInicioInventario);
            }

            if (fechaDesde != DateTime.MinValue  && fechaDesde != SqlDateTime.MinValue.Value)
            {
                // The same instant is the exclusive end of the opening stock and the inclusive
                // start of the buckets, so the two ranges meet without a gap or overlap.
                condAlmacenes += string.Format(" AND Fecha_hora < convert(datetime, '{0}', 103)", fechaDesde);
                //Amplio la fecha fin de la condición de entrada. Hago esto para que no se dupliquen los movimientos calculados y no se incluyan laos necesarios porque tengo dudas de si la consulta va a 1 milisegundo de precisión o no.
                condicioEntradas += string.Format(" AND Fecha_hora >= convert(datetime, '{0}', 103)", fechaDesde);
            }
            else
            {
                // With no usable start, opening stock is cut off at a fixed early date and stays
                // practically empty. The buckets then get no lower bound, so every movement up to
                // fechaHasta falls into them.
                condAlmacenes += " AND Fecha_hora < convert(datetime, '01/01/1900', 103)";
            }

            // Upper bound for the buckets only; opening stock already ends at fechaDesde.
            if (fechaHasta != DateTime.MaxValue)
            {
                condicioEntradas += string.Format(" AND Fecha_hora <= convert(datetime, '{0}', 103)", Funciones.FechaConHoraMaxima(fechaHasta));
            }

            // Centre, warehouse and lot filters go into both strings, so opening stock and buckets
            // cover the same combinations.
            if (fkCentro != null)
            {
                condAlmacenes += string.Format(" AND fk_centro = {0}", fkCentro.Value);
                condicioEntradas += string.Format(" AND fk_centro = {0}", fkCentro.Value);
            }

            if (almacenes.Any())
            {
                // The IN list is built once and reused for both strings.
                var inAlmacenes = almacenes.GetAggregateListSql();
                condAlmacenes += " AND Almacen in " + inAlmacenes;
                condicioEntradas += " AND Almacen in " + inAlmacenes;
            }

            if (lotes.Any() == true)
            {
                var inLote = lotes.GetAggregateListSql();
                condAlmacenes += " AND Lote in " + inLote;
                condicioEntradas += " AND Lote in " + inLote;
            }
            
            // Outer filters apply after the joins, to the summed rows T and the article view ART.
            string condicioSQL = " WHERE 1=1";

            if (articulos.Any())
            {
                // Article codes are matched on the joined result, so every bucket of a matching
                // article is kept.
                condicioSQL += " AND T.CodigoArticulo in " + articulos.GetAggregateListSql();
            }

            // Prefix filter on the article code, with quotes doubled.
            if (ArticuloEmpiezaPor.HasValue())
            {
                condicioSQL += " AND T.CodigoArticulo LIKE '" + ArticuloEmpiezaPor.Replace("'", "''") + "%'";
            }

            switch (estadoArticulos)
            {
                case TiposEstadosConsultaArticulosEnum.Todos:
                    break;
                case TiposEstadosConsultaArticulosEnum.ActiuDesactiuFormacio:
                    // A null state counts as 0 in every comparison.
                    condicioSQL += string.Format(" AND (ISNULL(ART.Estado,0)={0} OR ISNULL(ART.Estado,0)={1} OR ISNULL(ART.Estado,0)={2})", (byte)TiposEstadosConsultaArticulosEnum.Activos, (byte)TiposEstadosConsultaArticulosEnum.Inactivos, (byte)TiposEstadosConsultaArticulosEnum.ActivosParaSalidas);
                    break;
                default:
                    condicioSQL += string.Format(" AND ISNULL(ART.Estado,0)={0}", (byte)estadoArticulos);
                    break;
            }

            switch (estadoArticulosInventario)
            {
                case EstadoArticuloInventariosConsultaEnum.Tots:
                    break;
                case EstadoArticuloInventariosConsultaEnum.Actiu:
                    condicioSQL += string.Format(" AND ISNULL(ART.Estado_inventario,0)={0} ", (byte)EstadoArticuloInventarios.Actiu);
                    break;
                case EstadoArticuloInventariosConsultaEnum.Desactiu:
                    condicioSQL += string.Format(" AND ISNULL(ART.Estado_inventario,0)={0}", (byte)EstadoArticuloInventarios.Desactiu);
                    break;
                default:
                    break;
            }




            // Placeholders are numbered in argument order, and the trailing comments in the
            // argument list group them by subquery. Adding a code to one IN list therefore means
            // renumbering every later placeholder. E_PROD and S_PROD both select SerieTipoDoc OP,
            // split by E_S_N E or S. OTRO takes the codes the other buckets use in a NOT IN, so
            // remaining movements land there.
            return string.Format(@"
SELECT  T.Fk_centro as Centro, CEN.Descripcion as CentroDescripcion, T.No_inventariable, T.CodigoArticulo, ART.Descripcion AS NombreArticulo, ART.GruposArticulo, ART.NombresGruposArticulos,ART.Codigo_grupo_habitual,ART.Desc_grupo_habitual,ART.Desc_do,ART.Descripcion_abreviada,
T.Fk_almacen, ALM.Descripcion AS AlmacenDescripcion, T.Lote, ISNULL(L.Lote_etiqueta,'') as Lote_etiqueta, ISNULL(L.Añada,0) as Añada,
T.CantidadInicial, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadInicial * ISNULL(ART.Peso_neto,0) END AS CantidadInicialKgsLts,
T.CantidadEntradas, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadEntradas * ISNULL(ART.Peso_neto,0)  END AS CantidadEntradasKgsLts,
T.CantidadEntradasProd, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadEntradasProd * ISNULL(ART.Peso_neto,0)  END AS CantidadEntradasProdKgsLts,
T.CantidadSalidas, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadSalidas * ISNULL(ART.Peso_neto,0)  END AS CantidadSalidasKgsLts,
T.CantidadSalidasProd, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadSalidasProd * ISNULL(ART.Peso_neto,0)  END AS CantidadSalidasProdKgsLts,
T.CantidadTraspasos, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadTraspasos * ISNULL(ART.Peso_neto,0)  END AS CantidadTraspasosKgsLts,
T.CantidadAjustes, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadAjustes * ISNULL(ART.Peso_neto,0)  END AS CantidadAjustesKgsLts,
T.CantidadOtros, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadOtros * ISNULL(ART.Peso_neto,0)  END AS CantidadOtrosKgsLts,
T.CantidadFinal, CASE WHEN ISNULL(ART.No_incluir_pesos_listados,0)=1 THEN 0 ELSE T.CantidadFinal * ISNULL(ART.Peso_neto,0)  END AS CantidadFinalKgsLts,
ISNULL(ART.Estado,0) As Estado, ISNULL(ART.Estado_tpv,0) As Estado_tpv
FROM
	(
	SELECT 
	ISNULL(INI.Articulo, ISNULL(COMP.Articulo, ISNULL(E_PROD.Articulo,ISNULL(VENT.Articulo,ISNULL(S_PROD.Articulo,ISNULL(TRAS.Articulo,ISNULL(AJUS.Articulo,OTRO.Articulo))))))) as CodigoArticulo, 
	ISNULL(INI.Almacen, ISNULL(COMP.Almacen, ISNULL(E_PROD.Almacen,ISNULL(VENT.Almacen,ISNULL(S_PROD.Almacen,ISNULL(TRAS.Almacen,ISNULL(AJUS.Almacen,OTRO.Almacen))))))) as Fk_almacen, 
	ISNULL(INI.Lote, ISNULL(COMP.Lote, ISNULL(E_PROD.Lote,ISNULL(VENT.Lote,ISNULL(S_PROD.Lote,ISNULL(TRAS.Lote,ISNULL(AJUS.Lote,OTRO.Lote)))))))  as Lote, 
	ISNULL(INI.Centro, ISNULL(COMP.Centro, ISNULL(E_PROD.Centro,ISNULL(VENT.Centro,ISNULL(S_PROD.Centro,ISNULL(TRAS.Centro,ISNULL(AJUS.Centro,OTRO.Centro))))))) as Fk_centro,
	ISNULL(INI.No_inventariable, ISNULL(COMP.No_inventariable, ISNULL(E_PROD.No_inventariable,ISNULL(VENT.No_inventariable,ISNULL(S_PROD.No_inventariable,ISNULL(TRAS.No_inventariable,ISNULL(AJUS.No_inventariable,OTRO.No_inventariable))))))) as No_inventariable, 
	--UltimoMovimientoAnterior
	ISNULL(INI.Cantidad,0) as CantidadInicial,
	--COMPRAS
	ISNULL(COMP.Cantidad,0) as CantidadEntradas, 
	--ENTRAD-PROD
	ISNULL(E_PROD.Cantidad,0) as CantidadEntradasProd, 
	--VENTAS
	ISNULL(VENT.Cantidad,0) as CantidadSalidas, 
	--SALID-PROD
	ISNULL(S_PROD.Cantidad,0) as CantidadSalidasProd, 
	--TRASPASOS
	ISNULL(TRAS.Cantidad,0) as CantidadTraspasos, 
	--AJUSTES
	ISNULL(AJUS.Cantidad,0) as CantidadAjustes, 
	--OTROS
	ISNULL(OTRO.Cantidad,0) as CantidadOtros, 
	--FINAL
	ISNULL(INI.Cantidad,0)+ISNULL(COMP.Cantidad,0)+ISNULL(E_PROD.Cantidad,0)+ISNULL(VENT.Cantidad,0)+ISNULL(S_PROD.Cantidad,0)+ISNULL(TRAS.Cantidad,0)+ISNULL(AJUS.Cantidad,0)+ISNULL(OTRO.Cantidad,0) AS CantidadFinal
	FROM 
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM  dbo.V_Movimientos_estoc 
		WHERE 1=1  
		{0}
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
		) INI
	FULL JOIN
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		where SerieTipoDoc IN ('{1}','{2}','{3}') 
		{4}
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable, No_inventariable
		) COMP
	ON INI.Articulo=COMP.Articulo AND INI.Centro=COMP.Centro AND INI.Almacen=COMP.Almacen AND INI.Lote=COMP.Lote
	FULL JOIN
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		where SerieTipoDoc='{5}' AND E_S_N='E'
		{6}
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
		) E_PROD
	ON COMP.Articulo =E_PROD.Articulo AND COMP.Centro=E_PROD.Centro AND COMP.Almacen=E_PROD.Almacen AND COMP.Lote=E_PROD.Lote
	FULL JOIN
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		where SerieTipoDoc IN ('{7}','{8}','{9}')
		{10} 
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable, No_inventariable
		) VENT
	ON E_PROD.Articulo=VENT.Articulo AND E_PROD.Centro=VENT.Centro AND E_PROD.Almacen=VENT.Almacen AND E_PROD.Lote=VENT.Lote
	FULL JOIN
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		where SerieTipoDoc='{11}' AND E_S_N='S'
		{12}
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
		) S_PROD
	ON VENT.Articulo =S_PROD.Articulo AND VENT.Centro=S_PROD.Centro AND VENT.Almacen=S_PROD.Almacen AND VENT.Lote=S_PROD.Lote
	FULL JOIN
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		LEFT JOIN Series_copages
		ON Series_copages.Serie=V_Movimientos_estoc.Serie_tipo_mov
		WHERE (1=1 {13})
        AND 
        (SerieTipoDoc='{14}' OR (SerieTipoDoc='{15}' AND Series_copages.Tipo_proceso IN ({16},{17},{18})))
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
		) TRAS
	ON S_PROD.Articulo =TRAS.Articulo AND S_PROD.Centro=TRAS.Centro AND S_PROD.Almacen=TRAS.Almacen AND S_PROD.Lote=TRAS.Lote
	FULL JOIN
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		LEFT JOIN Series_copages
		ON Series_copages.Serie=V_Movimientos_estoc.Serie_tipo_mov
		WHERE (1=1 {19})
        AND 
        (SerieTipoDoc='{20}' OR (SerieTipoDoc='{21}' AND Series_copages.Tipo_proceso={22}))
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
		) AJUS
	ON TRAS.Articulo =AJUS.Articulo AND TRAS.Centro=AJUS.Centro AND TRAS.Almacen=AJUS.Almacen AND TRAS.Lote=AJUS.Lote
	FULL JOIN
		(SELECT ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad, ISNULL(No_inventariable, 0) AS No_inventariable
		FROM dbo.V_Movimientos_estoc
		LEFT JOIN Series_copages
		ON Series_copages.Serie=V_Movimientos_estoc.Serie_tipo_mov
        WHERE (1=1 {23})
		AND 
        (SerieTipoDoc NOT IN ('{24}','{25}','{26}','{27}','{28}','{29}','{30}','{31}','{32}','{33}') OR (SerieTipoDoc='{34}' AND Series_copages.Tipo_proceso NOT IN({35},{36},{37},{38})))
		GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
		) OTRO
	ON AJUS.Articulo =OTRO.Articulo AND AJUS.Centro=OTRO.Centro AND AJUS.Almacen=OTRO.Almacen AND AJUS.Lote=OTRO.Lote
	) T
LEFT OUTER JOIN Almacenes ALM on ALM.Codigo = T.Fk_almacen
LEFT OUTER JOIN Centros CEN on CEN.Codigo = T.Fk_centro
LEFT OUTER JOIN V_ArticulosNombre ART ON ART.Codigo = T.CodigoArticulo
LEFT OUTER JOIN Lotes L on L.FK_articulo = T.CodigoArticulo AND L.Lote = T.Lote
{39}
",
                condAlmacenes, //0
                "AC", "AL", "XAC", condicioEntradas, //COMPRAS 1,2,3,4
                "OP", condicioEntradas, //ENTRADAS_PROD 5,6
                "AV", "FS", "XAV", condicioEntradas, //VENTAS 7,8,9,10
                "OP", condicioEntradas, //SALIDAS_PROD 11,12
                condicioEntradas, "TC", "CP", (byte)TipoProcesoCopageEnum.CambioLote, (byte)TipoProcesoCopageEnum.CambioAlmacen, (byte)TipoProcesoCopageEnum.CambioAlmacen, //TRASPASOS 13,14,15,16,17,18
                condicioEntradas, "AI", "CP", (byte)TipoProcesoCopageEnum.RegularizacionEstoc, //AJUSTES 19,20,21,22
                condicioEntradas, "FS", "TC", "CPRE", "AC", "XAC", "OP", "AV", "XAV", "AI", "CP", //OTROS 23..33
                "CP", (byte)TipoProcesoCopageEnum.CambioLote, (byte)TipoProcesoCopageEnum.CambioAlmacen, (byte)TipoProcesoCopageEnum.CambioAlmacen, (byte)TipoProcesoCopageEnum.RegularizacionEstoc, //34..38
                condicioSQL //39
                );
        }
        //------------------------------------------------------------taulesVirtuals


        #region UPDATE
        public override ObjGlobal Update(ObjGlobal aux)
        {
            // Deserialises the header with its lines and hands it to the typed Update, whose
            // ObjGlobal is returned unchanged.
            Inventario_cabecera obj = aux.DeSerializa<Inventario_cabecera>();
            return Update(obj);
        }

        /// <summary>
        /// Marks a header as deleted and removes its stock movements. It first collects the
        /// movements of this AI document and passes them to SaldoLotesDatos.ErroresBlindaje. Any
        /// returned message stops the method with Estado false, each message in LiteralList and all
        /// of them in Mensaje. Otherwise three store commands run inside a TransactionScope: detach
        /// the lines, delete the movements, and stamp Usuario_borre and fecha_borre on the header,
        /// which itself remains.
        /// </summary>
        public ObjGlobal MarcaRegistroYBorraMovimientos(Inventario_cabecera obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();

            #region Blindaje stocks

            // Movements are identified by document type AI with the header's series and number,
            // the same key the DELETE below uses.
            var movsDoc = SaldoLotesDatos.MovimientosDocumento(db, "AI", obj.Serie, obj.Numero.ToLong());        
            List<string> errorsDoc = SaldoLotesDatos.ErroresBlindaje(db, dataManager, "AI", obj.Serie, obj.Numero.ToLong(), movsDoc, new List<MovimientoSaldoDto>());

            // Nothing is written when ErroresBlindaje reports anything; the object is serialised
            // back unchanged.
            if (errorsDoc.Count > 0)
            {
                foreach (var item in errorsDoc)
                {
                    objGlobal.LiteralList.AddError(item);
                }

                objGlobal.Estado = false;
                // The messages are joined with carriage returns, the separator also used for inner
                // exception text.
                objGlobal.Mensaje = string.Join("\r", errorsDoc);
                objGlobal.Serializa(obj);
                return objGlobal;
            }
            #endregion

            // Without Complete, the scope rolls back when it is disposed. An exception in any
            // command therefore undoes the earlier ones.
            using (TransactionScope transactionScope = new TransactionScope())
            {
                try
                {
                    //Antes de borrar los movimientos ponemos a null el fk_movimientos de las líneas
                    db.ExecuteStoreCommand(String.Format("UPDATE Inventario_linea set Fk_movimiento=null where Fk_cabecera='{0}'", obj.Id));

                    // The series value has its quotes doubled; the number is embedded unquoted.
                    db.ExecuteStoreCommand(String.Format("DELETE FROM Movimientos WHERE SerieTipoDoc = 'AI' AND Tipo_movimiento = '{0}' and Movimiento ={1}", obj.Serie?.Replace("'", "''"), obj.Numero));
                    // Fecha_borre goes through Funciones.DTSqlServer to form the SQL literal. The
                    // header row stays in place, only marked.
                    db.ExecuteStoreCommand(String.Format("UPDATE Inventario_cabecera set Usuario_borre='{0}',fecha_borre={1} where Id='{2}'", obj.Usuario_borre?.Replace("'", "''"), Funciones.DTSqlServer(obj.Fecha_borre.ToDateTime()), obj.Id));

                    // Called only after all three commands succeed. The return below leaves the
                    // using block, which commits the scope.
                    transactionScope.Complete();

                    objGlobal.Estado = true;
                    objGlobal.Mensaje = "Actualizado correctamente. Se han eliminado los movimientos de estoc";

                    objGlobal.Serializa(obj);

                    return objGlobal;
                }
                catch (Exception e)
                {
                    // The object is serialised back on failure too, so the caller keeps its edits.
                    objGlobal.Estado = false;
                    objGlobal.Mensaje = e.Message;
                    objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : String.Empty;

                    objGlobal.AddException(e);

                    objGlobal.Serializa(obj);

                    return objGlobal;
                }
            }
        }


        /// <summary>
        /// Saves a header with its lines. A new header whose series and number already exist gets
        /// the next free number of the series. The modification stamp is set. With
        /// GenerarMovimientosStock true, lines on blocked warehouses are rejected, stock movements
        /// are generated from per-article, lot, warehouse and label totals, and the lots used are
        /// created or updated. ApplyChanges on the self-tracking graph and one SaveChanges then
        /// persist the header and lines.
        /// </summary>
        public ObjGlobal Update(Inventario_cabecera obj)
        {          
            ObjGlobal objGlobal = new ObjGlobal();

            // All three sets expose db's one context, so these lines set the same three-minute
            // CommandTimeout.
            db.Inventario_cabecera.Context.CommandTimeout = 180;
            db.Inventario_linea.Context.CommandTimeout = 180;
            db.Movimientos.Context.CommandTimeout = 180;

            try
            {
                #region Modificar numero
                //Comprobamos que el número de cabecera no esté repetido.
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    // Only headers in the Added state are checked; existing headers keep their
                    // number.
                    var dt = dataManager.TornaDataTableConsulta(String.Format("select count(*) FROM Inventario_cabecera where serie='{0}' and numero={1}", obj.Serie?.Replace("'", "''"), obj.Numero));
                    if (dt.Rows[0][0].ToLong() > 0)
                    {
                        // Example: a new header numbered 15 in a series where 15 exists and the
                        // highest number is 41 becomes 42. ISNULL gives 1 for a series with no
                        // rows.
                        dt = dataManager.TornaDataTableConsulta("select ISNULL(max(Numero), 0) + 1 FROM Inventario_cabecera WHERE Serie = '" + obj.Serie?.Replace("'", "''") + "'");
                        obj.Numero = dt.Rows[0][0].ToLong();
                    }
                }
                #endregion

                //Ponemos info de usuario modificacion
                obj.Fecha_modificacion = DateTime.Now;
                // The user comes from the connection settings, not from the incoming object.
                obj.Usuario_modificacion = this.variablesConexion.UsuarioApp;


                //Al ser un registro de lineas tenemos que comprobar que los almacenes de las líneas estén desbloqueados
                if (obj.GenerarMovimientosStock == true)
                {
                    // Only non-blank warehouse codes are checked. Distinct makes each blocked
                    // warehouse appear once in the errors.
                    var almacenesInv = obj.Inventario_linea.Select(x=>x.Fk_almacen).Where(x=>x.IsNullOrEmptyOrWhiteSpace()==false).Distinct().ToList();
                    if (almacenesInv.Any())
                    {
                        // Reads code and description only, enough for one error message per
                        // blocked warehouse.
                        var almacenesBloqueados = db.Almacenes.Where(x => almacenesInv.Contains(x.Codigo) && x.Bloqueado == true).Select(x => new { x.Codigo, x.Descripcion }).ToList();
                        if (almacenesBloqueados.Any())
                        {
                            // Any blocked warehouse stops the whole save before movements, lots or
                            // the header are touched.
                            objGlobal.Estado = false;
                            foreach (var a in almacenesBloqueados)
                                objGlobal.LiteralList.AddError("El almacén " + a.Codigo + " - " + a.Descripcion + " está BLOQUEADO.");

                            objGlobal.Mensaje = "Hay líneas sobre almacenes bloqueados. No se ha actualizado nada.";
                            objGlobal.Serializa(obj);
                            return objGlobal;
                        }
                    }

                    #region GENERARMOVSTOC 

                    var inventario_linea = obj.Inventario_linea;
                    if (inventario_linea.Any())
                    {
                        // Lines are totalled per article, lot, warehouse and label. A null
                        // Cantidad_real counts as 0, and a null Añada counts as 0 before the
                        // minimum is taken. Example: two lines with the same key and quantities 4
                        // and null give a Cantidad_real of 4. obj.Fecha.Value throws if the header
                        // has no date.
                        var stocks = inventario_linea.GroupBy(x => new { x.Fk_articulo, x.Fk_lote, x.Fk_almacen, x.Lote_etiqueta }).Select(x => new InventarioStock()
                        {
                            Fk_centro = obj.Fk_centro,
                            Fecha = obj.Fecha.Value,
                            Articulo = x.Key.Fk_articulo,
                           
                            Almacen = x.Key.Fk_almacen,
                            Lote = x.Key.Fk_lote,
                            Lote_etiqueta = x.Min(y=>y.Lote_etiqueta),
                            Añada = x.Min(y=>y.Añada.HasValue==true ? y.Añada.Value : 0),
                            Cantidad_real = x.Sum(y => (y.Cantidad_real.HasValue == true) ? y.Cantidad_real.Value : (decimal)0)
                        }).ToList();

                        // Receives db itself, so it works on the same context object that the
                        // final SaveChanges uses.
                        FuncionesInventario.INVENTARIO_GenerarMovimientoStockYactualizarAlmacen(db, dataManager, obj,variablesConexion.UsuarioApp, stocks);

                        #region ALTA LOTES CON DATOS ROMANENTE ZERO
                        //Si que cal crear els lots.
                        if (inventario_linea.Any())
                        {
                            #region GrupoLinesPerArticleiLote
                            // One lot entry per article and lot code. Dates, client and provider
                            // come from the first line of each group, and a missing lot date falls
                            // back to the header date.
                            var grups = inventario_linea.GroupBy(x => new { x.Fk_articulo, x.Fk_lote }).Select
                                (x => new Lote()
                                {
                                    Fk_articulo = x.Key.Fk_articulo,
                                    Lote1 = x.Key.Fk_lote,
                                    Fecha_lote = x.First().Fecha_alta_lote != null ? x.First().Fecha_alta_lote : obj.Fecha,
                                    Fecha_consumo_preferente = x.First().Fecha_consumo_pref,
                                    Fecha_caducidad = x.First().Fecha_caducidad,
                                    Fk_persona = x.First().Fk_cliente,
                                    Fk_proveedor = x.First().Fk_proveedor,
                                }
                                ).ToList();
                            #endregion
                            // Built on the same db context, so the lookups and ApplyChanges below
                            // work within one context.
                            var loteRep = new LoteRepository(db, dataManager.Variables);
                            foreach (var item in grups)
                            {
                                // Unknown article and lot pairs get a new lot with a fresh Guid.
                                // Existing lots keep their data unless a field below overrides it.
                                var lote = loteRep.GetByClaves(item.Fk_articulo, item.Lote1);
                                if (lote == null)
                                {

                                    lote = new Lote();
                                    lote.Id = Guid.NewGuid();
                                    lote.Fk_articulo = item.Fk_articulo;
                                    lote.Lote1 = item.Lote1;
                                    lote.Fecha_lote = item.Fecha_lote;
                                }
                                else
                                {
                                    // An existing lot whose stock in V_estoc_lote reads as zero is
                                    // re-dated to the header date. A lot that still holds stock
                                    // keeps its original date.
                                    if (db.ExecuteStoreQuery<decimal?>("select Cantidad from V_estoc_lote WHERE Articulo='" + item.Fk_articulo?.Replace("'", "''") + "' AND Lote='" + item.Lote1?.Replace("'", "''") + "'").FirstOrDefault().ToDecimal() == 0)
                                    {
                                        lote.Fecha_lote = obj.Fecha;
                                    }
                                }
                                if (item.Lote_etiqueta.IsNullOrEmptyOrWhiteSpace() == false)
                                {
                                    lote.Lote_etiqueta = item.Lote_etiqueta;
                                }
                                if (item.Añada != null && item.Añada>0)
                                {                             
                                    lote.Añada = item.Añada;                                  
                                }
                                // Each optional field overwrites the lot only when the grouped
                                // line supplied a value, so blank input never erases stored data.
                                if (item.Fk_persona.IsNullOrEmptyOrWhiteSpace() == false)
                                {
                                    lote.Fk_persona = item.Fk_persona;
                                }
                                if (item.Fk_proveedor.IsNullOrEmptyOrWhiteSpace() == false)
                                {
                                    lote.Fk_proveedor = item.Fk_proveedor;
                                }
                                if (item.Fecha_consumo_preferente != null)
                                {
                                    lote.Fecha_consumo_preferente = item.Fecha_consumo_preferente;
                                }
                                if (item.Fecha_caducidad != null)
                                {
                                    lote.Fecha_caducidad = item.Fecha_caducidad;
                                }
                                // Registers the lot in the context according to its own tracking
                                // state. Nothing is written until SaveChanges.
                                db.Lotes.ApplyChanges(lote);
                            }
                        }
                        #endregion
                    }
                    #endregion
                }

                // The header and its lines are applied as one graph. Together with the lots
                // registered above, they are written by this single SaveChanges.
                db.Inventario_cabecera.ApplyChanges(obj);
                db.SaveChanges();

        
                objGlobal.Estado = true;
                // A success message is returned with the saved object, including any number
                // reassigned above.
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa(obj);
                return objGlobal;
            }
            catch (Exception e)
            {
                // Any failure, including one raised while generating movements, returns Estado
                // false with the object serialised back.
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : String.Empty;

                objGlobal.AddException(e);

                objGlobal.Serializa(obj);
                return objGlobal;
            }
        }
        #endregion
    }
}
