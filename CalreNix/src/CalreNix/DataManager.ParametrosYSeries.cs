/*
 * Builds month-by-month customer figures for a chart, reads closing dates and settings from the
 * Parametros table, and stores the last number used by a document series. The statistics method
 * opens its own context and reads two month limits from the first Parametros row. It then takes
 * the list from GetTAM_NuevosClientes and fills the buying, inactive and month-name fields of each
 * entry. The closing-date getters use the shared db context and read the row with the lowest
 * Codigo. They return that date at 23:59:59, or 1 January 1990 23:59:59 when it is missing or
 * fails EsFechaValida.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Globales;
using BelteFen;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Obtiene los analíticos requeridos para el  gráfico de periodicidad de clientes estadísticas
        /// </summary>
        public List<PeriodicidadClientes> Estadisticas_GetPeriodicidadClientes(int month)
        {
            // A context of its own is opened here and disposed when the using block ends, separate
            // from the shared db context used by the getters below.
            using (Entities fcv = new Entities(Variables.CadenaConexio))
            {
                // 10/11/21: se guarda el número de meses que se muestran en el gráfico de clientes
                Parametro p = fcv.Parametros.FirstOrDefault();
                // Both limits fall back to 12 months when there is no Parametros row or the column
                // is null. The row is whichever one FirstOrDefault returns, with no ordering.
                byte numMeses = ((p != null) && p.Num_meses_grafico_clientes.HasValue) ? p.Num_meses_grafico_clientes.Value : (byte)12;
                byte numMesesActivo = ((p != null) && p.Num_meses_cliente_inactivo.HasValue) ? p.Num_meses_cliente_inactivo.Value : (byte)12;
                // The loop reads Fecha, Mes, Year and ClientesNuevos from each entry of this list,
                // then overwrites the other counts in place.
                List<PeriodicidadClientes> result = GetTAM_NuevosClientes(fcv, month, numMeses);
                for (int i = 0; i < result.Count; i++)
                {
                    PeriodicidadClientes period = result[i];
                    DateTime analitico = period.Fecha;
                    // Counts distinct customer codes with at least one dated sales invoice in the
                    // entry's month and year. This runs as a separate database query for every
                    // entry.
                    int compenay = fcv.FacturasVentas.Where(x => x.Fecha_hora.HasValue && x.Fecha_hora.Value.Month == period.Mes && x.Fecha_hora.Value.Year == period.Year)
                        .Select(x => x.Codigo_cliente).Distinct().Count();
                    int dayInMonth = DateTime.DaysInMonth(analitico.Year, analitico.Month);
                    // Last second of the entry's month; for a Fecha in February 2024, DaysInMonth
                    // gives 29 and maxFecha is 2024-02-29 23:59:59.
                    DateTime maxFecha = new DateTime(analitico.Year, analitico.Month, dayInMonth, 23, 59, 59);
                    // Keeps Fecha's day and time; for Fecha 2024-02-01 and 12 months, minFecha is
                    // 2023-02-01.
                    DateTime minFecha = analitico.AddMonths(-numMesesActivo);
                    // A person counts as inactive when they have a non-empty-coded invoice dated
                    // before minFecha and none from minFecha through maxFecha. With the dates
                    // above, a customer last invoiced in 2022 counts, and one also invoiced in
                    // March 2023 does not.
                    int inactivo = fcv.Personas.Where(x => fcv.Facturas_venta.Any(y => !string.IsNullOrEmpty(y.Codigo_cliente) && y.Codigo_cliente == x.Codigo && (y.Fecha_hora.HasValue && y.Fecha_hora.Value < minFecha))
                    && !fcv.Facturas_venta.Any(z => !string.IsNullOrEmpty(z.Codigo_cliente) && z.Codigo_cliente == x.Codigo && (z.Fecha_hora.HasValue && (z.Fecha_hora.Value >= minFecha && z.Fecha_hora.Value <= maxFecha)))).Select(s => s.Codigo).Distinct().Count();
                    // Customers who bought that month minus those counted as new; for example, 40
                    // distinct buyers with 7 new gives 33.
                    result[i].ClientesComprado = compenay - result[i].ClientesNuevos;
                    result[i].ClientesInactivos = inactivo;
                    result[i].MesDescripcion = EnumColecciones.GetDescripcionMes(result[i].Mes);
                }
                return result;
            }
        }

        #region Parametros

        /// <summary>
        /// Closing date for received invoices, read from the Parametros row with the lowest Codigo
        /// so every call reads the same row.
        /// </summary>
        public DateTime Parametros_Get_Cierre_fact_recibidas()
        {
            DateTime? p1 = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_fact_recibidas).FirstOrDefault();
            if (!p1.HasValue)
            {
                // Fixed fallback date, returned when no row exists or the column is null.
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                // EsFechaValida decides which stored dates are rejected, and a rejected date also
                // gets the 1990 fallback.
                if (!p1.EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }
                else
                {
                    // Keeps only the date part and moves it to 23:59:59, so the whole closing day
                    // counts; 2023-12-31 10:15 becomes 2023-12-31 23:59:59.
                    return new DateTime(p1.Value.Year, p1.Value.Month, p1.Value.Day, 23, 59, 59);
                }
            }

        }

        /// <summary>
        /// Same rules as the received-invoice getter, applied to the Cierre_fact_emitidas column.
        /// </summary>
        public DateTime Parametros_Get_Cierre_fact_emitidas()
        {
            DateTime? p2 = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_fact_emitidas).FirstOrDefault();
            if (!p2.HasValue)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!p2.EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }
                else
                {
                    return new DateTime(p2.Value.Year, p2.Value.Month, p2.Value.Day, 23, 59, 59);
                }
            }
        }

        /// <summary>
        /// Same rules, applied to the purchase-order closing column Cierre_ped_compra.
        /// </summary>
        public DateTime Parametros_Get_Cierre_ped_compra()
        {
            DateTime? p3 = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_ped_compra).FirstOrDefault();
            if (!p3.HasValue)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!p3.EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }
                else
                {
                    return new DateTime(p3.Value.Year, p3.Value.Month, p3.Value.Day, 23, 59, 59);
                }
            }

        }

        /// <summary>
        /// Same rules, applied to the sales-quote closing column Cierre_pres_venta.
        /// </summary>
        public DateTime Parametros_Get_Cierre_pres_venta()
        {
            DateTime? p4 = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_pres_venta).FirstOrDefault();
            if (!p4.HasValue)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!p4.EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }
                else
                {
                    return new DateTime(p4.Value.Year, p4.Value.Month, p4.Value.Day, 23, 59, 59);
                }
            }

        }

        /// <summary>
        /// Same rules, applied to the sales delivery-note closing column Cierre_alb_venta.
        /// </summary>
        public DateTime Parametros_Get_Cierre_alb_venta()
        {
            DateTime? p5 = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_alb_venta).FirstOrDefault();
            if (!p5.HasValue)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!p5.EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }
                else
                {
                    return new DateTime(p5.Value.Year, p5.Value.Month, p5.Value.Day, 23, 59, 59);
                }
            }

        }

        public DateTime Parametros_Get_Cierre_incidencias()
        {
            // Unlike its neighbours, this getter reads the Fecha_cierre_incidencias column.
            DateTime? p6 = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Fecha_cierre_incidencias).FirstOrDefault();
            if (!p6.HasValue)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!p6.EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }
                else
                {
                    return new DateTime(p6.Value.Year, p6.Value.Month, p6.Value.Day, 23, 59, 59);
                }
            }
        }

        /// <summary>
        /// Same rules, applied to the Cierre_asientos column.
        /// </summary>
        public DateTime Parametros_Get_Cierre_asientos()
        {
            DateTime? p7 = db.Parametros.OrderBy(obj => obj.Codigo).Select(obj => obj.Cierre_asientos).FirstOrDefault();
            if (!p7.HasValue)
            {
                return new DateTime(1990, 1, 1, 23, 59, 59);
            }
            else
            {
                if (!p7.EsFechaValida())
                {
                    return new DateTime(1990, 1, 1, 23, 59, 59);
                }
                else
                {
                    return new DateTime(p7.Value.Year, p7.Value.Month, p7.Value.Day, 23, 59, 59);
                }
            }

        }

        public Parametro Parametros_RefrescaParametros()
        {
            try
            {
                // Loads the first Parametros row together with its Divisa1 navigation in the same
                // query.
                return db.Parametros.Include("Divisa1").FirstOrDefault();
            }
            catch (Exception)
            {
                // Any exception becomes null, so a null result can mean either that the table is
                // empty or that the query failed.
                return null;
            }

        }
        #endregion

        #region Series

        public void Series_ActualizaUltimoNumero(TipoSerie tipoSerie, string codigo, long ultimoNumero)
        {
            // Any exception is passed on to the caller, so a failed update is never taken as a
            // stored number.
            try
            {
                string tipoTabla;

                // Maps each series type to the table holding its numbering. Only the table name
                // chosen here reaches the SQL text.
                switch (tipoSerie)
                {
                    case TipoSerie.SERIE_PEDIDO_COMPRA:
                        tipoTabla = "Series_pedidos_compra";
                        break;
                    case TipoSerie.SERIE_ALBARAN_COMPRA:
                        tipoTabla = "Series_albaranes_compra";
                        break;
                    case TipoSerie.SERIE_FACTURA_COMPRA:
                        tipoTabla = "Series_facturas_compra";
                        break;
                    case TipoSerie.SERIE_ALBARAN_COSECHA:
                        tipoTabla = "Series_albaranes_liq";
                        break;
                    case TipoSerie.SERIE_PRESUPUESTO_VENTA:
                        tipoTabla = "Series_presupuestos_venta";
                        break;
                    case TipoSerie.SERIE_PEDIDO_VENTA:
                        tipoTabla = "Series_pedidos_venta";
                        break;
                    case TipoSerie.SERIE_ALBARAN_VENTA:
                        tipoTabla = "Series_albaranes_venta";
                        break;
                    case TipoSerie.SERIE_FACTURA_VENTA:
                        tipoTabla = "Series_facturas_venta";
                        break;
                    case TipoSerie.SERIE_OTROS_DOCUMENTOS:
                        tipoTabla = "Series_otros_documentos";
                        break;
                    case TipoSerie.SERIE_OP:
                        tipoTabla = "Series_op";
                        break;
                    default:
                        // Series types not listed above leave the method without updating anything
                        // and without raising an error.
                        return;

                }


                Entities fcv = new Entities(Variables.CadenaConexio);
                // The table name is joined into the SQL text, while the number and series code go
                // in as {0} and {1} parameters. If no row matches the code, no row changes and no
                // error is raised.
                fcv.ExecuteStoreCommand("UPDATE " + tipoTabla + " SET Ultimo_numero = {0} WHERE Serie = {1}", ultimoNumero, codigo);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
    }
}
