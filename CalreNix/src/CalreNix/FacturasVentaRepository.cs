/*
 * Gives data access to sales invoices (headers keyed by Serie and Numero) and their lines, using
 * three query styles: LINQ over entity sets, raw SQL strings run through db.ExecuteStoreQuery or
 * DataManager, and Entity SQL text predicates passed to the string-based Where. Most methods turn
 * a Condicion or FiltroBusquedaServicio into SQL text, run it, and wrap the typed rows in an
 * ObjGlobal with Serializa. The reporting methods catch errors into that ObjGlobal, while the
 * count and paging methods rethrow. Both db and dataManager are built from variablesConexion, so
 * the constructor's value must be in place before either is first read. The comparison reports
 * FULL OUTER JOIN a date window against the same window moved back one year.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Data;
    using System.Transactions;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects;
    using Globales;
    using BelteFen;


    /// <summary>
    /// GetById reads through the base class ObjectSet, which sits on the ObjectContext given to the
    /// constructor. Every other lookup goes through db, a separate Entities instance opened from
    /// variablesConexion unless db is assigned from outside. Entities read through one context are
    /// not tracked by the other, so a maintainer mixing the two should not expect changes to be
    /// shared.
    /// </summary>
    public class FacturasVentaRepository : Repository<FacturasVenta>
    {
        /// <summary>
        /// Backing field that the dataManager getter overwrites on every read, so whatever is
        /// stored here lasts only until the next property read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Each read builds a fresh DataManager from the current variablesConexion and stores it in
        /// _dataManager. A value given to the setter is therefore replaced the next time the
        /// property is read. Every call to GetFiltreRepresentant or TornaDataSetConsulta in this
        /// class works on its own new instance.
        /// </summary>
        public DataManager dataManager { get { return _dataManager = new DataManager(variablesConexion); } set { _dataManager = value; } }
        private Entities _db;
        /// <summary>
        /// Lazily creates the Entities context the first time db is read and reuses it afterwards.
        /// The connection string is read from variablesConexion.CadenaConexio only at that first
        /// read, so later changes to variablesConexion do not reach an existing context.
        /// </summary>
        public Entities db { get { return _db = _db ?? new Entities(variablesConexion.CadenaConexio); } set { _db = value; } }
        /// <summary>
        /// Default connection settings, replaced by the constructor argument before any query
        /// method can run.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Hands the context to the base repository, which backs ObjectSet and so GetById. The
        /// VariablesServicio supplies the connection used by db and dataManager. If aux is null,
        /// the first read of db or dataManager dereferences a null variablesConexion.
        /// </summary>
        public FacturasVentaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// SingleOrDefault returns null when no invoice has this Serie and Numero, and throws
        /// InvalidOperationException if more than one row matches the pair.
        /// </summary>
        public FacturasVenta GetById(string Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => (e.Serie == Serie && e.Numero == Numero));
        }

        /// <summary>
        /// Materializes the matching invoice through db and reports whether one was found. Because
        /// it uses SingleOrDefault, a duplicated Serie and Numero pair makes this throw instead of
        /// returning true.
        /// </summary>
        public bool Existe(string Serie, Int64 Numero)
        {
            return db.FacturasVentas.SingleOrDefault(e => (e.Serie == Serie && e.Numero == Numero)) == null ? false : true;
        }
        /// <summary>
        /// Builds a DataSet with two tables, headers named FacturasVenta at index 0 and lines named
        /// FacturasVentaLineas at index 1, each filled by its own SQL query. Both queries apply the
        /// same optional date bounds. The header Ids in ListaIds filter headers by Id and lines by
        /// Id_cabecera. ListaIdsLineas narrows only the lines. With all filters empty, both tables
        /// hold every row.
        /// </summary>
        public DataSet GetDatasetByCondiciones(Condicion condicion)
        {
            DataSet ds = new DataSet();
            // WHERE 1=1 lets each optional filter be appended as " AND ..." without tracking
            // whether it is the first condition.
            string sql = "SELECT * FROM FacturasVenta WHERE 1=1";
            if (condicion.FechaInicio != null)
            {
                // The helper's output is appended as-is, so it must already be a complete SQL date
                // expression. The end bound uses the HoraMax variant so that, with whole-day
                // inputs, the whole last day is included.
                sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(((DateTime)condicion.FechaInicio).ToDateTime());
            }
            if (condicion.FechaFin != null)
            {
                sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(((DateTime)condicion.FechaFin).ToDateTime());
            }
            // A null or empty list adds no IN clause, so every header in the date range is kept
            // instead of none.
            if (condicion.ListaIds != null && condicion.ListaIds.Any())
            { sql += " AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaIds, true); }
            // Assumes the query returns at least one table. It is renamed so consumers can address
            // it by name rather than by position.
            ds = dataManager.TornaDataSetConsulta(sql);
            ds.Tables[0].TableName = "FacturasVenta";

            // The same sql variable is reused for the lines query. Its dates are tested against
            // the lines table's own Fecha column, not the header's.
            sql = "SELECT * FROM FacturasVentaLineas WHERE 1=1";
            if (condicion.FechaInicio != null)
            {
                sql += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(((DateTime)condicion.FechaInicio).ToDateTime());
            }
            if (condicion.FechaFin != null)
            {
                sql += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(((DateTime)condicion.FechaFin).ToDateTime());
            }
            // Header ids are matched against Id_cabecera, so only lines belonging to the requested
            // headers are returned.
            if (condicion.ListaIds != null && condicion.ListaIds.Any())
            { sql += " AND Id_cabecera IN " + Funciones.GetAggregateListSql(condicion.ListaIds, true); }
            // When both id lists are given, a line must satisfy both IN clauses, because the
            // conditions are joined with AND.
            if (condicion.ListaIdsLineas != null && condicion.ListaIdsLineas.Any()) { sql += " AND Id IN " + Funciones.GetAggregateListSql(condicion.ListaIdsLineas, true); }
            DataTable dt = dataManager.TornaDataTableConsulta(sql);
            // The lines table is added after the header table, which is why the name is set
            // through Tables[1] and only after this Add.
            ds.Tables.Add(dt);
            ds.Tables[1].TableName = "FacturasVentaLineas";
            return ds;
        }

        /// <summary>
        /// Counts the invoices matching the search filter with one SQL COUNT run through db. The
        /// optional join to lines is added only when an article is requested. Text filters are sent
        /// as SqlParameters; dates, centre and the representative clause are written into the SQL
        /// text.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Only the Serie, article and customer filters go in as parameters. Everything
                // else in this method is concatenated into the statement.
                List<SqlParameter> parametros = new List<SqlParameter>();
                // DISTINCT on the invoice Id is needed because the article join yields one row per
                // matching line. For example, an invoice with three lines of the searched article
                // gives three joined rows but is still counted once.
                string sql = "SELECT COUNT (DISTINCT Facturas_venta.Id) as cuenta FROM Facturas_venta";
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // The join must be present whenever the articulo condition below is added,
                    // because that condition references Facturas_venta_lineas. Both depend on the
                    // same test of filtro.Articulo.
                    sql+=" INNER JOIN Facturas_venta_lineas ON Facturas_venta.Serie=Facturas_venta_lineas.SErie AND Facturas_venta.Numero=Facturas_venta_lineas.numero";
                }
                sql+=" WHERE 1=1";
                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        // The date is turned to text with DateTime.ToString() and read back by SQL
                        // Server with style 103, which is day/month/year. This works only when the
                        // current culture writes dates day first.
                        sql += " AND Facturas_venta.Fecha_hora>=convert(datetime, '" + ((DateTime)Funciones.FechaConHoraMinima(filtro.FechaInicio)).ToString() + "', 103)";
                    }
                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        // The end bound goes through FechaConHoraMaxima, so invoices timed later
                        // on the FechaFin day still fall inside the range.
                        sql += " AND Facturas_venta.Fecha_hora<=convert(datetime, '" + ((DateTime)Funciones.FechaConHoraMaxima(filtro.FechaFin)).ToString() + "', 103)";
                    }
                    // Centro is written straight into the SQL text, so its ToString must yield a
                    // value SQL Server can compare with Fk_centro.
                    if (filtro.Centro != null) { sql += " AND Facturas_venta.Fk_centro=" + filtro.Centro.ToString(); }

                    // A whitespace-only Serie is ignored here. The article and customer filters
                    // use IsNullOrEmpty, so a whitespace value for them is still applied.
                    if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                    {
                        sql += " AND Facturas_venta.Serie=@serie";
                        parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                    }

                    if (!string.IsNullOrEmpty(filtro.Articulo))
                    {
                        sql += " AND Facturas_venta_lineas.articulo=@articulo";
                        parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                    }

                    if (!string.IsNullOrEmpty(filtro.Persona))
                    {
                        sql += " AND Facturas_venta.codigo_cliente=@persona";
                        parametros.Add(new SqlParameter("@persona", filtro.Persona));
                    }
                    // DataManager produces the representative condition, including its leading
                    // AND, for the given table name.
                    if (!string.IsNullOrEmpty(filtro.Fk_representante1)) { sql += dataManager.GetFiltreRepresentant("Facturas_venta", filtro.Fk_representante1); }

                    // ExecuteStoreQuery<int> maps the single cuenta column. FirstOrDefault gives 0
                    // if the query returns no row.
                    return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Pages the invoice list by date window rather than by row count. Each call returns every
        /// matching invoice with Fecha_hora between fechaDesde and fechaHasta, and that window
        /// spans three months. The first call, without FechaUltimaPagina, ends the window at the
        /// latest matching invoice. Later calls end it the day before FechaUltimaPagina. The usual
        /// search filters from GetNumRegistrosFiltrado are applied as well.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SQL Server's smallest datetime, so an unmoved fechaDesde
                // still gives a valid literal in the SQL text.
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                DateTime fechaHasta = SqlDateTime.MinValue.Value;
                List<SqlParameter> parametros = new List<SqlParameter>();

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // The window built at the end spans from the start of fechaDesde's day to the
                    // end of fechaHasta's day. Stepping back one day therefore keeps the day of
                    // FechaUltimaPagina out of this window.
                    fechaHasta = ((DateTime)filtro.FechaUltimaPagina.ToDateTime()).AddDays(-1);//Me guardo la fecha de la ultima pagina mostrada y le resto 1 dia
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // If Max yields null, for instance when no invoice lies on or before the
                    // FechaFin bound, the next line falls back to DateTime.Now.
                    fechaAux = ((Funciones.IsDate(filtro.FechaFin))) ? db.Facturas_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Facturas_venta.Select(x => x.Fecha_hora).Max(x => x);//Si la fecha fin está informada la inicializo con la fecha fin, sino con la fecha máxima de las facturas
                    fechaHasta = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                // Keeps the window from extending past FechaFin, even when FechaUltimaPagina minus
                // one day is later than it.
                if (Funciones.IsDate(filtro.FechaFin) && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = filtro.FechaFin.ToDateTime();
                }

                // The window moves back three months only when that stays above the SQL minimum.
                // Otherwise fechaDesde remains at SqlDateTime.MinValue and the window starts at
                // the earliest date SQL Server accepts. For a fechaHasta at day D, fechaDesde
                // becomes D minus three months.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaHasta.AddMonths(-3);//Partimos de 3 meses atrás para reducir las filas tratadas al saber que estamos en un paginado
                }

                // DISTINCT removes the duplicate header rows produced by the optional join to
                // lines when several lines match the article.
                string sql = "SELECT DISTINCT FacturasVenta.*  FROM FacturasVenta ";
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " INNER JOIN Facturas_venta_lineas ON FacturasVenta.Serie=Facturas_venta_lineas.SErie AND FacturasVenta.Numero=Facturas_venta_lineas.numero";
                }
                sql+=" WHERE 1=1";
                    if (Funciones.IsDate(filtro.FechaInicio))
                    {
                        // FechaInicio and FechaFin are applied in addition to the window bounds
                        // below, so a row must satisfy both the user's range and the current
                        // three-month window.
                        sql += " AND FacturasVenta.Fecha_hora>=convert(datetime, '" + ((DateTime)Funciones.FechaConHoraMinima(filtro.FechaInicio)).ToString() + "', 103)";
                    }
                    if (Funciones.IsDate(filtro.FechaFin))
                    {
                        sql += " AND FacturasVenta.Fecha_hora<=convert(datetime, '" + ((DateTime)Funciones.FechaConHoraMaxima(filtro.FechaFin)).ToString() + "', 103)";
                    }
                    // Written into the SQL text as in the count method. The parameterized filters
                    // below use the same names as GetNumRegistrosFiltrado.
                    if (filtro.Centro != null) { sql += " AND FacturasVenta.Fk_centro=" + filtro.Centro.ToString(); }

                    if (!string.IsNullOrWhiteSpace(filtro.SerieFacVenta))
                    {
                        sql += " AND FacturasVenta.Serie=@serie";
                        parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                    }

                    if (!string.IsNullOrEmpty(filtro.Articulo))
                    {
                        sql += " AND Facturas_venta_lineas.articulo=@articulo";
                        parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                    }

                    if (!string.IsNullOrEmpty(filtro.Persona))
                    {
                        sql += " AND FacturasVenta.codigo_cliente=@persona";
                        parametros.Add(new SqlParameter("@persona", filtro.Persona));
                    }
                    if (!string.IsNullOrEmpty(filtro.Fk_representante1)) { sql += dataManager.GetFiltreRepresentant("FacturasVenta", filtro.Fk_representante1); }

                // Appends the window bounds last. Both ends go through the minimum or maximum time
                // helpers and are concatenated as text for style 103, so they depend on the same
                // day-first culture as the other date filters.
                sql += " AND FacturasVenta.Fecha_hora <= convert(datetime, '"+Funciones.FechaConHoraMaxima(fechaHasta)+ "', 103) AND FacturasVenta.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde) + "', 103)";
                // Newest first, with Serie and Numero as tie-breakers, so the order is fixed. The
                // last row carries the oldest Fecha_hora in the window.
                sql += " ORDER BY FacturasVenta.Fecha_hora DESC,FacturasVenta.Serie DESC,FacturasVenta.Numero DESC";

                // Columns map onto FacturasVentaDto by name, so SELECT * ties the DTO's properties
                // to the table's column names.
                ObjectResult<FacturasVentaDto> listaDatos = db.ExecuteStoreQuery<FacturasVentaDto>(sql, parametros.ToArray());

                ObjGlobal objG = new ObjGlobal();
                // ToList runs the query before serialization, so database errors surface here and
                // reach the rethrowing catch below.
                objG.Serializa(listaDatos.ToList());
                return objG;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Chooses the row type for GetImportePersona from ConSerie, with null treated as false.
        /// The choice must match the SQL that method builds: with ConSerie true the result has an
        /// extra Serie column, so it needs a DTO with a Serie property.
        /// </summary>
        public ObjGlobal GetImportes(Condicion dto)
        {
            if (dto.ConSerie.GetValueOrDefault())
            {
                return GetImportePersona<PersonaSerieImporteDTO>(dto);
            }
            else
            {
                return GetImportePersona<PersonaImporteDTO>(dto);
            }
        }

        /// <summary>
        /// Totals the other taxes on sales invoice lines, one row per tax code, description and
        /// unit value (Valor_impuesto), optionally limited to a header date range. Tax rows reach
        /// the header through their line. SUM(L.Cantidad) adds the line's quantity once for each
        /// tax row attached to that line. When a date bound is given, the WHERE on C.Fecha_hora
        /// drops tax rows that have no header, even though the joins are outer.
        /// </summary>
        public ObjGlobal FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_AGRUPADO(Condicion dto)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {

                // A date bound is added only when EsFechaValida accepts it, so an invalid or
                // missing date leaves that side of the range open.
                string sql = @"SELECT 
LI.Codigo_impuesto,I.Descripcion as Desc_impuesto,LI.Valor_impuesto as Precio_impuesto
,SUM(LI.Cantidad) as Cantidad_impuesto
,SUM(LI.Importe_total) as Total_importe_impuesto
,SUM(L.Cantidad) as Cantidad_articulo
FROM Facturas_venta_lineas_impuestos LI 
LEFT OUTER JOIN Facturas_venta_lineas L ON LI.fk_Id_linea=L.Id 
LEFT OUTER JOIN Facturas_venta C ON L.Serie=C.Serie AND L.Numero=C.Numero
LEFT OUTER JOIN Impuestos I ON LI.Codigo_impuesto=I.Codigo WHERE 1=1
" + (dto.FechaInicio.EsFechaValida() ? " AND C.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaInicio.ToDateTime()) : "") + @"
" + (dto.FechaFin.EsFechaValida() ? " AND C.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(dto.FechaFin.ToDateTime()) : "") + @"    
GROUP BY LI.Codigo_impuesto,I.Descripcion,LI.Valor_impuesto";
                // Maps the columns by their aliases (Codigo_impuesto, Desc_impuesto,
                // Precio_impuesto and so on) onto Dto_otros_impuestos_agrupado.
                List<Dto_otros_impuestos_agrupado> listaLineas = db.ExecuteStoreQuery<Dto_otros_impuestos_agrupado>(sql).ToList();

                o.Serializa(listaLineas);

                // Estado is set only after serialization succeeds, so a failure in either step is
                // reported by the catch.
                o.Estado = true;
            }
            catch (Exception ex)
            {
                // Logs the exception, attaches it to the result and writes a message combining the
                // outer message and one level of inner message. The method then returns normally
                // with Estado false instead of throwing.
                new Logger().LogException(ex);
                o.AddException(ex);
                string error =
                    ex.InnerException != null
                        ? ex.Message + " - " + ex.InnerException.Message
                        : ex.Message;
                o.Mensaje = string.Format("Error al ejecutar FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_AGRUPADO: " + error);
                o.Estado = false;
            }
            return o;
        }

        /// <summary>
        /// Same tax totals as the aggregated version, but broken down per invoice (date, serie,
        /// number), customer with its name from V_PersonasSoloNombre, article with its description,
        /// and tax code and value. The same rule applies: article quantity is summed once per tax
        /// row, and the date filter excludes tax rows without a header.
        /// </summary>
        public ObjGlobal FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_DETALLADO(Condicion dto)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {

                string sql = @"SELECT C.Fecha_hora as Fecha_doc,C.Serie,C.Numero as Numero_doc,C.Codigo_cliente as Persona
,P.NombreCompleto,L.Articulo,A.Descripcion as Desc_articulo
,LI.Codigo_impuesto,I.Descripcion as Desc_impuesto,LI.Valor_impuesto as Precio_impuesto
,SUM(LI.Cantidad) as Cantidad_impuesto
,SUM(L.Cantidad) as Cantidad_articulo
,SUM(LI.Importe_total) as Total_importe_impuesto
FROM Facturas_venta_lineas_impuestos LI 
LEFT OUTER JOIN Facturas_venta_lineas L ON LI.fk_Id_linea=L.Id 
LEFT OUTER JOIN Facturas_venta C ON L.Serie=C.Serie AND L.Numero=C.Numero
LEFT OUTER JOIN Impuestos I ON LI.Codigo_impuesto=I.Codigo
LEFT OUTER JOIN V_PersonasSoloNombre P ON C.Codigo_cliente=P.codigo
LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
WHERE 1=1 
" + (dto.FechaInicio.EsFechaValida() ? " AND C.Fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaInicio.ToDateTime()) : "") + @"
" + (dto.FechaFin.EsFechaValida() ? " AND C.Fecha_hora<=" + Funciones.DTSqlServerHoraMax(dto.FechaFin.ToDateTime()) : "") + @"    
GROUP BY C.Fecha_hora,C.Serie,C.Numero,C.Codigo_cliente
,P.NombreCompleto,L.Articulo,A.Descripcion,LI.Codigo_impuesto,I.Descripcion,LI.Valor_impuesto";
                // Maps onto Dto_otros_impuestos_detallado by column alias. Every alias in the
                // SELECT needs a matching property.
                List<Dto_otros_impuestos_detallado> listaLineas = db.ExecuteStoreQuery<Dto_otros_impuestos_detallado>(sql).ToList();

                o.Serializa(listaLineas);

                o.Estado = true;
            }
            catch (Exception ex)
            {
                // Same error handling as the aggregated method: log, attach, combine messages,
                // then return with Estado false.
                new Logger().LogException(ex);
                o.AddException(ex);
                string error =
                    ex.InnerException != null
                        ? ex.Message + " - " + ex.InnerException.Message
                        : ex.Message;
                o.Mensaje = string.Format("Error al ejecutar FAC_VENTA_GET_VARIOS_GRID_OTROS_IMPUESTOS_DETALLADO: " + error);
                o.Estado = false;
            }
            return o;
        }

        /// <summary>
        /// Builds a sales grid by article group, comparing the requested date range (A) with the
        /// same range one year earlier (B). AuxStr chooses a second grouping level: person group,
        /// country, article, or none for "Grupo_articulo". That choice changes both the SQL columns
        /// and the DTO used to read them. Optional filters by representative and by centre
        /// (Aux_int) apply to both years.
        /// </summary>
        public ObjGlobal FAC_VENTA_GET_LIST_GRUPOS_ARTICULOS_PERSONAS_PAIS_PARA_GRID(Condicion dto)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {

                // Each optional column here needs the matching join or GROUP BY fragment further
                // down, and each fragment is chosen by the same AuxStr comparison. A new grouping
                // type must add all three fragments plus a switch case.
                string sql = @"SELECT AG.Codigo as Grupo_articulo,AG.Descripcion as Desc_grupo_articulo
" + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_grupo_persona.ToString() ? ",PG.Codigo as Grupo_persona,PG.Descripcion as Desc_grupo_persona" : "") + @"
" + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_pais.ToString() ? ",PRINCIPAL.ISO_Pais,PRINCIPAL.Pais" : "") + @"
" + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_articulo.ToString() ? ",PRINCIPAL.Articulo,A.Descripcion as Desc_articulo" : "") + @"
,SUM(ISNULL(PRINCIPAL.Cantidad,0)) as Cantidad,SUM(ISNULL(PRINCIPAL.Litros,0)) as Litros
,SUM(ISNULL(PRINCIPAL.Peso_bruto,0)) as Peso_bruto,SUM(ISNULL(PRINCIPAL.Peso_neto,0)) as Peso_neto
,CASE WHEN SUM(ISNULL(PRINCIPAL.Cantidad,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base,0))/SUM(ISNULL(PRINCIPAL.Cantidad,0)),6) ELSE 0 END as Precio_x_unidad
,CASE WHEN SUM(ISNULL(PRINCIPAL.Litros,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base,0))/SUM(ISNULL(PRINCIPAL.Litros,0)),6) ELSE 0 END as Precio_x_volumen
,SUM(ISNULL(PRINCIPAL.Imp_base,0)) as Imp_base

,SUM(PRINCIPAL.Cantidad_AA) as Cantidad_AA,SUM(PRINCIPAL.Litros_AA) as Litros_AA
,SUM(ISNULL(PRINCIPAL.Peso_bruto_AA,0)) as Peso_bruto_AA,SUM(ISNULL(PRINCIPAL.Peso_neto_AA,0)) as Peso_neto_AA
,CASE WHEN SUM(ISNULL(PRINCIPAL.Cantidad_AA,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base_AA,0))/SUM(ISNULL(PRINCIPAL.Cantidad_AA,0)),6) ELSE 0 END as Precio_x_unidad_AA
,CASE WHEN SUM(ISNULL(PRINCIPAL.Litros_AA,0))<>0 THEN ROUND(SUM(ISNULL(PRINCIPAL.Imp_base_AA,0))/SUM(ISNULL(PRINCIPAL.Litros_AA,0)),6) ELSE 0 END as Precio_x_volumen_AA
,SUM(ISNULL(PRINCIPAL.Imp_base_AA,0)) as Imp_base_AA

FROM
(
	SELECT 
	ISNULL(A.Codigo_cliente,B.Codigo_cliente) as Cliente
	,ISNULL(A.Articulo,B.Articulo) as Articulo
	,ISNULL(A.ISO_Pais,B.ISO_Pais) as ISO_Pais
	,ISNULL(A.Pais,B.Pais) as Pais
	,A.Cantidad as Cantidad,A.Litros as Litros
    ,A.Peso_bruto,A.Peso_neto
    ,CASE WHEN A.Cantidad<>0 THEN ROUND(A.Importe_base/A.Cantidad,6) ELSE 0 END as Precio_x_unidad
    ,CASE WHEN A.Litros<>0 THEN ROUND(A.Importe_base/A.Litros,6) ELSE 0 END as Precio_x_volumen
    ,A.Importe_base as Imp_base

	,B.Cantidad as Cantidad_AA,B.Litros as Litros_AA
    ,B.Peso_bruto as Peso_bruto_AA,B.Peso_neto as Peso_neto_AA
    ,CASE WHEN B.Cantidad<>0 THEN ROUND(B.Importe_base/B.Cantidad,6) ELSE 0 END as Precio_x_unidad_AA
    ,CASE WHEN B.Litros<>0 THEN ROUND(B.Importe_base/B.Litros,6) ELSE 0 END as Precio_x_volumen_AA
    ,B.Importe_base as Imp_base_AA
	FROM 
	(
	select C.Codigo_cliente,L.Articulo,ISNULL(P.Id_iso2,'') as ISO_Pais, ISNULL(P.Descripcion,'') as Pais  ,sum(L.Importe_base) as Importe_base
	,SUM(L.Cantidad) as Cantidad,SUM(L.Cantidad*ISNULL(A.Capacidad,0)) as Litros
    ,SUM(L.Cantidad*ISNULL(A.Peso_bruto,0)) as Peso_bruto
    ,SUM(L.Cantidad*ISNULL(A.Peso_neto,0)) as Peso_neto
	FROM 
	Facturas_venta_lineas L INNER JOIN Facturas_venta C ON C.Serie=L.Serie AND C.Numero=L.Numero
	LEFT OUTER JOIN Paises P ON COALESCE(C.Envio_fk_pais, C.Fiscal_fk_pais)=P.Id_isonum
	LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
	WHERE 1=1
	 " + (dto.FechaInicio.EsFechaValida() ? " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaInicio.ToDateTime()) : "") + @"
     " + (dto.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(dto.FechaFin.ToDateTime()) : "") + @" 
     " + dataManager.GetFiltreRepresentant("C", dto.Fk_representante1) + @"
    " + (dto.Aux_int != null ? string.Format(" AND Fk_centro={0} ", dto.Aux_int) : "") + @"        
	 group by C.Codigo_cliente,L.Articulo,ISNULL(P.Id_iso2,''),ISNULL(P.Descripcion,'')
	 ) A

	 FULL OUTER JOIN
	(
	select C.Codigo_cliente,L.Articulo,ISNULL(P.Id_iso2,'') as ISO_Pais, ISNULL(P.Descripcion,'') as Pais  ,sum(L.Importe_base) as Importe_base 
	,SUM(L.Cantidad) as Cantidad,SUM(L.Cantidad*ISNULL(A.Capacidad,0)) as Litros
    ,SUM(L.Cantidad*ISNULL(A.Peso_bruto,0)) as Peso_bruto
    ,SUM(L.Cantidad*ISNULL(A.Peso_neto,0)) as Peso_neto
	FROM 
	Facturas_venta_lineas L INNER JOIN Facturas_venta C ON C.Serie=L.Serie AND C.Numero=L.Numero
	LEFT OUTER JOIN Paises P ON COALESCE(C.Envio_fk_pais, C.Fiscal_fk_pais)=P.Id_isonum
	LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
	WHERE 1=1
	" + (dto.FechaInicio.EsFechaValida() ? " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaInicio.ToDateTime().AddYears(-1)) : "") + @"
    " + (dto.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(dto.FechaFin.ToDateTime().AddYears(-1)) : "") + @"       
    " + dataManager.GetFiltreRepresentant("C", dto.Fk_representante1) + @"
    " + (dto.Aux_int != null ? string.Format(" AND Fk_centro={0} ", dto.Aux_int) : "") + @"        
	 group by C.Codigo_cliente,L.Articulo,ISNULL(P.Id_iso2,''),ISNULL(P.Descripcion,'')
	 ) B
	 ON A.Codigo_cliente=B.Codigo_cliente AND A.Articulo=B.Articulo AND A.ISO_Pais=B.ISO_Pais
	 ) PRINCIPAL 
	 LEFT OUTER JOIN Articulos_agrupaciones AA ON PRINCIPAL.Articulo=AA.Codigo_articulo LEFT OUTER JOIN Articulos_grupos AG ON AA.Codigo_grupo=AG.Codigo
    LEFT OUTER JOIN Articulos A ON PRINCIPAL.Articulo=A.codigo
    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_grupo_persona.ToString() ? " LEFT OUTER JOIN Personas_agrupaciones PA ON PRINCIPAL.Cliente=PA.Codigo_persona LEFT OUTER JOIN Personas_grupos PG ON PA.Codigo_grupo=PG.Codigo " : "") + @"

	 GROUP BY AG.Codigo,AG.Descripcion
    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_grupo_persona.ToString() ? ",PG.Codigo,PG.Descripcion " : "") + @"
    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_pais.ToString() ? ",PRINCIPAL.ISO_Pais,PRINCIPAL.Pais" : "") + @"
    " + (dto.AuxStr == TipoConsultaGridFacturas.Grupo_articulo_articulo.ToString() ? ",PRINCIPAL.Articulo,A.Descripcion" : "") + @"


	 order by AG.Codigo
                            ";

                // The switch compares AuxStr with literals that must equal the enum names used to
                // build the SQL. For any other value the SQL is built but never run, and the
                // result returns with Estado false and no message.
                switch (dto.AuxStr)
                {
                    case "Grupo_articulo":
                        // "Grupo_articulo" matches none of the optional fragments, so this case
                        // gets only the article group columns and the totals.
                        List<Dto_grupo_articulo> listaLineas = db.ExecuteStoreQuery<Dto_grupo_articulo>(sql).ToList();

                        o.Serializa(listaLineas);

                        o.Estado = true;
                        break;
                    case "Grupo_articulo_pais":
                        List<Dto_grupo_articulo_pais> listaLineas2 = db.ExecuteStoreQuery<Dto_grupo_articulo_pais>(sql).ToList();

                        o.Serializa(listaLineas2);

                        o.Estado = true;
                        break;
                    case "Grupo_articulo_grupo_persona":
                        List<Dto_grupo_articulo_grupo_persona> listaLineas3 = db.ExecuteStoreQuery<Dto_grupo_articulo_grupo_persona>(sql).ToList();

                        o.Serializa(listaLineas3);

                        o.Estado = true;
                        break;
                    case "Grupo_articulo_articulo":
                        List<Dto_grupo_articulo_articulo> listaLineas4 = db.ExecuteStoreQuery<Dto_grupo_articulo_articulo>(sql).ToList();

                        o.Serializa(listaLineas4);

                        o.Estado = true;
                        break;
                    default:
                        o.Estado = false;
                        break;
                }
                

            }
            catch (Exception ex)
            {
                // Logs and attaches the exception, then returns with Estado false instead of
                // throwing.
                new Logger().LogException(ex);
                o.AddException(ex);
                string error =
                    ex.InnerException != null
                        ? ex.Message + " - " + ex.InnerException.Message
                        : ex.Message;
                o.Mensaje = string.Format("Error al ejecutar GetImportePersona: " + error);
                o.Estado = false;
            }
            return o;
        }
        /// <summary>
        /// For each customer, and optionally each Serie, sums base amount and invoice total over
        /// the date range (A) and over the same range one year earlier (B), then reports the
        /// difference and percentage change. Worked example: A base 1100, B base 1000 gives
        /// Importe_Diferencia 100.00 and Pc_diferencia 10.00. A customer present in only one year
        /// has a null difference. A zero base last year gives a null percentage.
        /// </summary>
        public ObjGlobal GetImportePersona<T>(Condicion dto)
        {
            ObjGlobal o = new ObjGlobal();
            try
            {

                // The SELECT aliases must match the properties of T. With ConSerie true the extra
                // Serie column appears, and the Serie key is added to both grouping lists and to
                // the join condition.
                string sql = @"SELECT ISNULL(A.Codigo_cliente,B.Codigo_Cliente) as Codigo_persona " + (dto.ConSerie.GetValueOrDefault() ? ", ISNULL(A.Serie,B.Serie) as Serie" : "") + @"
,ISNULL(A.Nombre_cliente,B.Nombre_cliente) as Nombre_persona,
A.Importe_base as Importe_base,A.Importe_iva_incluido as Importe_iva_incluido,
B.Importe_base as Importe_base_año_anterior,B.Importe_iva_incluido as Importe_iva_incluido_año_anterior
,CAST(A.Importe_base-B.Importe_base as decimal(15,2)) as Importe_Diferencia
,CASE WHEN B.Importe_base<>0 THEN CAST(((A.Importe_base-B.Importe_base)/B.Importe_base)*100 as decimal(15,2)) ELSE NULL END as Pc_diferencia
,ISNULL(A.Fiscal_pais,B.Fiscal_pais) as Pais,ISNULL(A.Fiscal_municipio,B.Fiscal_municipio) as Municipio,ISNULL(A.Fiscal_provincia,B.Fiscal_provincia) as Provincia
FROM 

(select  Nombre_cliente, Codigo_cliente" + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + @" ,Fiscal_pais,Fiscal_municipio,Fiscal_provincia,sum(Importe_base) as Importe_base , sum(Total_factura) as Importe_iva_incluido  
from FacturasVenta  WHERE 1=1
" + (dto.FechaInicio.EsFechaValida() ? " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaInicio.ToDateTime()) : "") + @"
" + (dto.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(dto.FechaFin.ToDateTime()) : "") + @"                    
" + dataManager.GetFiltreRepresentant("FacturasVenta", dto.Fk_representante1) + @"
 group by Nombre_cliente, Codigo_cliente,Fiscal_pais,Fiscal_municipio,Fiscal_provincia " + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + @") A
 FULL OUTER JOIN
 (select  Nombre_cliente, Codigo_cliente" + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + @" ,Fiscal_pais,Fiscal_municipio,Fiscal_provincia,sum(Importe_base) as Importe_base , sum(Total_factura) as Importe_iva_incluido  
from FacturasVenta  WHERE 1=1
" + (dto.FechaInicio.EsFechaValida() ? " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaInicio.ToDateTime().AddYears(-1)) : "") + @"
" + (dto.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(dto.FechaFin.ToDateTime().AddYears(-1)) : "") + @"  
" + dataManager.GetFiltreRepresentant("FacturasVenta", dto.Fk_representante1) + @"
 group by Nombre_cliente, Codigo_cliente,Fiscal_pais,Fiscal_municipio,Fiscal_provincia " + (dto.ConSerie.GetValueOrDefault() ? ", Serie" : "") + @" ) B
 ON A.Codigo_cliente=B.Codigo_cliente " + (dto.ConSerie.GetValueOrDefault() ? " AND A.Serie=B.Serie" : "");


                // ExecuteStoreQuery<T> maps columns by name. Columns with no matching property in
                // T are not carried into the result.
                List<T> listaLineas = db.ExecuteStoreQuery<T>(sql).ToList();

                o.Serializa(listaLineas);

                o.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                o.AddException(ex);
                string error =
                    ex.InnerException != null
                        ? ex.Message + " - " + ex.InnerException.Message
                        : ex.Message;
                o.Mensaje = string.Format("Error al ejecutar GetImportePersona: " + error);
                o.Estado = false;
            }
            return o;
        }

        /// <summary>
        /// Counts the invoices matching a free-text search and an optional extra condition, and
        /// turns the count into a number of pages. The search string becomes one Entity SQL
        /// predicate over the alias "it" that ORs a LIKE test across a long list of columns, with
        /// numeric columns cast to System.String. GetWPag builds the identical predicate, so the
        /// two lists must be kept the same for the page count to fit the pages returned.
        /// </summary>
        public override int GetWPages(string sqlWhere, String sqlAnd)
        {
            string strWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % so it matches anywhere in a column. The parameter
                    // name "busqueda" is what each @busqueda in the predicate refers to.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with "it.", so it must start with a property name.
                        // The two opening parentheses are closed after the column list, making the
                        // AND apply to the whole OR group rather than only its first test.
                        strWhere += "(it." + sqlAnd + " AND (";
                    }
                    // The first test has no leading || operator; every later line adds one, so a
                    // new column can be added anywhere after this line.
                    strWhere += "  it.Serie LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Hora LIKE @busqueda"; 
                    strWhere += "  ||  it.Codigo_cliente LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Codigo_transportista LIKE @busqueda"; 
                    strWhere += "  ||  it.Representante1 LIKE @busqueda"; 
                    strWhere += "  ||  it.Representante2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Su_referencia LIKE @busqueda"; 
                    strWhere += "  ||  it.Notas_internas LIKE @busqueda"; 
                    strWhere += "  ||  it.Notas_factura LIKE @busqueda"; 
                    strWhere += "  ||  it.Horario_entrega LIKE @busqueda"; 
                    strWhere += "  ||  it.Ref_alternativa LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Dias_entrega AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_incoterm_extension LIKE @busqueda"; 
                    strWhere += "  ||  it.Contenedores LIKE @busqueda"; 
                    strWhere += "  ||  it.Precintos LIKE @busqueda"; 
                    strWhere += "  ||  it.Num_carnet_aplicador_ficha_persona LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_forma_pago LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_divisa LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_forma_envio LIKE @busqueda"; 
                    strWhere += "  ||  it.Matricula LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_transportista LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_representante1 LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_representante2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Identificacion_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Nuestro_cod_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Tags_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_centro LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_serie LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Dev_serie LIKE @busqueda"; 
                    strWhere += "  ||  it.Dev_numero LIKE @busqueda"; 
                    strWhere += "  ||  it.Dev_descripcion LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Contador_integracion AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_portes LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_incoterm LIKE @busqueda"; 
                    strWhere += "  ||  it.Fk_incoterm LIKE @busqueda"; 
                    strWhere += "  ||  it.Cae LIKE @busqueda"; 
                    strWhere += "  ||  it.Porte LIKE @busqueda"; 
                    strWhere += "  ||  it.Iban_empresa LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Codigo_secundario LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_banco_empresa LIKE @busqueda"; 
                    strWhere += "  ||  it.Bic_swift_banco_empresa LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_motivo_devolucion LIKE @busqueda"; 
                    strWhere += "  ||  it.Estado LIKE @busqueda"; 
                    strWhere += "  ||  it.Iban_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Entidad_bh_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_entidad_bh_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Dir_entidad_bh_cliente LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Total_pales AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Total_bultos AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_consignatario LIKE @busqueda"; 
                    strWhere += "  ||  it.Texto_factura LIKE @busqueda"; 
                    strWhere += "  ||  it.FDA LIKE @busqueda"; 
                    strWhere += "  ||  it.Id_iso2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Numero_EMCS LIKE @busqueda"; 
                    strWhere += "  ||  it.Nuestro_cod_proveedor LIKE @busqueda"; 
                    strWhere += "  ||  it.Ruta_transporte LIKE @busqueda"; 
                    strWhere += "  ||  it.Persona_contacto LIKE @busqueda"; 
                    strWhere += "  ||  it.Cae_serie LIKE @busqueda"; 
                    strWhere += "  ||  it.Cae_centro LIKE @busqueda"; 
                    strWhere += "  ||  it.Usuario_creacion LIKE @busqueda"; 
                    strWhere += "  ||  it.Usuario_modificacion LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.SerieTipoDoc_link LIKE @busqueda"; 
                    strWhere += "  ||  it.Serie_link LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Numero_link AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fk_campana AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Numero_remesa AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Id_filtro LIKE @busqueda"; 
                    strWhere += "  ||  it.Codigo_ropo_ficha_persona LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_pais LIKE @busqueda"; 
                    strWhere += "  ||  it.Persona_telefono1 LIKE @busqueda"; 
                    strWhere += "  ||  it.Persona_email1 LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_campaña LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_seccion LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fk_divisa_cliente AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_divisa_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_breve_divisa_cliente LIKE @busqueda"; 
                    strWhere += "  ||  it.SII_CSV LIKE @busqueda"; 
                    strWhere += "  ||  it.CIF_SII LIKE @busqueda"; 
                    strWhere += "  ||  it.Representante3 LIKE @busqueda"; 
                    strWhere += "  ||  it.Representante4 LIKE @busqueda"; 
                    strWhere += "  ||  it.Representante5 LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_representante3 LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_representante4 LIKE @busqueda"; 
                    strWhere += "  ||  it.Nombre_representante5 LIKE @busqueda"; 
                    strWhere += "  ||  it.Desc_entidad_banco_empresa LIKE @busqueda"; 
                    strWhere += "  ||  it.Serie_fs LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Numero_fs_desde AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Numero_fs_hasta AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_comarca LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_id_empresa1 LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_id_empresa2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_comarca LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_dir_descripcion LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_via_publica LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_direccion LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_codigo_postal LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_municipio LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_comarca LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_pais LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_cae LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_warehouse LIKE @busqueda"; 
                    strWhere += "  ||  it.Consig_rc LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_dir_descripcion LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_via_publica LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_direccion LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_direccion2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_numero LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_piso LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_puerta LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_municipio LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_codigo_postal LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_comarca LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Postal_pais LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_razon_social LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_identificacion LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_tipo_identificacion LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_vat LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_dir_descripcion LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_via_publica LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_direccion LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_numero LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_piso LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_puerta LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_bloque LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_escalera LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_direccion2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_codigo_postal LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_municipio LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_fk_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_pais LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_telefono LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_email LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_cae LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_rc LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_warehouse LIKE @busqueda"; 
                    strWhere += "  ||  it.Fiscal_direccion_completa LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_dir_descripcion LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_via_publica LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_direccion LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_numero LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_piso LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_puerta LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_bloque LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_escalera LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_direccion2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_codigo_postal LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_municipio LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_fk_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_pais LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_telefono LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_email LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_cae LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_rc LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_warehouse LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_vat LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_horario_entrega LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_gln_receptor LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_codigo_chep LIKE @busqueda"; 
                    strWhere += "  ||  it.Envio_direccion_completa LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_num_carnet_aplicador LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_dni_propietario_carnet LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_codigo_ropo LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_nombre_propietario LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_identificacion_explotacion LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_dir_descripcion LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_via_publica LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_direccion LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_numero LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_piso LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_puerta LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_bloque LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_escalera LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_direccion2 LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_codigo_postal LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_municipio LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_fk_provincia LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_pais LIKE @busqueda"; 
                    strWhere += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_telefono LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_email LIKE @busqueda"; 
                    strWhere += "  ||  it.Fito_direccion_completa LIKE @busqueda"; 
                    // Closes the two parentheses opened with sqlAnd. Without sqlAnd nothing was
                    // opened, so nothing is closed.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }
                }
                else
                {
                    // Without a search term, only the extra condition applies, or "1=1" so that
                    // Where still receives a valid predicate that keeps every row.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        strWhere += "1=1";
                    }
                }
                // The string overload of Where compiles the Entity SQL text with the given
                // ObjectParameters, and Count runs on the server.
                int cuenta = db.FacturasVentas.Where(strWhere, parametros).Count();
                // Rounds up to whole pages. With TAMAÑO_PAG 20, for example, 45 rows gives 2 plus
                // 1 = 3 pages, 40 rows gives 2, and 0 rows gives 0. TAMAÑO_PAG must not be zero.
                return (cuenta % Globales.VariablesGlobales.TAMAÑO_PAG == 0)
                                  ? (cuenta / Globales.VariablesGlobales.TAMAÑO_PAG)
                                  : (cuenta / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Returns one page of invoices matching the same search predicate as GetWPages. nPag
        /// counts from zero: with a page size of 20, nPag 2 skips 40 rows and returns up to the
        /// next 20. Rows are ordered by Serie then Numero, which keeps the pages in a repeatable
        /// order.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
            string strWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same % wrapping and parameter name as in GetWPages.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // As in GetWPages, sqlAnd must start with a property name, and the
                        // parentheses opened here are closed after the column list.
                        strWhere += "(it." + sqlAnd + " AND (";
                    }
                    strWhere += "  it.Serie LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Hora LIKE @busqueda";
                    strWhere += "  ||  it.Codigo_cliente LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Divisa AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Forma_pago AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Forma_envio AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Codigo_direccion_fiscal AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Codigo_transportista LIKE @busqueda";
                    strWhere += "  ||  it.Representante1 LIKE @busqueda";
                    strWhere += "  ||  it.Representante2 LIKE @busqueda";
                    strWhere += "  ||  it.Su_referencia LIKE @busqueda";
                    strWhere += "  ||  it.Notas_internas LIKE @busqueda";
                    strWhere += "  ||  it.Notas_factura LIKE @busqueda";
                    strWhere += "  ||  it.Horario_entrega LIKE @busqueda";
                    strWhere += "  ||  it.Ref_alternativa LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Dias_entrega AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Desc_incoterm_extension LIKE @busqueda";
                    strWhere += "  ||  it.Contenedores LIKE @busqueda";
                    strWhere += "  ||  it.Precintos LIKE @busqueda";
                    strWhere += "  ||  it.Num_carnet_aplicador_ficha_persona LIKE @busqueda";
                    strWhere += "  ||  it.Desc_forma_pago LIKE @busqueda";
                    strWhere += "  ||  it.Desc_divisa LIKE @busqueda";
                    strWhere += "  ||  it.Desc_forma_envio LIKE @busqueda";
                    strWhere += "  ||  it.Matricula LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_transportista LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_representante1 LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_representante2 LIKE @busqueda";
                    strWhere += "  ||  it.Tipo_identificacion_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Identificacion_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Nuestro_cod_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Tags_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Desc_centro LIKE @busqueda";
                    strWhere += "  ||  it.Desc_serie LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Dev_serie LIKE @busqueda";
                    strWhere += "  ||  it.Dev_numero LIKE @busqueda";
                    strWhere += "  ||  it.Dev_descripcion LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_mot_devolucion AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Contador_integracion AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Desc_portes LIKE @busqueda";
                    strWhere += "  ||  it.Desc_incoterm LIKE @busqueda";
                    strWhere += "  ||  it.Fk_incoterm LIKE @busqueda";
                    strWhere += "  ||  it.Cae LIKE @busqueda";
                    strWhere += "  ||  it.Porte LIKE @busqueda";
                    strWhere += "  ||  it.Iban_empresa LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero_lineas AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Codigo_secundario LIKE @busqueda";
                    strWhere += "  ||  it.Desc_banco_empresa LIKE @busqueda";
                    strWhere += "  ||  it.Bic_swift_banco_empresa LIKE @busqueda";
                    strWhere += "  ||  it.Desc_motivo_devolucion LIKE @busqueda";
                    strWhere += "  ||  it.Estado LIKE @busqueda";
                    strWhere += "  ||  it.Iban_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Entidad_bh_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Desc_entidad_bh_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Dir_entidad_bh_cliente LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Total_pales AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Total_bultos AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_consignatario LIKE @busqueda";
                    strWhere += "  ||  it.Texto_factura LIKE @busqueda";
                    strWhere += "  ||  it.FDA LIKE @busqueda";
                    strWhere += "  ||  it.Id_iso2 LIKE @busqueda";
                    strWhere += "  ||  it.Numero_EMCS LIKE @busqueda";
                    strWhere += "  ||  it.Nuestro_cod_proveedor LIKE @busqueda";
                    strWhere += "  ||  it.Ruta_transporte LIKE @busqueda";
                    strWhere += "  ||  it.Persona_contacto LIKE @busqueda";
                    strWhere += "  ||  it.Cae_serie LIKE @busqueda";
                    strWhere += "  ||  it.Cae_centro LIKE @busqueda";
                    strWhere += "  ||  it.Usuario_creacion LIKE @busqueda";
                    strWhere += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_buzon_documentos AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.SerieTipoDoc_link LIKE @busqueda";
                    strWhere += "  ||  it.Serie_link LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero_link AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_campana AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero_remesa AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Id_filtro LIKE @busqueda";
                    strWhere += "  ||  it.Codigo_ropo_ficha_persona LIKE @busqueda";
                    strWhere += "  ||  it.Desc_pais LIKE @busqueda";
                    strWhere += "  ||  it.Persona_telefono1 LIKE @busqueda";
                    strWhere += "  ||  it.Persona_email1 LIKE @busqueda";
                    strWhere += "  ||  it.Desc_campaña LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Desc_seccion LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fk_divisa_cliente AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Desc_divisa_cliente LIKE @busqueda";
                    strWhere += "  ||  it.Desc_breve_divisa_cliente LIKE @busqueda";
                    strWhere += "  ||  it.SII_CSV LIKE @busqueda";
                    strWhere += "  ||  it.CIF_SII LIKE @busqueda";
                    strWhere += "  ||  it.Representante3 LIKE @busqueda";
                    strWhere += "  ||  it.Representante4 LIKE @busqueda";
                    strWhere += "  ||  it.Representante5 LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_representante3 LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_representante4 LIKE @busqueda";
                    strWhere += "  ||  it.Nombre_representante5 LIKE @busqueda";
                    strWhere += "  ||  it.Desc_entidad_banco_empresa LIKE @busqueda";
                    strWhere += "  ||  it.Serie_fs LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero_fs_desde AS System.String) LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Numero_fs_hasta AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_comarca LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_id_empresa1 LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_id_empresa2 LIKE @busqueda";
                    strWhere += "  ||  it.Envio_comarca LIKE @busqueda";
                    strWhere += "  ||  it.Consig_dir_descripcion LIKE @busqueda";
                    strWhere += "  ||  it.Consig_via_publica LIKE @busqueda";
                    strWhere += "  ||  it.Consig_direccion LIKE @busqueda";
                    strWhere += "  ||  it.Consig_codigo_postal LIKE @busqueda";
                    strWhere += "  ||  it.Consig_municipio LIKE @busqueda";
                    strWhere += "  ||  it.Consig_comarca LIKE @busqueda";
                    strWhere += "  ||  it.Consig_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Consig_pais LIKE @busqueda";
                    strWhere += "  ||  it.Consig_cae LIKE @busqueda";
                    strWhere += "  ||  it.Consig_warehouse LIKE @busqueda";
                    strWhere += "  ||  it.Consig_rc LIKE @busqueda";
                    strWhere += "  ||  it.Postal_dir_descripcion LIKE @busqueda";
                    strWhere += "  ||  it.Postal_via_publica LIKE @busqueda";
                    strWhere += "  ||  it.Postal_direccion LIKE @busqueda";
                    strWhere += "  ||  it.Postal_direccion2 LIKE @busqueda";
                    strWhere += "  ||  it.Postal_numero LIKE @busqueda";
                    strWhere += "  ||  it.Postal_piso LIKE @busqueda";
                    strWhere += "  ||  it.Postal_puerta LIKE @busqueda";
                    strWhere += "  ||  it.Postal_municipio LIKE @busqueda";
                    strWhere += "  ||  it.Postal_codigo_postal LIKE @busqueda";
                    strWhere += "  ||  it.Postal_comarca LIKE @busqueda";
                    strWhere += "  ||  it.Postal_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Postal_pais LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_razon_social LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_identificacion LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_tipo_identificacion LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_vat LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_dir_descripcion LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_via_publica LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_direccion LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_numero LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_piso LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_puerta LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_bloque LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_escalera LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_direccion2 LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_municipio LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fiscal_fk_municipio AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_fk_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_pais LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fiscal_fk_pais AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_telefono LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_email LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_cae LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_rc LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_warehouse LIKE @busqueda";
                    strWhere += "  ||  it.Fiscal_direccion_completa LIKE @busqueda";
                    strWhere += "  ||  it.Envio_dir_descripcion LIKE @busqueda";
                    strWhere += "  ||  it.Envio_via_publica LIKE @busqueda";
                    strWhere += "  ||  it.Envio_direccion LIKE @busqueda";
                    strWhere += "  ||  it.Envio_numero LIKE @busqueda";
                    strWhere += "  ||  it.Envio_piso LIKE @busqueda";
                    strWhere += "  ||  it.Envio_puerta LIKE @busqueda";
                    strWhere += "  ||  it.Envio_bloque LIKE @busqueda";
                    strWhere += "  ||  it.Envio_escalera LIKE @busqueda";
                    strWhere += "  ||  it.Envio_direccion2 LIKE @busqueda";
                    strWhere += "  ||  it.Envio_codigo_postal LIKE @busqueda";
                    strWhere += "  ||  it.Envio_municipio LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Envio_fk_municipio AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Envio_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Envio_fk_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Envio_pais LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Envio_fk_pais AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Envio_telefono LIKE @busqueda";
                    strWhere += "  ||  it.Envio_email LIKE @busqueda";
                    strWhere += "  ||  it.Envio_cae LIKE @busqueda";
                    strWhere += "  ||  it.Envio_rc LIKE @busqueda";
                    strWhere += "  ||  it.Envio_warehouse LIKE @busqueda";
                    strWhere += "  ||  it.Envio_vat LIKE @busqueda";
                    strWhere += "  ||  it.Envio_horario_entrega LIKE @busqueda";
                    strWhere += "  ||  it.Envio_gln_receptor LIKE @busqueda";
                    strWhere += "  ||  it.Envio_codigo_chep LIKE @busqueda";
                    strWhere += "  ||  it.Envio_direccion_completa LIKE @busqueda";
                    strWhere += "  ||  it.Fito_num_carnet_aplicador LIKE @busqueda";
                    strWhere += "  ||  it.Fito_dni_propietario_carnet LIKE @busqueda";
                    strWhere += "  ||  it.Fito_codigo_ropo LIKE @busqueda";
                    strWhere += "  ||  it.Fito_nombre_propietario LIKE @busqueda";
                    strWhere += "  ||  it.Fito_identificacion_explotacion LIKE @busqueda";
                    strWhere += "  ||  it.Fito_dir_descripcion LIKE @busqueda";
                    strWhere += "  ||  it.Fito_via_publica LIKE @busqueda";
                    strWhere += "  ||  it.Fito_direccion LIKE @busqueda";
                    strWhere += "  ||  it.Fito_numero LIKE @busqueda";
                    strWhere += "  ||  it.Fito_piso LIKE @busqueda";
                    strWhere += "  ||  it.Fito_puerta LIKE @busqueda";
                    strWhere += "  ||  it.Fito_bloque LIKE @busqueda";
                    strWhere += "  ||  it.Fito_escalera LIKE @busqueda";
                    strWhere += "  ||  it.Fito_direccion2 LIKE @busqueda";
                    strWhere += "  ||  it.Fito_codigo_postal LIKE @busqueda";
                    strWhere += "  ||  it.Fito_municipio LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fito_fk_municipio AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Fito_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Fito_fk_provincia LIKE @busqueda";
                    strWhere += "  ||  it.Fito_pais LIKE @busqueda";
                    strWhere += "  ||  CAST( it.Fito_fk_pais AS System.String) LIKE @busqueda";
                    strWhere += "  ||  it.Fito_telefono LIKE @busqueda";
                    strWhere += "  ||  it.Fito_email LIKE @busqueda";
                    strWhere += "  ||  it.Fito_direccion_completa LIKE @busqueda";
                    // Closes the parentheses opened with sqlAnd.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "))";
                    }
                }
                else
                {
                    // With no term, only sqlAnd or the always-true "1=1" is used.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        strWhere += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        strWhere += "1=1";
                    }
                }
                // The order is set before Skip and Take, because paging by Skip needs an ordered
                // query in Entity Framework.
                var query = db.FacturasVentas.Where(strWhere, parametros).OrderBy("it.Serie, it.Numero")
                .Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                var ret = new ObjGlobal();
                // ToList runs the paged query. Its exceptions reach the catch below, which
                // rethrows them.
                ret.Serializa(query.ToList<FacturasVenta>());
                return ret;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Only Serie and Numero of the deserialized invoice are used. The check inherits Existe's
        /// behaviour of throwing when the pair occurs more than once.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            FacturasVenta FacturasVenta = aux.DeSerializa<FacturasVenta>();
            return Existe(FacturasVenta.Serie, FacturasVenta.Numero);
        }

        /// <summary>
        /// Looks up the invoice whose Serie and Numero match the deserialized one and returns it
        /// serialized with Estado true. FirstOrDefault takes the first match, so unlike Existe it
        /// does not throw on duplicates. When nothing matches, the fresh ObjGlobal is returned
        /// without a payload and without setting Estado.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                FacturasVenta FacturasVenta = obj.DeSerializa<FacturasVenta>();
                FacturasVenta FacturasVentaCon = db.FacturasVentas.FirstOrDefault(e => e.Serie == FacturasVenta.Serie && e.Numero == FacturasVenta.Numero);
                if (FacturasVentaCon != null)
                {
                    objG.Estado = true;
                    objG.Serializa(FacturasVentaCon);
                    return objG;
                }
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                // Adds the inner exception's message after a carriage return, and only when an
                // inner exception with a message exists.
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
                return objG;
            }
            return objG;
        }
    }
}
