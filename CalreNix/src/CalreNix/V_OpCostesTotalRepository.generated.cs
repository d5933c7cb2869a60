/*
 * Builds raw store SQL against V_OpCostesTotal from a FiltroBusquedaServicio filter, once to count
 * matching rows and once to fetch a date-bounded slice of them. Both methods add the same
 * conditions in the same order: dates on Fecha_fin_op, then centre, then Serie and Fk_articulo as
 * positional parameters. GetPagFiltrado then narrows the rows to a window of at most three months
 * ending at a computed date. It returns them newest first inside an ObjGlobal.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Objects.SqlClient;
    using System.Linq;
    using BelteFen;
    using Globales;

    public partial class V_OpCostesTotalRepository : Repository<V_OpCostesTotal>
    {
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Starting from WHERE 1=1 lets each optional condition be appended with a leading
                // AND.
                string sql = "SELECT COUNT(*) as cuenta FROM V_OpCostesTotal WHERE 1=1";
                List<object> parametros = new List<object>();
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Dates are written into the text as literals that SQL Server reads with style
                    // 103, day/month/year, so the ToString output has to be in that order to
                    // convert.
                    sql = sql + " AND Fecha_fin_op>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql = sql + " AND Fecha_fin_op<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                    sql = sql + " AND Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    // The placeholder index is the current parameter count, so indices stay
                    // consecutive: with only Articulo set it becomes {0}, and with both it is {1}.
                    sql = sql + " AND Serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieOp);
                }
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sql = sql + " AND Fk_articulo={" + parametros.Count + "}";
                    parametros.Add(filtro.Articulo);
                }
                // FirstOrDefault yields 0 if the query returns no row.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault<int>();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // dateTime1 and dateTime2 are the lower and upper ends of the window; both start
                // at the lowest SQL datetime.
                DateTime dateTime1 = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime dateTime2 = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // When a last-page date is given, the window ends the day before it.
                    DateTime auxFecha = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    dateTime2 = auxFecha.AddDays(-1.0);
                }
                else
                {
                    // Otherwise the window ends at the latest Fecha_fin_op, capped at FechaFin
                    // when that is a date. It falls back to the current time when Max finds no
                    // value.
                    DateTime? auxFecha = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    auxFecha = Funciones.IsDate(filtro.FechaFin)
                        ? this.db.V_OpCostesTotal.Select(x => x.Fecha_fin_op).Where(fecha => fecha <= auxFecha).Max(x => x)
                        : this.db.V_OpCostesTotal.Select(x => x.Fecha_fin_op).Max(x => x);
                    dateTime2 = auxFecha.GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    DateTime? fin = filtro.FechaFin;
                    // The non-short-circuit & evaluates both sides; with no FechaFin, HasValue is
                    // false and the upper end is kept.
                    if (dateTime2 > fin.GetValueOrDefault() & fin.HasValue)
                        dateTime2 = Extensores.ToDateTime(filtro.FechaFin);
                }
                // The lower end moves back three months only when that stays above the lowest SQL
                // datetime; otherwise it stays at that minimum.
                if (dateTime2 > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    dateTime1 = dateTime2.AddMonths(-3);
                string sql = "SELECT * FROM V_OpCostesTotal WHERE 1=1";
                List<object> parametros = new List<object>();
                if (Funciones.IsDate(filtro.FechaInicio))
                    sql = sql + " AND Fecha_fin_op>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                if (Funciones.IsDate(filtro.FechaFin))
                    sql = sql + " AND Fecha_fin_op<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                if (filtro.Centro.HasValue)
                    sql = sql + " AND Fk_centro=" + filtro.Centro.ToString();
                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sql = sql + " AND Serie={" + parametros.Count + "}";
                    parametros.Add(filtro.SerieOp);
                }
                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sql = sql + " AND Fk_articulo={" + parametros.Count + "}";
                    parametros.Add(filtro.Articulo);
                }
                // The window bounds are added after the filter dates, so rows must satisfy both.
                // Descending order by date, Serie and Numero puts the newest first.
                string str = sql + " AND Fecha_fin_op <= convert(datetime, '" + Funciones.FechaConHoraMaxima(dateTime2).ToString() + "', 103) AND Fecha_fin_op>=convert(datetime, '" + Funciones.FechaConHoraMinima(dateTime1).ToString() + "', 103)" + " ORDER BY Fecha_fin_op DESC, Serie DESC, Numero DESC";
                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa(this.db.ExecuteStoreQuery<V_OpCostesTotal>(str, parametros.ToArray()).ToList<V_OpCostesTotal>());
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
