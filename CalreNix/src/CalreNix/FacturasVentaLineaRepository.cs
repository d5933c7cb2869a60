/*
 * Reads sales invoice line rows (FacturasVentaLineas) through Entity Framework for counting, paged
 * listing, free-text search and lookup by Id. Filter-based queries are built as raw T-SQL and run
 * with ExecuteStoreQuery. Free-text queries are built as an Entity SQL predicate over the alias
 * "it" and passed to ObjectQuery.Where. Every result leaves wrapped in an ObjGlobal via Serializa,
 * and lookups unwrap their input with DeSerializa. The connection comes from variablesConexion,
 * which the constructor sets before db first builds its Entities context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

using Globales;
using BelteFen;


namespace CalreNix
{
    /// <summary>
    /// Repository for sales invoice lines that overrides the base paging and search members and
    /// adds Id lookups. Queries go through the lazily built db context, except GetById, which uses
    /// the base ObjectSet bound to the context given to the constructor.
    /// </summary>
    public class FacturasVentaLineaRepository : Repository<FacturasVentaLinea>
    {
        /// <summary>
        /// Holds the DataManager last built by the dataManager getter, which creates a new one from
        /// variablesConexion on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing store for db, filled on first read of that property.
        /// </summary>
        private Entities _db;        

        /// <summary>
        /// Counts the distinct line Ids that match the filter, using the same conditions as
        /// GetPagFiltrado but without its three-month window. A caller can therefore get the total
        /// across all windows, not the size of one window.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            int cantidad = 0;
            try
            {
                TimeSpan lastTime = new TimeSpan(23, 59, 59);
                List<SqlParameter> parametros = new List<SqlParameter>();
                string sql = "SELECT COUNT (DISTINCT FacturasVentaLineas.Id) as cuenta FROM FacturasVentaLineas";
                // "WHERE 1=1" lets each optional condition below start with " AND " whether or not
                // an earlier one was added.
                sql += " WHERE 1=1";
                // SQL Server parses the text from FechaConHoraMinima with style 103 (dd/mm/yyyy),
                // so the extension must produce that day-first format. The same holds for
                // FechaConHoraMaxima on the next line.
                if ((filtro.FechaInicio).IsDate()) sql += " AND FacturasVentaLineas.Fecha>=convert(datetime, '" + (filtro.FechaInicio).FechaConHoraMinima() + "', 103)";
                if ((filtro.FechaFin).IsDate()) sql += " AND FacturasVentaLineas.Fecha<=convert(datetime, '" + (filtro.FechaFin).FechaConHoraMaxima() + "', 103)";
                if (filtro.Centro != null) sql += " AND FacturasVentaLineas.Fk_centro=" + filtro.Centro.ToString();
                
                // A Serie made only of spaces is treated as absent here. The following string
                // filters use IsNullOrEmpty, so a blank-but-not-empty value for them still becomes
                // a condition.
                if (!string.IsNullOrWhiteSpace((filtro.SerieFacVenta)))
                {
                    // String filters go in as named SqlParameters. Each name is used once, so the
                    // order of parametros does not matter.
                    sql += " AND FacturasVentaLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND FacturasVentaLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql += " AND FacturasVentaLineas.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }               
                if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                {
                    sql += " AND FacturasVentaLineas.Fk_cuenta_contable=@cuenta";
                    parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));
                }
                
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    // The fragment from GetFiltreRepresentant is appended right after the other
                    // conditions. It must bring its own leading AND to keep the statement valid.
                    sql += dataManager.GetFiltreRepresentant("FacturasVentaLineas",filtro.Fk_representante1);
                }
                
                // ExecuteStoreQuery<int> maps the single COUNT column to int.
                ObjectResult<int> resultQuery = db.ExecuteStoreQuery<int>(sql, parametros.ToArray());
                // COUNT always returns one row, so this yields the count, including 0 when nothing
                // matches.
                return resultQuery.FirstOrDefault();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one window of matching lines: at most three months ending at tiempoFin, newest
        /// first, serialized as a List of FacturasVentaLineasDto. The caller moves to older windows
        /// by passing FechaUltimaPagina. The end of each window is derived from that value, from
        /// FechaFin, or from the latest invoice date.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {            
            
            string sql = "";
            ObjectResult<FacturasVentaLineasDto> FacturasVentaLineaObtenidas;
            ObjGlobal obj = new ObjGlobal();
            // Both bounds start at the smallest value SQL Server datetime accepts. tiempoIni stays
            // there unless the three-month step below is possible.
            DateTime tiempoIni = SqlDateTime.MinValue.Value;
            DateTime tiempoFin = SqlDateTime.MinValue.Value;
            List<SqlParameter> parametros = new List<SqlParameter>();
            
            try
            {

                // With FechaUltimaPagina given, the new window ends on the day before it, so that
                // day itself is not repeated. For example, a value of day D gives an end of D-1
                // and a start three months before D-1.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    tiempoFin = filtro.FechaUltimaPagina.ToDateTime();
                    tiempoFin = tiempoFin.AddDays(-1);
                }
                else
                {
                    // Without a continuation date, the end is the latest Fecha_hora in the invoice
                    // header set Facturas_venta, capped at the end of the FechaFin day when
                    // FechaFin is a date. Max over the nullable column yields null when no header
                    // qualifies, and the next line then falls back to DateTime.Now.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    fechaAux = filtro.FechaFin.IsDate() ? db.Facturas_venta.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Facturas_venta.Select(x => x.Fecha_hora).Max(x => x);
                    tiempoFin = fechaAux ?? DateTime.Now;
                }
                
                

                // Keeps the window end from passing FechaFin when a continuation date would place
                // it later.
                if (filtro.FechaFin.IsDate() && tiempoFin > filtro.FechaFin)
                {
                    tiempoFin = filtro.FechaFin.ToDateTime();
                }

                // Guards AddMonths(-3) so the start never drops below the datetime minimum. For
                // example, an end three months or less above that minimum leaves tiempoIni at the
                // minimum.
                if (tiempoFin > SqlDateTime.MinValue.Value.AddMonths(3)) tiempoIni = tiempoFin.AddMonths(-3);                
                
                sql = "SELECT DISTINCT FacturasVentaLineas.*  FROM FacturasVentaLineas ";                
                sql += " WHERE 1=1";
                if ((filtro.FechaInicio).IsDate()) sql += " AND FacturasVentaLineas.Fecha>=convert(datetime, '" + (filtro.FechaInicio).FechaConHoraMinima() + "', 103)";
                if ((filtro.FechaFin).IsDate()) sql += " AND FacturasVentaLineas.Fecha<=convert(datetime, '" + (filtro.FechaFin).FechaConHoraMaxima() + "', 103)";
                if (filtro.Centro != null) sql += " AND FacturasVentaLineas.Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace((filtro.SerieFacVenta)))
                {
                    sql += " AND FacturasVentaLineas.Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieFacVenta));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND FacturasVentaLineas.articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql += " AND FacturasVentaLineas.codigo_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                
                if (!string.IsNullOrEmpty(filtro.Cuenta_contable))
                {
                    sql += " AND FacturasVentaLineas.Fk_cuenta_contable=@cuenta";
                    parametros.Add(new SqlParameter("@cuenta", filtro.Cuenta_contable));
                }
                
                if (!string.IsNullOrEmpty(filtro.Fk_representante1))
                {
                    sql += dataManager.GetFiltreRepresentant("FacturasVentaLineas",filtro.Fk_representante1);
                }
                
                // The window is added on top of any FechaInicio/FechaFin bounds, so rows must
                // satisfy both. Its ends are widened to the start of the tiempoIni day and the end
                // of the tiempoFin day.
                sql += " AND FacturasVentaLineas.Fecha <= convert(datetime, '" + tiempoFin.FechaConHoraMaxima() + "', 103) AND FacturasVentaLineas.Fecha>=convert(datetime, '" + tiempoIni.FechaConHoraMinima() + "', 103)";              

                // Newest date first. Serie and Numero break ties between lines of the same date.
                sql += " ORDER BY FacturasVentaLineas.Fecha DESC,FacturasVentaLineas.Serie DESC,FacturasVentaLineas.Numero DESC";     
     
                // Columns are mapped to FacturasVentaLineasDto properties by name. The
                // ObjectResult runs when enumerated and can be enumerated only once.
                FacturasVentaLineaObtenidas = db.ExecuteStoreQuery<FacturasVentaLineasDto>(sql, parametros.ToArray());                               

                obj = new ObjGlobal();
                // ToList materializes the single enumeration of the result before serializing.
                obj.Serializa<List<FacturasVentaLineasDto>>(FacturasVentaLineaObtenidas.ToList());
                return obj;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

#region Metodos Personalizados


        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows a free-text search yields. The predicate must
        /// be built exactly as in GetWPag, or the page count and the pages returned will disagree.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string query = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes lets the search text sit inside the '...' literals of
                    // the Entity SQL string.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    //Estomi si es el caso
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is written after "it.", so it must start with a property of the
                        // entity. It is joined by AND to the OR group that follows, and the
                        // brackets opened here are closed after the last column.
                        query +=  "(it." + sqlAnd + " AND (";

                    }
//Columnas originales
                    query += "it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    // In Entity SQL, "||" is OR. Non-string columns are CAST to System.String so
                    // LIKE can match the text inside them; for example, a search for 12 matches
                    // Numero 1123.
                    query += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Articulo_kit LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Linea_kit AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Centro_analitico1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Centro_analitico2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Tipo_doc_asociado LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Serie_doc_asociado LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Descripcion_dto1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Descripcion_dto2 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Serie_expediente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Numero_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_codigo_arancelario LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_codigo_arancelario LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_color LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_color LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Su_referencia_doc_asociado LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Codigo_secundario LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fito_categoria AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fito_registro LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_articulo_traduccion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Ref_articulo_persona LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_ref_articulo_persona LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.EsFitosanitario AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Expediente_serie LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Expediente_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_articulo_original LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_art_agrup_autoconsumo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_art_agrup_autoconsumo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Id_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Id_validacion1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Id_validacion2 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_campana AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fis_municipio LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fis_provincia LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.PaisEnv LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Persona_telefono1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Persona_email1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Texto_alb_fac LIKE '%" + sqlWhere + "%'";

                    // Closes the two brackets opened with sqlAnd, giving "(it.X AND ( ... ))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "))";
                    }
                }
                else
                {
                    // With no search text, only the sqlAnd condition applies. "1=1" is used when
                    // that is empty too, so every row counts.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        query += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        query = "1=1";
                    }
                }
                int cantidad = db.FacturasVentaLineas.Where(query).Count();
                // Ceiling division. For a page size of 20, 40 rows give 2 pages, 45 rows give 3,
                // and 0 rows give 0.
                return cantidad % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? cantidad / VariablesGlobales.TAMAÑO_PAG : (cantidad / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag (zero-based) of the free-text search, ordered by Id and serialized as
        /// a List of FacturasVentaLinea. The predicate here must match the one in GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string query = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    //Estomi si es el caso
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Same bracket scheme as in GetWPages: sqlAnd must begin with a property
                        // name, and the brackets are closed after the last column.
                        query +=  "(it." + sqlAnd + " AND (";

                    }

//Columnas originales
                    query += "it.Codigo_cliente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Linea AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Articulo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Articulo_kit LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Linea_kit AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Centro_analitico1 AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Centro_analitico2 AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Codigo_iva AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Tipo_doc_asociado LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Serie_doc_asociado LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Numero_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Id_doc_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Descripcion_dto1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Descripcion_dto2 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Serie_expediente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Numero_expediente AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_codigo_arancelario LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_codigo_arancelario LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_color LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_color LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Aux_codigo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_articulo_tipo AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_articulo_agrupacion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Su_referencia_doc_asociado LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Codigo_secundario LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fito_categoria AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fito_registro LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_articulo_traduccion LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Ref_articulo_persona LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_ref_articulo_persona LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_unidad_breve LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.EsFitosanitario AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_do LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_do AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Expediente_serie LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Expediente_numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Representante1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Representante2 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_articulo_original LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Forma_pago AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Notas LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Notas_internas LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fk_art_agrup_autoconsumo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_art_agrup_autoconsumo LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Id_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Id_validacion1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Id_validacion2 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_campana AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_clasificacion_Eco LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_cuenta_contable LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Su_referencia LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_serie LIKE '%" + sqlWhere + "%'";
                    query += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Desc_centro LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Pais LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fis_municipio LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Fis_provincia LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.PaisEnv LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Persona_telefono1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Persona_email1 LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Tipo_identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Identificacion_cliente LIKE '%" + sqlWhere + "%'";
                    query += "  ||  it.Texto_alb_fac LIKE '%" + sqlWhere + "%'";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Closes the brackets opened with sqlAnd.
                        query += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Without search text, only sqlAnd applies, or "1=1" to return all rows.
                        query += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        query = "1=1";
                    }
                }
                // LINQ to Entities needs an ordered query before Skip, which OrderBy("it.Id")
                // supplies and which also keeps page contents stable between calls. For example,
                // nPag 2 with a page size of 20 skips 40 rows and returns rows 41 to 60.
                IQueryable<FacturasVentaLinea> r = db.FacturasVentaLineas.Where(query).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa<List<FacturasVentaLinea>>(r.ToList());
                return obj;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


#endregion

        /// <summary>
        /// Supplies the connection string that db and dataManager use. The constructor replaces
        /// this default instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base receives the given context, which backs ObjectSet. Queries through db use a
        /// separate Entities built from aux.
        /// </summary>
        public FacturasVentaLineaRepository (ObjectContext context, VariablesServicio aux):base (context)
        {
            variablesConexion = aux;
        }



        /// <summary>
        /// Lazily builds the Entities context on first read and reuses it afterwards. A value set
        /// through the setter replaces it.
        /// </summary>
        public Entities db

        {
            get
            {
                // The "??" creates the context only while _db is null, so later reads share one
                // context.
                this._db = this._db ?? new Entities(variablesConexion.CadenaConexio);
                return this._db;
            }
            set { this._db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and overwrites _dataManager. A
        /// value passed to the setter is therefore replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }


        /// <summary>
        /// Uses the base ObjectSet, not db. It returns null when no row has the Id and throws if
        /// more than one does.
        /// </summary>
        public FacturasVentaLinea GetById(Guid Id)        {
            
            return ObjectSet.SingleOrDefault(e => e.Id == Id);


        }

        /// <summary>
        /// Loads the row through db just to test for presence. Like GetById, it throws if the Id is
        /// duplicated.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.FacturasVentaLineas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// The ObjGlobal is deserialized only to read its Id, which is passed to Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            FacturasVentaLinea temp = aux.DeSerializa<FacturasVentaLinea>();
            return Existe(temp.Id);
        }


        /// <summary>
        /// On success it returns an ObjGlobal with Estado true and the found entity serialized. On
        /// an exception it returns Estado false with the messages and the exception attached. When
        /// no row matches, the fresh ObjGlobal is returned with nothing serialized and Estado left
        /// at its default.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            
            try
            {
                FacturasVentaLinea temp = obj.DeSerializa<FacturasVentaLinea>();         

                // FirstOrDefault returns the first match without checking for duplicate Ids,
                // unlike GetById and Existe.
                FacturasVentaLinea entityLN = db.FacturasVentaLineas.FirstOrDefault(e => e.Id == temp.Id);

                            
                if (entityLN != null)
                {                                          
                    aux.Estado = true;                    
                    aux.Serializa<FacturasVentaLinea>(entityLN);
                    return aux;
                }
                
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Any inner exception message is appended on a new line separated by "\r".
                aux.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            // Reached only when no row has the requested Id.
            return aux;
        }
    }
}
