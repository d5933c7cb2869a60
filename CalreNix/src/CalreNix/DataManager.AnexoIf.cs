/*
 * Builds the data for the Anexo IF report as a DataSet of daily bulk virgin and extra-virgin oil
 * movements at mill warehouses, limited to the counter-adjustment lot type. It has a running stock
 * figure per day and one campaign summary row. One SQL query returns a row for every day in the
 * requested range, empty or not. When condicion.AnexoDTO.NoUsarInputs is true, the opening and
 * campaign figures come from further database sums. Otherwise they come from the caller-supplied
 * Adquirido values plus the totals for the range. The result always ends with the DatosMes and
 * DatosGenerales tables, in that order.
 */
using Globales;
using Globales.ClasesGlobales.LibrosAceite;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using static Globales.Constantes;
using static Globales.Funciones;


namespace CalreNix
{
   public partial class DataManager
    {
        public DataSet GetDatosAnexoIf(BelteFen.CosechasCondicion condicion)
        {
            var ds = new DataSet();
            var fechaini = condicion.FechaInicio.ToDateTime().ToString("dd-MM-yyyy");
            var fechafin = condicion.FechaFin.ToDateTime().ToString("dd-MM-yyyy");

            var fechafinhora = condicion.FechaFin.ToDateTimeHoraMaxima();
            var fechainihora = condicion.FechaInicio.ToDateTimeHoraMinima();


            var parametro = db.Parametros.FirstOrDefault();

            if (parametro != null)
            {
                var factorkilos = parametro.Factor_multiplicador_libros_kilos.ToDecimal();
            }

            // Style 103 in SQL Server's CONVERT reads the string as day/month/year, so the
            // boundary values must be in that order.
            var filtrofechas = " AND M.Fecha_hora>=convert(datetime, '" + fechainihora.FechaConHoraMinima() + "', 103)AND M.Fecha_hora<=convert(datetime, '" + fechafinhora.FechaConHoraMaxima() + "', 103)";


            // The inner query sums Cantidad times Peso_neto per calendar day, adding 'E' rows to
            // Entradas and negated 'S' rows to Salidas. The RIGHT OUTER JOIN against a day list
            // built from master..spt_values keeps every day from {0} to {1}, leaving null totals
            // on days without movements. Type 'P' rows number 0 to 2047, so a range longer than
            // 2048 days loses its last days.
            var consultabase = @"SELECT FECHAS.Año,FECHAS.Mes,FECHAS.Dia,A.Entradas,A.Salidas FROM
(
SELECT CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) as Año,CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) as Mes,CAST(datepart(DAY,M.Fecha_hora) as nvarchar) as Dia
,SUM(CASE WHEN M.E_S_N='E' THEN  ISNULL(M.Cantidad * A.Peso_neto,0) ELSE 0 END) AS Entradas,SUM(CASE WHEN M.E_S_N='S' THEN -ISNULL(M.Cantidad * A.Peso_neto,0)  ELSE 0 END) AS Salidas 
FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo 
LEFT OUTER JOIN V_Personas P ON M.Codigo_persona=P.Codigo
LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
WHERE LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.AJustesContadores +" AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + filtrofechas + " AND A.Tipo_formato="+(int)Globales.TipoFormatoArticuloEnum.Granel +" AND ( A.Tipo_articulo_libros="+(int)Globales.TipoArticuloLibrosEnum.AceiteVirgenExtra+" OR A.Tipo_articulo_libros="+ (int)Globales.TipoArticuloLibrosEnum.AceiteVirgen+")"+@"
group by CAST(datepart(MONTH,M.Fecha_hora) as nvarchar) ,CAST(datepart(DAY,M.Fecha_hora) as nvarchar),CAST(datepart( YEAR,M.Fecha_hora) as nvarchar) 
) A
RIGHT OUTER JOIN (
SELECT DATEADD(DAY,number,'{0}') AS Fecha,DATEPART(YEAR,DATEADD(DAY,number,'{0}')) as Año,DATEPART(MONTH,DATEADD(DAY,number,'{0}')) as Mes,DATEPART(DAY,DATEADD(DAY,number,'{0}')) as Dia
FROM master..spt_values
WHERE type = 'P'
AND DATEADD(DAY,number,'{0}') <= '{1}'
) as FECHAS ON A.Año=FECHAS.Año AND A.Mes=FECHAS.Mes AND A.Dia=FECHAS.Dia
ORDER BY FECHAS.Año,FECHAS.Mes,FECHAS.Dia";

