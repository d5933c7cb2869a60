/*
 * Builds and runs SQL totals over the stock movement view V_Movimientos_estoc for the oil mill
 * books. They cover bulk virgin and extra virgin oil leaving almazara warehouses, and campaign
 * totals for pomace produced and sent out, olives milled and olives received. The public method
 * only returns SQL text with its dates inlined, for the caller to run. Each private method
 * concatenates enum byte values into its query and runs it through db.ExecuteStoreQuery with two
 * date placeholders. It stores the first result in the DTO passed by ref only when the sum is not
 * NULL.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Data.Entity;
    using System.Data.SqlClient;
    using System.Linq;

    public partial class DataManager
    {
        /// <summary>
        /// Obtenemos las Cantidad de Salidas de Aceite de un intervalo de Fechas Virgen o Virgen Extra granel ecologico o no,solo aquellas que se han producido hacia una Envasadora (CuentaAlmEnvasadoraEnEntrada)
        /// o absolutas
        /// </summary>
        public string SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(DateTime fechaInicio, DateTime fechaFin, bool soloHaciaEnvasadora)
        {
            // The inner subquery L counts, per movement, the entry lines into warehouses of type
            // 2. Because L is left-joined, a movement with no L row has a NULL count and fails
            // this test, so with the filter on only movements with at least one such entry remain.
            string filtroEnvasadora = soloHaciaEnvasadora ? " AND L.CuentaAlmEnvasadoraEnEntrada>=1 " : "" ;
            // Funciones.DTSqlServerHoraMin returns the start bound as SQL text that is
            // concatenated into the query rather than passed as a parameter.
            string filtroFechasDesde = " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fechaInicio);
            // Unqualified Fecha_hora resolves to C inside L and to M in the outer query, so this
            // same fragment works in both places.
            string filtroFechasHasta = " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(fechaFin);

            // The date filters go in twice: {0}/{1} narrow the inner per-movement tally and
            // {5}/{6} narrow the outer outflow lines. Both must stay in step, or a movement's
            // entry counts are taken from a different range than its outflows.
            // The returned text has the date bounds inlined, so callers run it as is. It yields
            // one row whose Cantidad is NULL when no outflow matches.
            return string.Format
            (@"SELECT -SUM(ISNULL(Cantidad,0))-SUM(ISNULL(CantidadEntradaEnAlmazara,0)) AS Cantidad
                    FROM
                    (

			SELECT M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento,SUM(Cantidad) as Cantidad,MAX(L.CantidadEntradaEnAlmazara) AS CantidadEntradaEnAlmazara
            FROM V_Movimientos_estoc M LEFT OUTER JOIN
            (
            (SELECT DISTINCT SerieTipoDoc, SErie_tipo_mov, num_movimiento, SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= 1 THEN 1 ELSE 0 END) AS CuentaAlmAlmazaraEnEntrada
                ,SUM(CASE WHEN E_S_N='E' AND ISNULL(ALM.Tipo_almacen,0)= 2 THEN 1 ELSE 0 END) AS CuentaAlmEnvasadoraEnEntrada
				,SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= 1 THEN C.Cantidad ELSE 0 END) CantidadEntradaEnAlmazara
                FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM ON C.Almacen = ALM.Codigo
                WHERE 1=1  {0} {1}
                group by SerieTipoDoc,Serie_tipo_mov,Num_movimiento)        
            )L
             ON M.SerieTipoDoc = L.SerieTipoDoc AND M.Serie_tipo_mov = L.Serie_tipo_mov AND M.Num_movimiento = L.Num_movimiento
            INNER JOIN articulos A ON A.Codigo = M.Articulo
            LEFT OUTER JOIN Almacenes ON M.Almacen = Almacenes.Codigo
            LEFT OUTER JOIN V_Personas P ON M.Codigo_persona = P.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo = LOTES.Fk_articulo AND M.Lote = Lotes.Lote
            WHERE E_S_N = 'S' AND(LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote = {2}  ) 
             {3} 
            AND Almacenes.Tipo_almacen={4}
            {5} {6}
            AND A.Tipo_formato={7}
            AND ( A.Tipo_articulo_libros={8}
             OR A.Tipo_articulo_libros={9} )             
			GROUP BY M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento
			) M", filtroFechasDesde
                , filtroFechasHasta
                , (byte)Globales.TipoLoteEnum.SinEspecificar
                , filtroEnvasadora//Solo aquellas con salidas hacia una envasadora
                , (byte)Globales.TipoAlmacenEnum.Almazara
                , filtroFechasDesde
                , filtroFechasHasta
                , (byte)Globales.TipoFormatoArticuloEnum.Granel
                , (byte)Globales.TipoArticuloLibrosEnum.AceiteVirgen
                , (byte)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra
                );
        }
        /// <summary>
        /// Sums outflow lines ('S') of bulk pomace in unspecified or missing lots, from the
        /// campaign start date through fechaFin. Unlike the other totals, it applies no warehouse
        /// type filter. The sum is negated. With no matching rows, SUM gives NULL and
        /// Total_orujo_salidas_campanya keeps its previous value.
        /// </summary>
        private void TotalOrujoSalidasCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales, Campañas campaña, DateTime fechaFin, decimal factorMultiplicador)
        {
            // The LEFT JOIN to Lotes keeps lines with no lot, and the IS NULL test lets them pass
            // alongside lots of type SinEspecificar.
            string strQuery = "SELECT -SUM(Cantidad) AS Cantidad" + @"
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                WHERE E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)Globales.TipoLoteEnum.SinEspecificar
                + ") AND A.Tipo_formato=" + (byte)Globales.TipoFormatoArticuloEnum.Granel
                + @" AND A.Tipo_articulo_libros=" + (byte)Globales.TipoArticuloLibrosEnum.Orujo
                + @" AND M.Fecha_hora>=convert(datetime, {0}, 103)" +
                @" AND M.Fecha_hora<=convert(datetime, {1}, 103)";

            // ExecuteStoreQuery turns {0} and {1} into command parameters, so the two dates are
            // not concatenated into the text. The aggregate always yields one row, and
            // FirstOrDefault takes it.
            decimal? totalOrujo = db.ExecuteStoreQuery<decimal?>
            (
                strQuery
                , Globales.Funciones.FechaConHoraMinima(campaña.Fecha_inicio.ToDateTime())
                , Globales.Funciones.FechaConHoraMaxima(fechaFin.ToDateTime())
            ).FirstOrDefault();

            // The check skips NULL, the result when no line matches, so a value already in the DTO
            // is kept instead of cleared.
            if (totalOrujo.HasValue)
            {
                dtoDatosGenerales.Total_orujo_salidas_campanya = totalOrujo;
            }
    }
    /// <summary>
    /// Sums entry lines ('E') of bulk pomace into almazara warehouses. It counts only movements
    /// whose SerieTipoDoc is 'CP' and whose series appears in Series_copages with process
    /// ProduccionAceite, that is, pomace produced by oil production runs.
    /// </summary>
    private void TotalOrujoObtenidoCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales, Campañas campaña, DateTime fechaFin, decimal factorMultiplicador)
    {
        // The INNER JOIN to Series_copages limits the result to production documents. A 'CP'
        // movement whose series has no ProduccionAceite row drops out.
        string strQuery = "SELECT SUM(Cantidad) AS Cantidad" + @" 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=" + (byte)Globales.TipoProcesoCopageEnum.ProduccionAceite
                + @" WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)Globales.TipoLoteEnum.SinEspecificar
                + @")  AND Almacenes.Tipo_almacen=" + (byte)Globales.TipoAlmacenEnum.Almazara
                + @" AND A.Tipo_formato=" + (byte)Globales.TipoFormatoArticuloEnum.Granel
                + @" AND A.Tipo_articulo_libros=" + (byte)Globales.TipoArticuloLibrosEnum.Orujo
                + @" AND M.Fecha_hora>=convert(datetime, {0}, 103)" +
                @"AND M.Fecha_hora<=convert(datetime, {1}, 103)";

            // The first bound is the campaign start date and the second is fechaFin, so the total
            // runs from the campaign's beginning to the end date given.
            decimal? totalOrujoObtenido = db.ExecuteStoreQuery<decimal?>
                (
                    strQuery
                    , Globales.Funciones.FechaConHoraMinima(campaña.Fecha_inicio.ToDateTime())
                    , Globales.Funciones.FechaConHoraMaxima(fechaFin.ToDateTime())
                ).FirstOrDefault();

            // Left unset when no production entry matches, because SUM over zero rows is NULL.
            if (totalOrujoObtenido.HasValue)
                dtoDatosGenerales.Total_orujo_obtenido_campanya = totalOrujoObtenido;
        }
        /// <summary>
        /// Olives consumed by oil production. It sums outflow lines ('S') of bulk olives from
        /// almazara warehouses in the same 'CP' ProduccionAceite documents used for pomace
        /// obtained, and negates the sum. If the outflows sum to −5000, the total stored is 5000.
        /// </summary>
        private void TotalMolturadoCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales, Campañas campaña, DateTime fechaFin, decimal factorMultiplicador)
        {
            // The only differences from the pomace-obtained query are E_S_N='S' and Olivas in
            // place of Orujo, so the two totals describe the two sides of the same production
            // documents.
            string strQuery = "SELECT -SUM(Cantidad) AS Cantidad" + @" 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=" + (byte)Globales.TipoProcesoCopageEnum.ProduccionAceite
                    + @" WHERE E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)Globales.TipoLoteEnum.SinEspecificar
                    + @")  AND Almacenes.Tipo_almacen=" + (byte)Globales.TipoAlmacenEnum.Almazara
                + @" AND A.Tipo_formato=" + (byte)Globales.TipoFormatoArticuloEnum.Granel
                + @" AND  A.Tipo_articulo_libros=" + (byte)Globales.TipoArticuloLibrosEnum.Olivas
                + @" AND M.Fecha_hora>=convert(datetime, {0}, 103)" +
                @"AND M.Fecha_hora<=convert(datetime, {1}, 103)";

            // Same date range as the other campaign totals: campaign start through fechaFin.
            decimal? totalMolturado = db.ExecuteStoreQuery<decimal?>
                (
                    strQuery
                    , Globales.Funciones.FechaConHoraMinima(campaña.Fecha_inicio.ToDateTime())
                    , Globales.Funciones.FechaConHoraMaxima(fechaFin.ToDateTime())
                ).FirstOrDefault();

            // NULL means no olives were milled in the range, and Total_molturado_campanya then
            // stays as it was.
            if (totalMolturado.HasValue)
                dtoDatosGenerales.Total_molturado_campanya = totalMolturado;
        }
        /// <summary>
        /// Olives received. It sums entry lines ('E') of bulk olives into almazara warehouses from
        /// any document type. Since there is no Series_copages join, every olive entry in the range
        /// counts, not only production entries.
        /// </summary>
        private void TotalAceitunaCampaña(ref Globales.ClasesGlobales.LibrosAceite.AnexoIE_DatosGeneralesDTO dtoDatosGenerales, Campañas campaña, DateTime fechaFin, decimal factorMultiplicador)
        {
            // The quantity is not negated here, because entry lines are summed as stored, as in
            // the pomace-obtained total.
            string strQuery = "SELECT SUM(Cantidad) AS Cantidad" + @" 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (byte)Globales.TipoLoteEnum.SinEspecificar
                    + @")  AND Almacenes.Tipo_almacen=" + (byte)Globales.TipoAlmacenEnum.Almazara
                + @" AND A.Tipo_formato=" + (byte)Globales.TipoFormatoArticuloEnum.Granel
                + @" AND  A.Tipo_articulo_libros=" + (byte)Globales.TipoArticuloLibrosEnum.Olivas
                + @" AND M.Fecha_hora>=convert(datetime, {0}, 103)" +
                @"AND M.Fecha_hora<=convert(datetime, {1}, 103)";

            // One aggregate row comes back, and FirstOrDefault reads its nullable decimal.
            decimal? totalAceitunaCampa = db.ExecuteStoreQuery<decimal?>
                (
                    strQuery
                    , Globales.Funciones.FechaConHoraMinima(campaña.Fecha_inicio.ToDateTime())
                    , Globales.Funciones.FechaConHoraMaxima(fechaFin.ToDateTime())
                ).FirstOrDefault();

            // Stored only when at least one olive entry falls in the range.
            if (totalAceitunaCampa.HasValue)
                dtoDatosGenerales.Total_aceituna_campanya = totalAceitunaCampa;
        }
    }
}
