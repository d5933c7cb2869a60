/*
 * Runs raw SQL against the `db` context to build a forecast-versus-invoiced report, look up lots,
 * albaranes and people, pick free book numbers and prune fincas. Many methods build their SQL by
 * appending text. List values go into numbered {n} placeholders through ListaParametrosIn, and the
 * values are passed to ExecuteStoreQuery in the same order, so each placeholder index must match
 * its position in the list. Each method returning ObjGlobal sets Estado, puts its payload through
 * Serializa, and on any exception sets Estado false with the exception message followed by "\r"
 * and the inner message. The numbering helpers check Fac_compra and Liquidaciones together, so a
 * number counts as used if either table holds it.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Sends six SELECT statements as one batch, separated by semicolons. Each one compares
        /// summed Importe_base from V_PrevisionesLineas (Compra_venta=0) with summed Importe_base
        /// from FacturasVentaLineas over the same optional Fecha range. The grouping differs per
        /// statement: client, Fk_cuenta_contable, article group, person group, article, and the
        /// client and article pair.
        /// </summary>
        public DataSet GetDataSetInformeFotoEmpresa(Condicion condicion)
        {
            var ds = new DataSet();
            // Every clause begins with " AND ", so the same filtro can follow either
            // "Compra_venta=0" or "WHERE 1=1" and the SQL stays valid when no date is set. Because
            // both sides of each join get the identical filtro, forecast and invoice totals cover
            // the same range.
            string filtro = "";
            if (condicion.FechaInicio.HasValue)
                filtro += " AND Fecha>=" + condicion.FechaInicio.ToDateTime().DTSqlServerHoraMin();
            if (condicion.FechaFin.HasValue)
                filtro += " AND Fecha<=" + condicion.FechaFin.ToDateTime().DTSqlServerHoraMax();
            // Each block FULL JOINs the two grouped subqueries, so a key found on only one side
            // still appears. ISNULL takes whichever key exists, and the missing amount stays NULL.
            // Pc_dif is the invoiced change over the forecast, rounded to 2 decimals: a forecast
            // of 200 against 250 invoiced gives ((250-200)/200)*100 = 25.00. When the forecast is
            // 0 or NULL, the CASE falls to ELSE, so invoice-only keys report 0. The group blocks
            // INNER JOIN the agrupaciones tables, so an article or client with no group row is
            // left out, and one with several group rows is summed under each of them.
            string sql = "SELECT '1' as Grupo,A.*,P.NombreCompleto FROM\r\n" +
              "(\r\n" +
              "	SELECT ISNULL(A.Fk_persona_prev,B.Fk_persona_fac) as Fk_persona,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
              "	(select Codigo_cliente as Fk_persona_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas where Compra_venta=0 " + filtro + "\r\n" +
              "	GROUP BY Codigo_cliente ) A\r\n" +
              "	FULL JOIN\r\n" +
              "	(SELECT Codigo_cliente as Fk_persona_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas WHERE 1=1  " + filtro + "\r\n" +
              "	GROUP BY Codigo_cliente ) B ON A.Fk_persona_prev=B.Fk_persona_fac\r\n" +
              "	) A LEFT OUTER JOIN V_PersonasSoloNombre P ON A.Fk_persona=P.Codigo\r\n\r\n" +
            ";\r\nSELECT '1' as Grupo,A.*,CC.Descripcion as Desc_cuenta_contable FROM \r\n" +
              "(\r\n" +
              "	SELECT ISNULL(A.Fk_cuenta_contable_prev,B.Fk_cuenta_contable_fac) as Fk_cuenta_contable,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
              "	(select Fk_cuenta_contable as Fk_cuenta_contable_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas where Compra_venta=0  " + filtro + "\r\n" +
              "	GROUP BY Fk_cuenta_contable ) A\r\n" +
              "	FULL JOIN\r\n" +
              "	(SELECT Fk_cuenta_contable as Fk_cuenta_contable_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas WHERE 1=1  " + filtro + "\r\n" +
              "	GROUP BY Fk_cuenta_contable ) B ON A.Fk_cuenta_contable_prev=B.Fk_cuenta_contable_fac\r\n" +
              "	) A LEFT OUTER JOIN Asientos_cuentas_contables CC ON A.Fk_cuenta_contable=CC.Codigo\r\n\r\n" +
           ";\r\nSELECT '1' as Grupo,A.*,AG.Descripcion as Desc_grupo FROM \r\n(\r\n" +
              "	SELECT ISNULL(A.Codigo_grupo_prev,B.Codigo_grupo_fac) as Codigo_grupo,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
              "	(\r\n" +
              "		select ISNULL(G.Codigo_grupo,0) as Codigo_grupo_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas L\r\n" +
              "		INNER JOIN Articulos_agrupaciones G ON L.Fk_articulo=G.Codigo_articulo\r\n" +
              "		where Compra_venta=0  " + filtro + "\r\n" +
              "	GROUP BY Codigo_grupo ) A\r\n" +
              "	FULL JOIN\r\n" +
              "	(\r\n" +
              "		SELECT ISNULL(G.Codigo_grupo,0) as Codigo_grupo_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas L\r\n" +
              "		INNER JOIN Articulos_agrupaciones G ON L.Articulo=G.Codigo_articulo\r\n" +
              "		WHERE 1=1  " + filtro + "\r\n" +
              "	GROUP BY Codigo_grupo ) B ON A.Codigo_grupo_prev=B.Codigo_grupo_fac\r\n" +
              "	) A LEFT OUTER JOIN Articulos_grupos AG ON A.Codigo_grupo=AG.Codigo\r\n" +
           ";\r\nSELECT '1' as Grupo,A.*,PG.Descripcion as Desc_grupo FROM\r\n(\r\n" +
              "SELECT ISNULL(A.Codigo_grupo_prev,B.Codigo_grupo_fac) as Codigo_grupo,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
              "(\r\n" +
              "	select ISNULL(G.Codigo_grupo,0) as Codigo_grupo_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas L\r\n" +
              "	INNER JOIN Personas_agrupaciones G ON L.Codigo_cliente=G.Codigo_persona\r\n" +
              "	where Compra_venta=0  " + filtro + "\r\n" +
              "GROUP BY Codigo_grupo ) A\r\n" +
              "FULL JOIN\r\n" +
              "(\r\n" +
              "	SELECT ISNULL(G.Codigo_grupo,0) as Codigo_grupo_fac,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas L\r\n" +
              "	INNER JOIN Personas_agrupaciones G ON L.Codigo_cliente=G.Codigo_persona\r\n" +
              "	WHERE 1=1  " + filtro + "\r\n" +
              "GROUP BY Codigo_grupo ) B ON A.Codigo_grupo_prev=B.Codigo_grupo_fac\r\n" +
              ") A LEFT OUTER JOIN Personas_grupos PG ON A.Codigo_grupo=PG.Codigo\r\n" +
           ";\r\nSELECT '1' as Grupo,A.*,ART.Descripcion as Desc_articulo FROM\r\n" +
              "(\r\n" +
              "	SELECT ISNULL(A.Fk_articulo_prev,B.Fk_articulo_fac) as Fk_articulo,A.Importe_prev,B.Importe_fac,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
              "	(select Fk_articulo as Fk_articulo_prev,SUM(Importe_base) as Importe_prev from V_PrevisionesLineas where  Compra_venta=0  " + filtro + "\r\n" +
              "	GROUP BY Fk_articulo ) A\r\n" +
              "	FULL JOIN\r\n" +
              "	(SELECT Articulo as Fk_articulo_fac ,SUM(Importe_base) as Importe_fac FROM FacturasVentaLineas WHERE 1=1 " + filtro + "\r\n" +
              "	GROUP BY Articulo ) B ON A.Fk_articulo_prev=B.Fk_articulo_fac\r\n" +
              "	) A LEFT OUTER JOIN Articulos ART ON A.Fk_articulo=ART.Codigo\r\n" +
              ";\r\nSELECT '1' as Grupo,A.*,ART.Descripcion as Desc_articulo,PER.NombreCompleto FROM\r\n" +
              "(\r\n" +
              "	SELECT ISNULL(A.Fk_persona_prev,B.Fk_persona_fac) as Fk_persona, ISNULL(A.Fk_articulo_prev,B.Fk_articulo_fac) as Fk_articulo,A.Importe_prev,B.Importe_fac,A.Cantidad_prev,B.Cantidad_fac\r\n" +
              ",CASE WHEN A.Cantidad_prev<>0 THEN ROUND(A.Importe_prev/A.Cantidad_prev,6) ELSE 0 END as Precio_medio_prev\r\n" +
              ",CASE WHEN B.Cantidad_fac<>0 THEN ROUND(B.Importe_fac/B.Cantidad_fac,6) ELSE 0 END as Precio_medio_fac\r\n" +
              "	,CASE WHEN Importe_prev<>0 THEN ROUND((((Importe_fac-Importe_prev)/Importe_prev)*100),2) ELSE 0 END as Pc_dif FROM \r\n" +
              "	\r\n" +
              "	(select codigo_cliente as Fk_persona_prev, Fk_articulo as Fk_articulo_prev,SUM(ISNULL(Cantidad,0)) as Cantidad_prev,SUM(ISNULL(Importe_base,0)) as Importe_prev \r\n" +
              "	from V_PrevisionesLineas where Compra_venta=0    " + filtro + "\r\n" +
              "	GROUP BY Codigo_cliente, Fk_articulo ) A\r\n" +
              "	FULL JOIN\r\n" +
              "	(SELECT Codigo_cliente as Fk_persona_fac, Articulo as Fk_articulo_fac,SUM(ISNULL(Cantidad,0)) as Cantidad_fac ,SUM(ISNULL(Importe_base,0)) as Importe_fac FROM FacturasVentaLineas WHERE 1=1   " + filtro + "\r\n" +
              "	GROUP BY Codigo_cliente, Articulo ) B ON A.Fk_articulo_prev=B.Fk_articulo_fac AND A.Fk_persona_prev=B.Fk_persona_fac\r\n" +
              "	) A LEFT OUTER JOIN Articulos ART ON A.Fk_articulo=ART.Codigo LEFT OUTER JOIN V_PersonasSoloNombre PER ON A.Fk_persona=PER.Codigo\r\n";
            ds = this.TornaDataSetConsulta(sql);
            // These names are assigned by index and assume the batch returns its six tables in
            // statement order. Reordering the SELECTs without renaming here would put a wrong name
            // on a table, and fewer tables would make the indexer throw.
            ds.Tables[0].TableName = "Personas";
            ds.Tables[1].TableName = "CuentasContables";
            ds.Tables[2].TableName = "GruposArticulos";
            ds.Tables[3].TableName = "GruposPersonas";
            ds.Tables[4].TableName = "Articulos";
            ds.Tables[5].TableName = "PersonasArticulos";
            return ds;
        }








        /// <summary>
        /// Selects lots from V_OpComponentesLotesReales whose Fecha_cierre falls in cond.Año and
        /// cond.Mes, whose Centro is in SelectedCentros, and whose component article belongs to a
        /// group in SelectedRimas. GROUP BY over every selected column folds the duplicate rows
        /// that the join to Articulos_agrupaciones produces.
        /// </summary>
        public ObjGlobal GET_LOTES_PLANIFICACION_TIRAJES(GetLotesPlanificacionTirajesCondicion cond)
        {
            var objRes = new ObjGlobal();

            try
            {

                var sb = new StringBuilder();
                // Both ListaParametrosIn calls share this list, so the centro placeholders start
                // at {0} and the rima placeholders continue after them. For example, two centros
                // and one rima give ({0},{1}) and ({2}), with three values in the list.
                var parametros = new List<object>();
                sb.AppendLine("SELECT comp.Id, COMP.Fk_serie, COMP.Numero, COMP.Fecha_lote, COMP.Fecha_cierre, COMP.Cantidad_cierre");
                sb.AppendLine("FROM V_OpComponentesLotesReales AS COMP");
                sb.AppendLine("INNER JOIN Articulos_agrupaciones AS AG");
                sb.AppendLine("ON COMP.Fk_articulo_componente = AG.Codigo_articulo");
                sb.AppendLine($"WHERE YEAR(COMP.Fecha_cierre) = {cond.Año}");
                sb.AppendLine($"AND MONTH(COMP.Fecha_cierre) = {cond.Mes}");
                // An empty selection becomes "(NULL)", and IN (NULL) matches no row, so the query
                // returns nothing unless both lists hold at least one value.
                sb.AppendLine($"AND COMP.Centro IN {ListaParametrosIn(cond.SelectedCentros, parametros)}");
                sb.AppendLine($"AND AG.Codigo_grupo IN {ListaParametrosIn(cond.SelectedRimas, parametros)}");
                sb.AppendLine("GROUP BY comp.Id, COMP.Fk_serie, COMP.Numero, COMP.Fecha_lote, COMP.Fecha_cierre, COMP.Cantidad_cierre");

                // ExecuteStoreQuery maps result columns to DTO_PlanificacionTirajes properties by
                // name, so renaming a column alias here changes what gets filled.
                var x = this.db.ExecuteStoreQuery<DTO_PlanificacionTirajes>(sb.ToString(), parametros.ToArray()).ToList();

                objRes.Estado = true;
                objRes.Serializa(x);
            }
            catch (Exception ex)
            {
                objRes.Estado = false;
                objRes.Mensaje = ex.Message;
                objRes.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                objRes.AddException(ex);
            }
            return objRes;
        }




        /// <summary>
        /// Returns the Ids of Lotes that have no Lotes_variedades row and whose article has
        /// Articulo_tiene_composicion equal to 1, with optional bounds on Fecha_lote.
        /// </summary>
        public ObjGlobal GET_LISTA_IDS_LOTES_BY_FECHAS(FiltroBusquedaServicio filtro)
        {
            var objRes = new ObjGlobal();
            try
            {
                // The LEFT JOIN followed by "LV.Id IS NULL" is an anti-join that keeps only lots
                // without a variety row. Because of ISNULL(...,0)=1, a lot whose article row is
                // missing fails the test and is excluded.
                string sql = "SELECT L.Id FROM Lotes L LEFT OUTER JOIN Lotes_variedades LV ON L.Id=LV.Fk_id_lote LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo " +
                    " WHERE LV.Id IS NULL " +//no tenen variedades afegides
                    " AND ISNULL(A.Articulo_tiene_composicion,0)=1 ";//l'article pare del lot te composicio
                // Each bound is added only when EsFechaValida accepts the date, so a date it
                // rejects leaves that side of the range open.
                if (filtro.FechaInicio.EsFechaValida())
                    sql += " AND L.Fecha_lote>=" + filtro.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (filtro.FechaFin.EsFechaValida())
                    sql += " AND L.Fecha_lote<=" + filtro.FechaFin.ToDateTime().DTSqlServerHoraMax();
                var ids = db.ExecuteStoreQuery<Guid>(sql).ToList();

                objRes.Estado = true;
                objRes.Serializa(ids);
            }
            catch (Exception ex)
            {
                objRes.Estado = false;
                objRes.Mensaje = ex.Message;
                objRes.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                objRes.AddException(ex);
            }
            return objRes;
        }


        /// <summary>
        /// Returns true when the book and number pair is already used, either as Serie/Numero in
        /// Fac_compra or as Fk_libro/Libro_orden in Liquidaciones. Fac_compra is checked first, and
        /// the method stops as soon as one table matches.
        /// </summary>
        public bool ExisteLibroYOrdenEnLiqsOEnFacCompra(string fk_libro, long libro_orden)
        {
            if (db.Fac_compra.Any(x => x.Serie == fk_libro && x.Numero == libro_orden))
                return true;
            if (db.Liquidaciones.Any(x => x.Fk_libro == fk_libro && x.Libro_orden == libro_orden))
                return true;
            return false;
        }


        /// <summary>
        /// Works in two steps. First it finds Alb_liq headers that match the filters and have at
        /// least one line with a part row, which the two INNER JOINs require. Then it finds the
        /// Alb_liq documents whose Fk_serie_padre and Fk_numero_padre point at those headers. The
        /// result holds these child documents, not the first matches, each loaded with its lines,
        /// params and parts.
        /// </summary>
        public ObjGlobal EXPORT_XML_COSECHAS_GET_ALB_LIQS(CosechasCondicion cond)
        {
            var objRes = new ObjGlobal();
            var reader = new List<Alb_liq>();
            try
            {
                string sql = @"select DISTINCT C.Serie,C.Numero
                            FROM Alb_liq  C
                            INNER JOIN Alb_liq_lin LIN ON C.Serie=LIN.Serie AND C.Numero=LIN.Numero
                            INNER JOIN Alb_liq_lin_part PART 
                            ON LIN.Serie=PART.Serie 
                            AND LIN.Numero=PART.Numero 
                            AND LIN.Linea=PART.Linea
                            WHERE 1=1 
                            ";
                var parametros = new List<object>();
                // Each filter is optional, and an empty ListSeries or ListClientes adds no clause
                // at all, so no restriction applies. The series placeholders take the first
                // indices and the client placeholders follow in the same parametros list.
                if (cond.ListSeries.Any())
                    sql += " AND C.Serie IN " + ListaParametrosIn(cond.ListSeries, parametros) + "";
                if (cond.FechaInicio.EsFechaValida())
                    sql += " AND C.fecha>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                if (cond.FechaFin.EsFechaValida())
                    sql += " AND C.fecha<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                if (cond.ListClientes.Any())
                    sql += " AND PART.Persona IN " + ListaParametrosIn(cond.ListClientes, parametros) + "";
                var series_numero = db.ExecuteStoreQuery<SerieNumero>(sql, parametros.ToArray()).ToList();
                // Parents are matched as text "Serie-Numero". For example, parent serie "A" with
                // number 15 has to equal the string "A-15" built from the first query's results.
                // This second query takes no parameters, because the list is written into the SQL
                // by GetAggregateListSql.
                string sql2 = @"
                select DISTINCT C.Serie,C.Numero
                FROM Alb_liq C
                INNER JOIN Alb_liq_lin LIN ON C.Serie = LIN.Serie AND C.Numero = LIN.Numero
                INNER JOIN Alb_liq_lin_part PART
                ON LIN.Serie = PART.Serie
                AND LIN.Numero = PART.Numero
                AND LIN.Linea = PART.Linea
                WHERE 1 = 1
                AND C.Fk_serie_padre + '-' + CAST(Fk_numero_padre as nvarchar) IN " + series_numero.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList().GetAggregateListSql() + "";

                var series_numero2 = db.ExecuteStoreQuery<SerieNumero>(sql2).ToList();

                foreach (var item in series_numero2)
                {
                    // Each document is loaded in its own query. The Include paths bring its
                    // Alb_liq_lin rows together with their Alb_liq_lin_param and Alb_liq_lin_part
                    // collections, so the serialized list carries the whole tree.
                    Alb_liq albliq = db.Alb_liq.Include("Alb_liq_lin").Include("Alb_liq_lin.Alb_liq_lin_param").Include("Alb_liq_lin.Alb_liq_lin_part").Where(x => x.Serie == item.Serie && x.Numero == item.Numero).FirstOrDefault();

                    reader.Add(albliq);
                }
                objRes.Estado = true;
                objRes.Serializa(reader);
            }
            catch (Exception ex)
            {
                objRes.Estado = false;
                objRes.Mensaje = ex.Message;
                objRes.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                objRes.AddException(ex);
            }
            return objRes;
        }


        /// <summary>
        /// Adds one placeholder per value, numbered with the current parametros.Count, and appends
        /// the value, so numbering continues across calls that share the list. For example, if
        /// parametros already holds 2 items and valores is {"X","Y"}, the method returns
        /// "({2},{3})" and the list grows to 4. An empty sequence returns "(NULL)" and adds
        /// nothing.
        /// </summary>
        private static string ListaParametrosIn<T>(IEnumerable<T> valores, List<object> parametros)
        {
            var marcas = new List<string>();
            foreach (var valor in valores)
            {
                marcas.Add("{" + parametros.Count + "}");
                parametros.Add(valor);
            }
            return marcas.Any() ? "(" + string.Join(",", marcas) + ")" : "(NULL)";
        }

        /// <summary>
        /// Takes the highest Fac_compra Numero for the serie and the highest Liquidaciones
        /// Libro_orden for the book, counting only values whose text starts with raiz (LIKE raiz +
        /// '%'). It returns the larger of the two plus 1, or 1 when neither maximum is positive.
        /// For example, with raiz "7" and maxima 745 and 790, the result is 791. A null fk_libro or
        /// raiz is sent as "", and a raiz of "" matches every number.
        /// </summary>
        public ObjGlobal LIBRO_FAC_LIQ_GET_NUMERO_LIBRE_BY_SERIE_LIBRO_RAIZ(string fk_libro, string raiz)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                long? ultimo_fac_compra = 0L;
                long? ultimo_liquidacion = 0L;
                long? numero_libre = 1L;
                // MAX over no matching rows still yields one row holding NULL, so FirstOrDefault
                // returns null here rather than failing.
                ultimo_fac_compra = db.ExecuteStoreQuery<long?>("SELECT MAX(Numero) as Numero FROM Fac_compra WHERE SErie={0} and numero like {1} + '%'", fk_libro ?? "", raiz ?? "").FirstOrDefault();
                ultimo_liquidacion = db.ExecuteStoreQuery<long?>("SELECT MAX(Libro_orden) as Numero FROM Liquidaciones WHERE Fk_libro={0} and Libro_orden like {1} + '%'", fk_libro ?? "", raiz ?? "").FirstOrDefault();
                if (ultimo_fac_compra.ToLong() > 0 || ultimo_liquidacion.ToLong() > 0)
                {
                    numero_libre = Math.Max(ultimo_fac_compra.ToLong(), ultimo_liquidacion.ToLong()) + 1;
                }

                obj.Estado = true;
                obj.Serializa(numero_libre);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                obj.AddException(ex);
            }
            return obj;
        }

        /// <summary>
        /// Starts from Ultimo_numero + 1 of the Series_facturas_compra row for fk_libro. The ?.
        /// yields null when that row is missing, and ToLong then decides the starting value. If
        /// Fac_compra or Liquidaciones already uses that number, the result becomes the maximum
        /// across both tables plus 1. For example, with Ultimo_numero 40, 41 already taken, and
        /// maxima 45 and 43, the method returns 46.
        /// </summary>
        public long LibroYOrden_GetUltimoNumero_EnLiqsOEnFacCompra(string fk_libro)
        {
            long? ultimo_fac_compra = 0L;
            long? ultimo_liquidacion = 0L;
            long numero_obtenido = (db.Series_facturas_compra.FirstOrDefault(x => x.Serie == fk_libro)?.Ultimo_numero).ToLong() + 1;
            if (db.Fac_compra.Any(x => x.Serie == fk_libro && x.Numero == numero_obtenido) || db.Liquidaciones.Any(x => x.Fk_libro == fk_libro && x.Libro_orden == numero_obtenido))
            {
                ultimo_fac_compra = db.ExecuteStoreQuery<long?>("SELECT MAX(Numero) as Numero FROM Fac_compra WHERE SErie={0}", fk_libro ?? "").FirstOrDefault();
                ultimo_liquidacion = db.ExecuteStoreQuery<long?>("SELECT MAX(Libro_orden) as Numero FROM Liquidaciones WHERE Fk_libro={0}", fk_libro ?? "").FirstOrDefault();
            }
            // The maxima stay 0 unless the collision check above ran, so numero_obtenido is
            // returned as is when it is free.
            if (ultimo_fac_compra.ToLong() > 0 || ultimo_liquidacion.ToLong() > 0)
            {
                return Math.Max(ultimo_fac_compra.ToLong(), ultimo_liquidacion.ToLong()) + 1;
            }
            return numero_obtenido;
        }

        /// <summary>
        /// For each proposal with Tipo_modif=2 and a Fecha_resolucion set, looks for Tipo_modif=1
        /// proposals with the same Sigpac (matched against Sigpac_old) and Fk_entidad dated on or
        /// after the first proposal's Fecha. When none exists, it deletes the fincas rows with that
        /// Sigpac and Fk_entidad. Each DELETE runs as its own command inside the loop, and no
        /// transaction is opened in this method.
        /// </summary>
        public ObjGlobal FINCAS_PROPUESTAS_VERIFICAR_BAJAS()
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                string sql = "SELECT * FROM V_FincasPropuestasModificacion WHERE Tipo_modif=2 AND Fecha_resolucion IS NOT NULL";
                var propuestas = db.ExecuteStoreQuery<V_FincasPropuestasModificacion>(sql).ToList();
                foreach (var propuesta in propuestas)
                {
                    string cogerIdsondeCumplenCondiciones = "select Id from V_FincasPropuestasModificacion where Sigpac={0} AND Fk_entidad={1} and Tipo_modif=1 and Fecha>=" + propuesta.Fecha.ToDateTime().DTSqlServerHoraMin();
                    var ids = db.ExecuteStoreQuery<Guid>(cogerIdsondeCumplenCondiciones, propuesta.Sigpac_old, propuesta.Fk_entidad).ToList();
                    if (!ids.Any())
                    {
                        db.ExecuteStoreCommand("DELETE from fincas where Sigpac={0} AND Fk_entidad={1}", propuesta.Sigpac_old, propuesta.Fk_entidad);
                    }
                }
                obj.Estado = true;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                obj.AddException(ex);
            }
            return obj;
        }


        /// <summary>
        /// The query starts with WHERE 1=0, so only the OR clauses appended below can match, and
        /// with neither Movil nor Email1 set it returns no row. Movil is compared with all three
        /// phone columns through {0}. The email placeholder uses parametros.Count, so it is {0}
        /// when no Movil was added and {1} otherwise, and Email1 is compared with both Email1 and
        /// Email2.
        /// </summary>
        public ObjGlobal PERSONA_GET_BY_TELEFONO_O_MAIL(Persona per)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                string sql = @"Select TOP 1 Codigo FROM Personas WHERE 1=0";
                var parametros = new List<object>();
                if (per.Movil.HasValue())
                {
                    sql += " OR Telefono_particular={0} or Telefono_trabajo={0} or Movil={0}";
                    parametros.Add(per.Movil);
                }
                if (per.Email1.HasValue())
                {
                    sql += " OR Email1={" + parametros.Count + "} Or Email2={" + parametros.Count + "}";
                    parametros.Add(per.Email1);
                }
                var codigo = db.ExecuteStoreQuery<string>(sql, parametros.ToArray()).ToList().FirstOrDefault();
                // The found Codigo is written into the caller's Persona, and Estado reports
                // whether a match exists. With no match, Codigo is set to "", and the same per
                // object is serialized in both cases.
                if (!codigo.IsNullOrEmptyOrWhiteSpace())
                {
                    obj.Estado = true;
                    per.Codigo = codigo;
                }
                else
                {
                    obj.Estado = false;
                    per.Codigo = "";
                }
                obj.Serializa(per);
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                obj.AddException(ex);
            }
            return obj;
        }

        /// <summary>
        /// Follows the same pattern as the phone and mail lookup but matches only Identificacion.
        /// With no Identificacion set, WHERE 1=0 returns nothing, so Estado is false and Codigo is
        /// "".
        /// </summary>
        public ObjGlobal PERSONA_GET_BY_IDENTIFICACION(Persona per)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                string sql = @"Select TOP 1 Codigo FROM Personas WHERE 1=0";
                var parametros = new List<object>();
                if (per.Identificacion.HasValue())
                {
                    sql += " OR Identificacion={0}";
                    parametros.Add(per.Identificacion);
                }
                var codigo = db.ExecuteStoreQuery<string>(sql, parametros.ToArray()).ToList().FirstOrDefault();
                if (!codigo.IsNullOrEmptyOrWhiteSpace())
                {
                    obj.Estado = true;
                    per.Codigo = codigo;
                }
                else
                {
                    obj.Estado = false;
                    per.Codigo = "";
                }
                obj.Serializa(per);
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                obj.AddException(ex);
            }
            return obj;
        }


        /// <summary>
        /// Looks up the first Ped_venta whose su_referencia equals su_ref, sending a null su_ref as
        /// "". Estado is true only when a row is found. A SerieNumero is serialized on every path,
        /// including after an exception, so callers always get one, empty when there is no match.
        /// </summary>
        public ObjGlobal PED_VENTA_EXISTE_BY_SU_REF(string su_ref)
        {
            ObjGlobal obj = new ObjGlobal();
            SerieNumero sn = new SerieNumero();
            try
            {
                string sql = @"select TOP 1 Serie,Numero from Ped_venta WHERE su_referencia={0}";
                var sn_res = db.ExecuteStoreQuery<SerieNumero>(sql, su_ref ?? "").ToList().FirstOrDefault();
                if (sn_res != null)
                {
                    sn.Serie = sn_res.Serie;
                    sn.Numero = sn_res.Numero;
                    obj.Estado = true;
                }
                else
                {
                    obj.Estado = false;
                }
                obj.Serializa(sn);
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Serializa(sn);
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null ? "\r"
                      + ex.InnerException.Message : string.Empty);
                obj.AddException(ex);
            }
            return obj;
        }
    }
}