            // Fills {0} and {1} in the day-list subquery with the start and end dates as
            // dd-MM-yyyy strings.
            var consulta = string.Format(consultabase, fechaini, fechafin);

            // ExecuteStoreQuery maps result columns to AnexoIF_MesDTO properties by name, so the
            // column aliases in the query must match those properties.
            var datosmes = db.ExecuteStoreQuery<AnexoIF_MesDTO>(consulta).ToList();
            var datosmescompletos = new List<AnexoIF_MesDTO>();
            datosmescompletos.AddRange(datosmes.ToList());

            var anexo = new AnexoIF_DatosGeneralesDTO();
            var listaanexo = new List<AnexoIF_DatosGeneralesDTO>();

            if (condicion.AnexoDTO.NoUsarInputs)
            {
                // The opening stock sums every matching movement up to the end of the day before
                // the range starts, because outputs are not split out here. It stays 0 when the
                // query returns null.
                decimal? existenciasant = 0;
                var consultasaldoanterior = @"SELECT SUM(ISNULL(M.cantidad*A.Peso_neto,0)) as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
WHERE LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.AJustesContadores + @"
            AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)  AND A.Tipo_formato="+(int)Globales.TipoFormatoArticuloEnum.Granel+ @" AND Almacenes.Tipo_almacen="+(int)Globales.TipoAlmacenEnum.Almazara+ @" AND M.Fecha_hora<=convert(datetime, '" + (fechainihora.FechaConHoraMaxima().AddDays(-1)) + "', 103)";

                var resultado = db.ExecuteStoreQuery<decimal?>(consultasaldoanterior).FirstOrDefault();
                if (resultado != null)
                {
                    existenciasant = resultado;
                }
                // For example, an opening stock of 1000 and a first day with Entradas 200 and
                // Salidas 50 gives 1150, and an empty second day keeps 1150. Days are processed in
                // ascending Dia order.
                foreach (var aux in datosmescompletos.OrderBy(x => x.Dia))
                {
                    // A day with no movements has null Entradas and Salidas, which count as
                    // zero so the balance carries over to the following days.
                    existenciasant = (existenciasant + (aux.Entradas ?? 0)) - (aux.Salidas ?? 0);
                    aux.Existencias = (decimal?)existenciasant;
                }
                // Replaces the DataSet with the one built from the prior-balance query, so its
                // table comes before DatosMes.
                ds = TornaDataSetConsulta(string.Format(consultasaldoanterior, fechaini, fechafin));
                ds.Tables.Add(datosmescompletos.ToDataTable("DatosMes"));

