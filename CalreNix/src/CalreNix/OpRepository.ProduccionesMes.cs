/*
 * Builds per-article monthly production totals for a year, each paired with the same month of the
 * prior year and a trailing twelve-month sum. GetListProduccionesMesTotal groups finished orders
 * by article, year and month over the given year and the one before. SetPreviousQuantities and
 * SetAllMonthsByArticle change the passed listYear in place: the first attaches prior-year
 * quantities and the second fills gaps so every article has months 1 to 12. SetTAM reads the full
 * two-year grouped list to total a rolling window for each record in listYear.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix
{
    public partial class OpRepository : Repository<Op>
    {
        /// <summary>
        /// Only orders with both dates and a real quantity count, and the month and year come from
        /// Fecha_fin; the prior year is included so later steps can compare and roll up twelve
        /// months.
        /// </summary>
        private List<ProduccionesMesArticulo> GetListProduccionesMesTotal(Entities db, int year)
        {
            return db.Ops.Where(x => x.Fecha_inicio.HasValue && x.Fecha_fin.HasValue 
                                    && (x.Fecha_fin.Value.Year == year || x.Fecha_fin.Value.Year == year - 1) 
                                    && x.Cantidad_real.HasValue)
                                        .Select(x => new { Cantidad_real = x.Cantidad_real.Value, Month = x.Fecha_fin.Value.Month, Year = x.Fecha_fin.Value.Year, x.Fk_articulo })
                                        .GroupBy(x => new { x.Fk_articulo, x.Year, x.Month })
                                        .Select(y => new ProduccionesMesArticulo() { Fk_articulo = y.Key.Fk_articulo, Month = y.Key.Month, Year = y.Key.Year, MonthQty = y.Sum(z => z.Cantidad_real) })
                                        .ToList();
        }

        private void SetPreviousQuantities(int year, List<ProduccionesMesArticulo> listYear, IEnumerable<ProduccionesMesArticulo> listPreviousYear)
        {
            foreach (var opArticuloPreviousYear in listPreviousYear)
            {
                // Matching uses article and month only, not year, so listYear should hold a single
                // year; an unmatched prior-year month gets a new record whose MonthQty stays at
                // its default.
                var recordCurrentYear = listYear.Any(x => x.Fk_articulo == opArticuloPreviousYear.Fk_articulo && x.Month == opArticuloPreviousYear.Month) ?
                                        listYear.First(x => x.Fk_articulo == opArticuloPreviousYear.Fk_articulo && x.Month == opArticuloPreviousYear.Month) :
                                        new ProduccionesMesArticulo()
                                        {
                                            Fk_articulo = opArticuloPreviousYear.Fk_articulo,
                                            Month = opArticuloPreviousYear.Month,
                                            Year = year
                                        };

                var item = recordCurrentYear;
                item.PreviousYearMonthQty = opArticuloPreviousYear.MonthQty;

                // A record found by First is already in the list, so only newly created ones get
                // added.
                if (!listYear.Contains(item))
                {
                    listYear.Add(item);
                }
            }
        }

        private void SetAllMonthsByArticle(int year, List<ProduccionesMesArticulo> listYear)
        {
            List<ProduccionesMesArticulo> allRecords = new List<ProduccionesMesArticulo>();
            foreach (string codigoArticulo in listYear.Select(x => x.Fk_articulo).Distinct().ToList())
            {
                for (int i = 1; i < 13; i++)
                {
                    // Each article ends up with at least one record for every month 1 to 12.
                    if (!listYear.Any(x => x.Month == i && x.Fk_articulo == codigoArticulo))
                    {
                        //new product or not exists record
                        allRecords.Add(new ProduccionesMesArticulo() { Fk_articulo = codigoArticulo, Month = i, Year = year });
                    }
                }
            }

            if (allRecords.Any())
            {
                listYear.AddRange(allRecords);
            }
        }

        private void SetTAM(List<ProduccionesMesArticulo> list ,List<ProduccionesMesArticulo> listYear)
        {
            foreach (ProduccionesMesArticulo opMesArticulo in listYear)
            {
                //TAM
                opMesArticulo.TAMQty = list.Where(x => x.Fk_articulo == opMesArticulo.Fk_articulo 
                                                    && ((x.Year == opMesArticulo.Year && x.Month <= opMesArticulo.Month)
                                                     || x.Year == opMesArticulo.Year - 1 && x.Month > opMesArticulo.Month)).Sum(x => x.MonthQty);

            }
        }
    }
}
