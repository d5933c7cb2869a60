/*
 * Builds a two-table DataSet. The first table is one row of campaign totals; the second has one
 * row per day of the requested range, holding movement quantities for bulk olives, oil and orujo
 * in Almazara warehouses. Each daily column comes from its own SQL query over V_Movimientos_estoc,
 * right-joined to a generated calendar so that every day in the range yields a row. The rows are
 * merged into a shared list keyed by day of month, with each query filling a different field. Oil
 * quantities are multiplied by a factor taken from the first Parametros row when its
 * Aceite_granel_kilos_litros flag is 1. The totals are either computed from the database from the
 * campaign start or built from caller-supplied AnexoDTO values plus the sums of the daily rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using BelteFen;

using Globales;
using Globales.ClasesGlobales.LibrosAceite;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Runs one query per daily column and merges each result into ListaAnexoIE by day number.
        /// It then fills a single AnexoIE_DatosGeneralesDTO in one of two ways, chosen by
        /// condicion.AnexoDTO.NoUsarInputs, and returns both as tables named DatosGenerales and
        /// DatosMes. The campaign named by condicion.campaña supplies the start date for every
        /// campaign-wide figure.
        /// </summary>
        public DataSet GetDatosAnexoIe(BelteFen.CosechasCondicion condicion)
        {
            // Holds one AnexoIE_MesDTO per day of month. It is shared by all six daily loops, so a
            // day's row collects every column even when the loops return days in a different
            // order.
            List<AnexoIE_MesDTO> ListaAnexoIE = new List<AnexoIE_MesDTO>();
            DataSet dts = new DataSet();

            // Compact yyyyMMdd strings feed only the calendar subquery. The DateTime bounds below
            // feed the movement filters.
            string fechaInicio = condicion.FechaInicio.ToDateTime().ToString("yyyyMMdd");
            string fechaFin = condicion.FechaFin.ToDateTime().ToString("yyyyMMdd");
            // The period end is stretched to its last moment and the start to its first, so
            // movements at any hour of the boundary days are included.
            DateTime fechaFinDT = condicion.FechaFin.ToDateTimeHoraMaxima();
            DateTime fechaInicioDT = condicion.FechaInicio.ToDateTimeHoraMinima();
            var factor = 1.0M; // ----------------------> Factor multiplicador convertir litros a kilos 
            // Only the first Parametros row is read. With no row, or a flag other than 1, factor
            // stays 1.0 and oil figures pass through unchanged. For example, a stored factor of
            // 0.9 turns 1000 into 900.
            var parametrosDto = db.Parametros.FirstOrDefault();

            if (parametrosDto != null && parametrosDto.Aceite_granel_kilos_litros == 1)
                factor = parametrosDto.Factor_multiplicador_libros_kilos.ToDecimal();


            // The campaign is looked up by code. Its Fecha_inicio opens every "from campaign
            // start" range below.
            var campañaDto = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
            // Covers the campaign from its first day up to the end of the day before the requested
            // period. The query for earlier exits to other entities uses this range. Style 103
            // makes SQL Server read each literal as day/month/year.
            string sqlSubConsulta = " AND M.Fecha_hora>=convert(datetime, '" + campañaDto.Fecha_inicio.FechaConHoraMinima() + "', 103)" +
               "AND M.Fecha_hora<=convert(datetime, '" + fechaInicioDT.AddDays(-1).FechaConHoraMaxima() + "', 103)";


            // Month filter, from the start of the first day to the end of the last day of the
            // requested period.
            string viejo = " AND M.Fecha_hora>=convert(datetime, '" + fechaInicioDT.FechaConHoraMinima() + "', 103)" +
                           "AND M.Fecha_hora<=convert(datetime, '" + fechaFinDT.FechaConHoraMaxima() + "', 103)";
            // Shared by the oil-obtained, orujo-obtained, oil-exit, orujo-exit and current-month
            // "other entities" queries, so changing it moves all of them together.
            string sqlSubconsultaMes = viejo;

            // spt_values rows of type 'P' are the integers 0 to 2047, so adding each to the start
            // date yields one row per calendar day up to fechaFin. A range of 20240101 to 20240131
            // gives 31 rows. The right outer join keeps each day, and A.Cantidad is NULL on days
            // without movements. Ranges longer than 2048 days are cut off.
            string sqlfechas = " RIGHT OUTER JOIN (\r\n" +
            "            SELECT DATEADD(DAY,number,'{0}') AS Fecha,DATEPART(YEAR,DATEADD(DAY,number,'{0}')) as Año,DATEPART(MONTH,DATEADD(DAY,number,'{0}')) as Mes,DATEPART(DAY,DATEADD(DAY,number,'{0}')) as Dia\r\n" +
            "            FROM master..spt_values\r\n" +
            "            WHERE type = 'P'\r\n" +
            "            AND DATEADD(DAY,number,'{0}') <= '{1}'\r\n" +
            "            ) as FECHAS ON A.Año=FECHAS.Año AND A.Mes=FECHAS.Mes AND A.Dia=FECHAS.Dia\r\n" +
            "            ORDER BY FECHAS.Año,FECHAS.Mes,FECHAS.Dia";

            // Both dates are formatted as yyyyMMdd and embedded as literals. This form is read
            // the same way by SQL Server whatever the session's date format.
            sqlfechas = string.Format(sqlfechas, fechaInicio, fechaFin);



            // ENTRADAS ACEITUNA
            string viejoEntrada = " AND M.Fecha_hora>=convert(datetime, '" + fechaInicioDT.FechaConHoraMinima() + "', 103)" +
               "AND M.Fecha_hora<=convert(datetime, '" + fechaFinDT.FechaConHoraMaxima() + "', 103)";

            // Same bounds as the month filter, kept in its own variable for the olive-entry query
            // only.
            string sqlSubconsultaEntrada = viejoEntrada;

            // Olive entries: incoming ('E') movements of bulk articles of the Olivas type into
            // Almazara warehouses. Lines qualify when they have no lot or a lot of unspecified
            // type. Quantities are summed per year, month and day.
            string queryAcntrada = "SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM\r\n" +
                "                (\r\n                SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia\r\n                ,SUM(Cantidad) AS Cantidad \r\n                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo \r\n                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo\r\n                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote\r\n                WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.SinEspecificar + ")" +
                "  AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + sqlSubconsultaEntrada +
                " AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel +
                " AND  A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.Olivas).ToString() +
                " group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) \r\n                ) A\r\n                ";


            // The calendar fragment is appended after the aggregate, so it supplies the closing
            // right outer join and the ORDER BY for this query.
            string sqlNuevaEntrada = queryAcntrada + sqlfechas;



            // ENTRADAS ACEITUNA


            foreach (DataRow row in TornaDataTableConsulta(sqlNuevaEntrada).Rows)
            {
                // Rows are matched by day of month only. With a range longer than a month, a later
                // date with the same day number overwrites the value set for the earlier one.
                var item = ListaAnexoIE.FirstOrDefault(x => x.Dia == row["Dia"].ToInt());
                if (item == null)
                {
                    // Because the calendar join returns every day, this first loop normally
                    // creates the full set of day rows. Later loops mostly find an existing item.
                    item = new AnexoIE_MesDTO();
                    item.Dia = row["Dia"].ToInt();
                    ListaAnexoIE.Add(item);
                }
                // Days with no movements get a NULL quantity, because the calendar row has no
                // match.
                item.Aceitunas_entrada = row["Cantidad"].ToDecimalNullable();
            }

            // Aceitunas_molturada (REALIZAMOS LA CONSULTA DE NUEVO PORQUE GENERAMOS LA TABLA Y DESPUES RELLENAMOS)

            // MOLTURADO

            var sqlMolturado = new StringBuilder();
            // Exit quantities are summed and then negated. If exits are stored as negative
            // amounts, -500 and -300 give a reported 800.
            sqlMolturado.AppendLine("SELECT Año, Mes, Dia, -SUM(Cantidad) AS Cantidad");
            sqlMolturado.AppendLine("FROM");
            sqlMolturado.AppendLine("(");

            // The inner select splits the date into integer year, month and day. The outer GROUP
            // BY can then use those aliases directly.
            sqlMolturado.AppendLine("    SELECT YEAR(Fecha_hora) as Año, MONTH(Fecha_hora) AS Mes, DAY(Fecha_hora) AS Dia, Articulo, Almacen, Codigo_persona, Serie_tipo_mov, SerieTipoDoc, Lote, Cantidad");
            sqlMolturado.AppendLine("    FROM V_Movimientos_estoc");
            // Only outgoing lines on documents of type 'CP' within the month are taken.
            sqlMolturado.AppendLine("    WHERE E_S_N = 'S'");
            sqlMolturado.AppendLine("    AND SerieTipoDoc = 'CP'");
            sqlMolturado.AppendLine($"    AND Fecha_hora >= convert(datetime, '{fechaInicioDT.FechaConHoraMinima()}', 103)");
            sqlMolturado.AppendLine($"    AND Fecha_hora <= convert(datetime, '{fechaFinDT.FechaConHoraMaxima()}', 103)");


            sqlMolturado.AppendLine(") AS M");
            // The inner join keeps only bulk articles of the Olivas type.
            sqlMolturado.AppendLine($"INNER JOIN (SELECT Codigo FROM Articulos WHERE Tipo_formato = {(byte)Globales.TipoFormatoArticuloEnum.Granel} AND Tipo_articulo_libros = {(byte)Globales.TipoArticuloLibrosEnum.Olivas}) AS A");
            sqlMolturado.AppendLine($"ON A.Codigo = M.Articulo");
            sqlMolturado.AppendLine($"LEFT OUTER JOIN (SELECT Codigo FROM Almacenes WHERE Tipo_almacen = {(byte)Globales.TipoAlmacenEnum.Almazara}) AS AL");
            sqlMolturado.AppendLine(" ON M.Almacen = AL.Codigo");
            sqlMolturado.AppendLine("LEFT OUTER JOIN V_Personas P");
            sqlMolturado.AppendLine("ON M.Codigo_persona = P.Codigo");
            sqlMolturado.AppendLine("LEFT OUTER JOIN Lotes");
            sqlMolturado.AppendLine("ON M.Articulo = LOTES.Fk_articulo");
            sqlMolturado.AppendLine("AND M.Lote = Lotes.Lote");
            // Series_copages with Tipo_proceso = 1 restricts the movements to series listed for
            // that process. Movements on other series drop out.
            sqlMolturado.AppendLine("INNER JOIN Series_copages SC");
            sqlMolturado.AppendLine("ON M.Serie_tipo_mov = SC.Serie");
            sqlMolturado.AppendLine("AND SC.Tipo_proceso = 1");
            // The same lot rule as the entry query applies: no lot, or a lot of unspecified type.
            sqlMolturado.AppendLine($"WHERE (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote = {(byte)Globales.TipoLoteEnum.SinEspecificar})");
            sqlMolturado.AppendLine("GROUP BY Año, Mes, Dia");

            // The builder's text is wrapped as subquery A. The shared calendar join can then
            // attach to it like the other daily queries.
            string queryMolturado = "SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM\r\n" +
               "                (\r\n                " + sqlMolturado.ToString() + "\r\n                ) A\r\n                ";

            string sqlNuevaMolturado = queryMolturado + sqlfechas;

            foreach (DataRow row in TornaDataTableConsulta(sqlNuevaMolturado).Rows)
            {
                var item = ListaAnexoIE.FirstOrDefault(x => x.Dia == row["Dia"].ToInt());
                if (item == null)
                {
                    item = new AnexoIE_MesDTO();
                    item.Dia = row["Dia"].ToInt();
                    ListaAnexoIE.Add(item);
                }
                // This loop fills Aceitunas_molturada without touching the olive-entry value
                // already on the day's row.
                item.Aceitunas_molturada = row["Cantidad"].ToDecimalNullable();
            }
            // Obtenido_aceite
            string queryObtenidoAceite = "SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM\r\n" +
                "                (\r\n                SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia\r\n                ,SUM(Cantidad) AS Cantidad \r\n                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo \r\n                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo\r\n                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote\r\n                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=1 WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.SinEspecificar + ")" +
                "  AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + sqlSubconsultaMes +
                " AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel +
                " AND ( A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.Orujo).ToString() + " OR A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen).ToString() + ")" +
                " group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) \r\n                ) A\r\n                ";

            string sqlNuevaObtenidoAceite = queryObtenidoAceite + sqlfechas;

            foreach (DataRow row in TornaDataTableConsulta(sqlNuevaObtenidoAceite).Rows)
            {
                var item = ListaAnexoIE.FirstOrDefault(x => x.Dia == row["Dia"].ToInt());
                if (item == null)
                {
                    item = new AnexoIE_MesDTO();
                    item.Dia = row["Dia"].ToInt();
                    ListaAnexoIE.Add(item);
                }
                // Only this value and Salida_aceite among the daily columns are multiplied by the
                // factor. A NULL daily quantity stays NULL after multiplication.
                item.Obtenido_aceite = row["Cantidad"].ToDecimalNullable() * factor;
            }

            // Obtenido_orujo

            string queryObtenidoOrujo = "SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM\r\n" +
               "                (\r\n                SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia\r\n                ,SUM(Cantidad) AS Cantidad \r\n                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo \r\n                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo\r\n                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote\r\n                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=1 WHERE E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.SinEspecificar + ")" +
               "  AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + sqlSubconsultaMes +
               " AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel +
               " AND A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.Orujo).ToString() +
               " group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) \r\n                ) A\r\n                ";

            string sqlNuevaObtenidoOrujo = queryObtenidoOrujo + sqlfechas;


            foreach (DataRow row in TornaDataTableConsulta(sqlNuevaObtenidoOrujo).Rows)
            {
                var item = ListaAnexoIE.FirstOrDefault(x => x.Dia == row["Dia"].ToInt());
                if (item == null)
                {
                    item = new AnexoIE_MesDTO();
                    item.Dia = row["Dia"].ToInt();
                    ListaAnexoIE.Add(item);
                }
                item.Obtenido_orujo = row["Cantidad"].ToDecimalNullable();
            }

            // Salida_aceite
            string querySalidaAceite = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM
		(
		SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
		,-SUM(M.Cantidad)-SUM(ISNULL(M.CantidadEntradaEnAlmazara,0)) AS Cantidad
		FROM
			(
			SELECT M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento,M.Fecha_hora,SUM(Cantidad) as Cantidad,MAX(L.CantidadEntradaEnAlmazara) AS CantidadEntradaEnAlmazara FROM
				V_Movimientos_estoc M LEFT OUTER JOIN 
				(SELECT DISTINCT SerieTipoDoc,SErie_tipo_mov,num_movimiento, SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= " + (int)Globales.TipoAlmacenEnum.Almazara + @" THEN 1 ELSE 0 END) AS CuentaAlmAlmazaraEnEntrada
                ,SUM(CASE WHEN E_S_N='E' AND ISNULL(ALM.Tipo_almacen,0)= " + (int)Globales.TipoAlmacenEnum.Envasado + @" THEN 1 ELSE 0 END) AS CuentaAlmEnvasadoraEnEntrada 
				,SUM(CASE WHEN E_S_N='E' AND ALM.Tipo_almacen= " + (int)Globales.TipoAlmacenEnum.Almazara + @" THEN C.Cantidad ELSE 0 END) CantidadEntradaEnAlmazara
				FROM V_Movimientos_estoc C LEFT OUTER JOIN Almacenes ALM
			            ON C.Almacen=ALM.Codigo
			             WHERE 1=1 	 AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(fechaInicioDT) + @"
				AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(fechaFinDT) + @" group by SerieTipoDoc,Serie_tipo_mov,Num_movimiento
				)
				 L
				ON M.SerieTipoDoc=L.SerieTipoDoc AND M.Serie_tipo_mov=L.Serie_tipo_mov AND M.Num_movimiento=L.Num_movimiento

			INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
            LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
            LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
             WHERE " + " E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.SinEspecificar + ")" +
             "  AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + sqlSubconsultaMes +
             " AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel +
             " AND ( A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.Orujo).ToString() + " OR A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen).ToString() + ")" +
             @"
			GROUP BY M.SerieTipoDoc,M.SErie_tipo_mov,M.num_movimiento,M.Fecha_hora
			) M
            group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
			
            )  
			A ";

            string sqlNuevaAceite = querySalidaAceite + sqlfechas;

            foreach (DataRow row in TornaDataTableConsulta(sqlNuevaAceite).Rows)
            {
                var item = ListaAnexoIE.FirstOrDefault(x => x.Dia == row["Dia"].ToInt());
                if (item == null)
                {
                    item = new AnexoIE_MesDTO();
                    item.Dia = row["Dia"].ToInt();
                    ListaAnexoIE.Add(item);
                }
                // The factor is applied here as well, so Salida_aceite is in the same unit as
                // Obtenido_aceite.
                item.Salida_aceite = row["Cantidad"].ToDecimalNullable() * factor;
            }

            // Salida_orujo
            string querySalidaOrujo = "SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Cantidad FROM\r\n" +
            "            (\r\n            SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia\r\n            ,-SUM(Cantidad) AS Cantidad\r\n            FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo \r\n            LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo\r\n            LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote\r\n            WHERE E_S_N='S' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.SinEspecificar + ")" +
            " AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel + sqlSubconsultaMes +
            " AND A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.Orujo).ToString() +
            " group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) \r\n            ) A";

            string sqlNuevaQuerySalidas = querySalidaOrujo + sqlfechas;

            foreach (DataRow row in TornaDataTableConsulta(sqlNuevaQuerySalidas).Rows)
            {
                var item = ListaAnexoIE.FirstOrDefault(x => x.Dia == row["Dia"].ToInt());
                if (item == null)
                {
                    item = new AnexoIE_MesDTO();
                    item.Dia = row["Dia"].ToInt();
                    ListaAnexoIE.Add(item);
                }

                item.Salida_orujo = row["Cantidad"].ToDecimalNullable();
            }

            // A single totals object is wrapped in a list so ToDataTable produces a one-row
            // DatosGenerales table.
            var datosGenerales = new AnexoIE_DatosGeneralesDTO();
            List<AnexoIE_DatosGeneralesDTO> ListaAnexoIEGeneral = new List<AnexoIE_DatosGeneralesDTO>();
            // When set, campaign totals come from the database. Otherwise they are built from the
            // values the caller supplied in AnexoDTO.
            if (condicion.AnexoDTO.NoUsarInputs)
            {
                if (campañaDto != null)
                {
                    // Campaign totals are computed only when the campaign exists and has a start
                    // date. The period-only figures after this block do not depend on it.
                    if (campañaDto.Fecha_inicio.HasValue)
                    {
                        // Each helper receives the totals object by reference and writes its own
                        // campaign total, counted up to the end of the period.
                        TotalAceitunaCampaña(ref datosGenerales, campañaDto, fechaFinDT, factor);
                        TotalMolturadoCampaña(ref datosGenerales, campañaDto, fechaFinDT, factor);
                        TotalOrujoObtenidoCampaña(ref datosGenerales, campañaDto, fechaFinDT, factor);
                        TotalOrujoSalidasCampaña(ref datosGenerales, campañaDto, fechaFinDT, factor);

                        // Opening stock is the summed quantity of bulk oil and orujo in Almazara
                        // warehouses up to the end of the day before the campaign starts. Only
                        // movements whose Fecha_consolidacion_inventario is NULL count.
                        string sqlsaldoInicial = "SELECT SUM(cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n" +
                                                 "                INNER JOIN Almacenes ON M.Almacen=Almacenes.Codigo\r\n" +
                                                 "                INNER JOIN Centros ON M.Fk_centro=Centros.Codigo\r\n" +
                                                 "                WHERE Fecha_consolidacion_inventario IS NULL AND (A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen + " OR A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.Orujo).ToString() + ") " +
                                                 " AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel + " AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara +
                                                 " AND M.Fecha_hora<=convert(datetime, '" + campañaDto.Fecha_inicio.ToDateTime().AddDays(-1).FechaConHoraMaxima() + "', 103)";

                        // SUM over no rows returns NULL. In that case HasValue is false and the
                        // property keeps whatever value the DTO already holds.
                        decimal? inicioCampaña = db.ExecuteStoreQuery<decimal?>(sqlsaldoInicial).FirstOrDefault();
                        if (inicioCampaña.HasValue)
                            datosGenerales.Existencias_inicio_campaña = inicioCampaña * factor;

                        // Campaign entries cover incoming 'CP' movements of bulk oil and orujo
                        // into Almazara warehouses on Tipo_proceso = 1 series, from campaign start
                        // to the end of the period.
                        string sqlentradaTotal = @"
                SELECT SUM(Cantidad) AS Cantidad 
                FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
                INNER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
                LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
                LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
                INNER JOIN Series_copages SC ON M.SerieTipoDoc='CP' AND M.Serie_tipo_mov=SC.Serie AND SC.Tipo_proceso=1" + " WHERE " +
                                                      "E_S_N='E' AND (LOTES.Tipo_lote IS NULL OR LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.SinEspecificar +
                                                      ")  AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + " AND M.Fecha_hora>=convert(datetime, '" +
                                                        campañaDto.Fecha_inicio.ToDateTime().FechaConHoraMinima() + "', 103)" + "AND M.Fecha_hora<=convert(datetime, '" + fechaFinDT.ToDateTime().FechaConHoraMaxima() + "', 103)" +
                                                        " AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel +
                                                        " AND ( A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.Orujo).ToString() + " OR A.Tipo_articulo_libros=" + ((int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen).ToString() + ")";

                        decimal? entradaTotal = db.ExecuteStoreQuery<decimal?>(sqlentradaTotal).FirstOrDefault();
                        if (entradaTotal.HasValue)
                            datosGenerales.Entradas_total_campaña = entradaTotal * factor;

                        // The shared exit-query builder is called with false as its third
                        // argument, covering campaign start to period end.
                        var salidantes = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(campañaDto.Fecha_inicio.ToDateTime(), fechaFinDT.ToDateTime(), false);
                        decimal? salidasTotal = db.ExecuteStoreQuery<decimal?>(salidantes).FirstOrDefault();
                        if (salidasTotal.HasValue)
                            datosGenerales.Salidas_total_campaña = salidasTotal * factor;

                        // Closing stock equals opening stock plus entries minus exits. For
                        // example, 5000 + 2000 - 1500 = 5500.
                        datosGenerales.Existencias_final_mes = datosGenerales.Existencias_inicio_campaña + datosGenerales.Entradas_total_campaña - datosGenerales.Salidas_total_campaña.ToDecimal();
                    }
                }

                // Earlier exits are counted from campaign start up to the end of the day before
                // the period. The same builder is called with true this time.
                var consulta = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(campañaDto.Fecha_inicio.ToDateTime(), fechaInicioDT.AddDays(-1).FechaConHoraMaxima(), true);


                decimal? salidaVirgenGranelExtraVoluntaria1 = db.ExecuteStoreQuery<decimal?>(consulta).FirstOrDefault();
                if (salidaVirgenGranelExtraVoluntaria1.HasValue)
                    datosGenerales.Anterior_salida_envasadora_propia = salidaVirgenGranelExtraVoluntaria1 * factor;

                // Exits on 'AV' or 'FS' documents of virgin extra, virgin and orujo from Almazara
                // warehouses, over the campaign-before-period range. The inner join to V_Personas
                // drops movements without a matching person. SUM(-cantidad) reports them as
                // positive.
                string sqlAnteriorOtras = "SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n" +
                                "            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo \r\n" +
                                "            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo\r\n" +
                                "            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS') " +
                                " AND (A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.Orujo + ")" +
                                "\r\n            AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + sqlSubConsulta;

                decimal? anteriorOtras = db.ExecuteStoreQuery<decimal?>(sqlAnteriorOtras).FirstOrDefault();
                if (anteriorOtras.HasValue)
                    datosGenerales.Anterior_salida_otras_entidades = anteriorOtras * factor;

                // Total Virgen, Virgen Extra, Granel, A Envasadora Propia, Voluntaria, Mes Actual


                var consultaVirgenGranelPropiaMesActual = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(fechaInicioDT.ToDateTime(), fechaFinDT.ToDateTime(), true);


                decimal? salidaVirgenGranelEnvacadoaraPropiaMesActual = db.ExecuteStoreQuery<decimal?>(consultaVirgenGranelPropiaMesActual).FirstOrDefault();
                if (salidaVirgenGranelEnvacadoaraPropiaMesActual.HasValue)
                    datosGenerales.Mes_actual_salida_envasadora_propia = salidaVirgenGranelEnvacadoaraPropiaMesActual * factor;

                // The same "other entities" query as above, but filtered to the requested period
                // instead of the earlier part of the campaign.
                string sqlMesActualOtras = "SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n" +
                 "            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo \r\n" +
                 "            INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo\r\n" +
                 "            WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS') " +
                 " AND (A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.Orujo + ")" +
                 "\r\n            AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + sqlSubconsultaMes;

                decimal? MesActualOtras = db.ExecuteStoreQuery<decimal?>(sqlMesActualOtras).FirstOrDefault();
                if (MesActualOtras.HasValue)
                    datosGenerales.Mes_actual_salida_otras_entidades = MesActualOtras * factor;
            }
            else
            {
                if (campañaDto != null)
                {
                    if (campañaDto.Fecha_inicio.HasValue)
                    {
                        // Each total is the caller-entered amount for the campaign so far plus the
                        // sum of the matching daily column. LINQ's Sum skips NULL days, so an
                        // entered 10000 plus days summing 2500 gives 12500.
                        datosGenerales.Total_aceituna_campanya = condicion.AnexoDTO.Alm_entrada_aceitunas_camp.ToDecimal() + ListaAnexoIE.Sum(x => x.Aceitunas_entrada).ToDecimal();
                        datosGenerales.Total_molturado_campanya = condicion.AnexoDTO.Alm_aceitunas_molturadas_camp.ToDecimal() + ListaAnexoIE.Sum(x => x.Aceitunas_molturada).ToDecimal();
                        datosGenerales.Total_orujo_obtenido_campanya = condicion.AnexoDTO.Alm_orujo_obtenido.ToDecimal() + ListaAnexoIE.Sum(x => x.Obtenido_orujo).ToDecimal();
                        datosGenerales.Total_orujo_salidas_campanya = condicion.AnexoDTO.Alm_salida_orujo_Camp.ToDecimal() + ListaAnexoIE.Sum(x => x.Salida_orujo).ToDecimal();
                        // Opening stock is taken as entered, with no database lookup in this
                        // branch.
                        datosGenerales.Existencias_inicio_campaña = condicion.AnexoDTO.Alm_inicio_campaña.ToDecimal();
                        // The daily Obtenido_aceite values already include the factor, while the
                        // entered amount is added as supplied.
                        datosGenerales.Entradas_total_campaña = condicion.AnexoDTO.Alm_aceite_obtenido_camp.ToDecimal() + ListaAnexoIE.Sum(x => x.Obtenido_aceite).ToDecimal();
                        // Exits add both entered campaign amounts, to other entities and to the
                        // own packager, to the month's daily oil exits.
                        datosGenerales.Salidas_total_campaña = condicion.AnexoDTO.Alm_salida_aceite_otros_camp.ToDecimal() + condicion.AnexoDTO.Alm_salida_aceite_env_propia_camp.ToDecimal() + ListaAnexoIE.Sum(x => x.Salida_aceite).ToDecimal();
                        datosGenerales.Existencias_final_mes = datosGenerales.Existencias_inicio_campaña.ToDecimal() + datosGenerales.Entradas_total_campaña.ToDecimal() - datosGenerales.Salidas_total_campaña.ToDecimal();
                    }
                }
                // Earlier-exit figures are copied directly from the inputs. Unlike the database
                // branch, the factor is not applied to them.
                datosGenerales.Anterior_salida_envasadora_propia = condicion.AnexoDTO.Alm_salida_aceite_env_propia_camp;
                datosGenerales.Anterior_salida_otras_entidades = condicion.AnexoDTO.Alm_salida_aceite_otros_camp;

                // Current-period exits are queried from the database in both branches, so they
                // always reflect stored movements.
                var consultaVirgenGranelPropiaMesActual = SqlSalidasDeAlmazaraGranelVirgenYVirgenExtra(fechaInicioDT.ToDateTime(), fechaFinDT.ToDateTime(), true);


                decimal? salidaVirgenGranelEnvacadoaraPropiaMesActual = db.ExecuteStoreQuery<decimal?>(consultaVirgenGranelPropiaMesActual).FirstOrDefault();
                if (salidaVirgenGranelEnvacadoaraPropiaMesActual.HasValue)
                    datosGenerales.Mes_actual_salida_envasadora_propia = salidaVirgenGranelEnvacadoaraPropiaMesActual * factor;

                // Current-period exits to other entities, built the same way as in the first
                // branch and multiplied by the factor.
                string sqlMesActualOtras = "SELECT SUM(-cantidad) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo \r\n" +
                 "                LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo \r\n" +
                 "                INNER JOIN V_Personas ON M.Codigo_persona=V_Personas.Codigo\r\n" +
                 "                WHERE M.E_S_N='S' AND (M.SerieTipoDoc='AV' OR M.SerieTipoDoc='FS') " +
                 " AND (A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen + " OR A.Tipo_articulo_libros=" + (int)Globales.TipoArticuloLibrosEnum.Orujo + ")" +
                 "\r\n                AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + sqlSubconsultaMes;

                decimal? MesActualOtras = db.ExecuteStoreQuery<decimal?>(sqlMesActualOtras).FirstOrDefault();
                if (MesActualOtras.HasValue)
                    datosGenerales.Mes_actual_salida_otras_entidades = MesActualOtras * factor;
            }
            ListaAnexoIEGeneral.Add(datosGenerales);

            // DatosGenerales is added first and DatosMes second, so consumers that read tables by
            // position depend on this order.
            dts.Tables.Add(ListaAnexoIEGeneral.ToDataTable("DatosGenerales"));
            dts.Tables.Add(ListaAnexoIE.ToDataTable("DatosMes"));
            return dts;

        }
    }
}