                // With no matching campaign or no start date, the campaign fields of anexo keep
                // their defaults, but the DatosGenerales row is still added below.
                var campaña = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
                if (campaña != null)
                {
                    if (campaña.Fecha_inicio != null)
                    {
                        // Stock at campaign start is the net sum of all matching movements up to
                        // the end of the day before Fecha_inicio.
                        var consulta2 = @"SELECT SUM(ISNULL(M.cantidad*A.Peso_neto,0))  as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
WHERE LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.AJustesContadores + @"
            AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4)  AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel + @" AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + @" AND M.Fecha_hora<=convert(datetime, '" + ((campaña.Fecha_inicio.ToDateTime().AddDays(-1)).FechaConHoraMaxima()) + "', 103)";
                        resultado = db.ExecuteStoreQuery<decimal?>(consulta2).FirstOrDefault();
                        anexo.Existencias_inicio = resultado.ToDecimal();
                        // Campaign entries sum the 'E' movements from the start of the campaign's
                        // first day to the end of the requested range.
                        var consulta3 = @"SELECT SUM(ISNULL(M.cantidad*A.Peso_neto,0))  as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
WHERE LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.AJustesContadores + @"
            AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel + @" AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + @" AND E_S_N='E'" + " AND M.Fecha_hora>=convert(datetime, '" + ((campaña.Fecha_inicio.ToDateTime()).FechaConHoraMinima()) + "', 103)" + " AND M.Fecha_hora<=convert(datetime, '" + (fechafinhora.ToDateTime().FechaConHoraMaxima()) + "', 103)";
                        resultado = db.ExecuteStoreQuery<decimal?>(consulta3).FirstOrDefault();
                        anexo.Entradas_campaña = resultado.ToDecimal();
                        var consulta4 = @"SELECT SUM(ISNULL(M.cantidad*A.Peso_neto,0))  as Cantidad FROM V_Movimientos_estoc M INNER JOIN articulos A ON A.Codigo=M.Articulo 
            LEFT OUTER JOIN Almacenes ON M.Almacen=Almacenes.Codigo
            INNER JOIN Centros ON M.Fk_centro=Centros.Codigo
LEFT OUTER JOIN Lotes ON M.Articulo=LOTES.Fk_articulo AND M.Lote=Lotes.Lote
WHERE LOTES.Tipo_lote=" + (int)Globales.TipoLoteEnum.AJustesContadores + @"
            AND (A.Tipo_articulo_libros=0 OR A.Tipo_articulo_libros=4) AND A.Tipo_formato=" + (int)Globales.TipoFormatoArticuloEnum.Granel + @" AND Almacenes.Tipo_almacen=" + (int)Globales.TipoAlmacenEnum.Almazara + @" AND E_S_N='S'" + " AND M.Fecha_hora>=convert(datetime, '" + ((campaña.Fecha_inicio.ToDateTime()).FechaConHoraMinima()) + "', 103)" + " AND M.Fecha_hora<=convert(datetime, '" + (fechafinhora.ToDateTime().FechaConHoraMaxima()) + "', 103)";
                        resultado = db.ExecuteStoreQuery<decimal?>(consulta4).FirstOrDefault();
                        // Output quantities are summed as stored and then negated, matching the
                        // sign used for Salidas in the daily query.
                        anexo.Salidas_campaña = -resultado.ToDecimal();
                        // For example, a start stock of 5000, entries of 3000 and outputs of 2000
                        // give a final stock of 6000.
                        anexo.Existencias_final = anexo.Existencias_inicio.ToDecimal() + anexo.Entradas_campaña.ToDecimal() -
                            anexo.Salidas_campaña.ToDecimal();
                    }
                }
            }
            else
            {
                // The running balance starts from the caller's month-opening stock instead of a
                // database sum. If that value is null, every day's Existencias is null, because
                // nullable arithmetic stays null.
                decimal? existenciasant = condicion.AnexoDTO.Adquirido_existencias_inicio_mes;
                foreach (var aux in datosmescompletos.OrderBy(x => x.Dia))
                {
                    existenciasant = (existenciasant + (aux.Entradas ?? 0)) - (aux.Salidas ?? 0);
                    aux.Existencias = existenciasant;
                }
                // Here ds is still the empty DataSet from the start of the method, so DatosMes is
                // its first table.
                ds.Tables.Add(datosmescompletos.ToDataTable("DatosMes"));

                var campaña = db.Campañas.FirstOrDefault(x => x.Codigo == condicion.campaña);
                if (campaña != null)
                {
                    if (campaña.Fecha_inicio != null)
                    {
                        anexo.Existencias_inicio = condicion.AnexoDTO.Adquirido_existencias_inicio_campaña;
                        // Campaign entries are the caller's prior total plus this range's daily
                        // Entradas, and Sum skips the null days.
                        anexo.Entradas_campaña = (condicion.AnexoDTO.Adquirido_total_entradas_campaña + datosmescompletos.Sum(x => x.Entradas).ToDecimal());
                        anexo.Salidas_campaña = (condicion.AnexoDTO.Adquirido_total_salidas_campaña + datosmescompletos.Sum(x => x.Salidas).ToDecimal());
                        anexo.Existencias_final = anexo.Existencias_inicio.ToDecimal() + anexo.Entradas_campaña.ToDecimal() -
                            anexo.Salidas_campaña.ToDecimal();
                    }
                }
            }
          
            // DatosGenerales always gets exactly one row, filled or left at defaults.
            listaanexo.Add(anexo);
            ds.Tables.Add(listaanexo.ToDataTable("DatosGenerales"));

            return ds;
        }
    }
}
