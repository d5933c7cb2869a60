/*
 * Builds a cash-forecast grid in one synchronous call: it computes contiguous date ranges from the
 * start date, fetches the open due items up to the end of the last range, assigns each to a period
 * key, and appends one row per group plus a balance row. Rows are keyed by period descriptions
 * ("Pendiente", "P1", "P2"…), so ListPeriodos must be filled before any row is built. Progress is
 * reported at 0, 30, 70 and 100 percent, followed by ProgressFinished.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Aplicacion.Presenters;
using Globales;
using Globales.ClasesGlobales.Vencimientos;

namespace Aplicacion.Model
{
    /// <summary>
    /// Informe de previsión de tesorería (ctlInformesTesoreria): los vencimientos abiertos desde la
    /// fecha de inicio, lo anterior a la fecha de previsión en un periodo "Pendiente" y lo demás en
    /// los periodos de la periodicidad pedida. Cada fila (cobros, pagos, el detalle de cada uno por
    /// forma de pago si se pide, y el saldo) lleva bajo la clave de cada periodo un Periodo con su
    /// importe y sus vencimientos.
    /// </summary>
    public class InformesTesoreriaModel : BaseModel
    {
        /// <summary>
        /// Any CobroPago value other than 1 counts as a payment, both when splitting rows and in
        /// the balance sign.
        /// </summary>
        private const byte Cobro = 1;
        private const string ClavePendiente = "Pendiente";

        public event ProgressChangedEventHandler ProgressChanged;
        public event EventHandler ProgressFinished;

        public ObservableCollection<ObjectWithProperties> ListLineasVencimientos { get; } = new ObservableCollection<ObjectWithProperties>();

        public List<Periodo> ListPeriodos { get; } = new List<Periodo>();

        /// <summary>
        /// Pide los vencimientos, los reparte por periodos y filas, y avisa del avance y del final.
        /// </summary>
        public void GenerarInformeCobrosPagos(InformeTesoreriaDTO dto)
        {
            // Both lists are cleared first, so each call replaces the previous report instead of
            // adding to it.
            ListLineasVencimientos.Clear();
            ListPeriodos.Clear();
            Avance(0, "Calculando periodos");
            var limites = Periodos(dto.FechaInicioPrevision.Date, dto.Periodicidad, dto.NumeroPeriodos);
            // With zero periods the query stops the day before the forecast start, so only pending
            // items are read.
            DateTime fin = limites.Any() ? limites.Last().Item2 : dto.FechaInicioPrevision.Date.AddDays(-1);
            // The pending period always exists with Orden 0, even when there are no forecast
            // periods.
            ListPeriodos.Add(new Periodo { Descripcion = ClavePendiente, Descripcion2 = "Pendiente al " + dto.FechaInicioPrevision.AddDays(-1).ToShortDateString(), Orden = 0 });
            for (int i = 0; i < limites.Count; i++)
            {
                ListPeriodos.Add(new Periodo { Descripcion = "P" + (i + 1), Descripcion2 = limites[i].Item1.ToShortDateString() + " - " + limites[i].Item2.ToShortDateString(), Orden = i + 1 });
            }

            Avance(30, "Leyendo vencimientos");
            // A null reply from the service is treated as an empty list; the connection is closed
            // right after the single call.
            List<VencimientoDTO> vencimientos = fhw.Proxi.cartera_vencimientos_GetDTOByFechaInicioFechaFin(false, dto.FechaDesde, fin, dto.FechaInicioPrevision) ?? new List<VencimientoDTO>();
            fhw.Close();

            Avance(70, "Agrupando vencimientos");
            // A due item with no date takes FechaDesde. Anything dated after the last range gets a
            // null key, which matches no period and is dropped from every row.
            Func<VencimientoDTO, string> periodoDe = v =>
            {
                DateTime fecha = (v.Fecha ?? dto.FechaDesde).Date;
                if (fecha < dto.FechaInicioPrevision.Date) return ClavePendiente;
                int indice = limites.FindIndex(l => fecha >= l.Item1 && fecha <= l.Item2);
                return indice < 0 ? null : "P" + (indice + 1);
            };
            var cobros = vencimientos.Where(v => v.CobroPago == Cobro).ToList();
            var pagos = vencimientos.Where(v => v.CobroPago != Cobro).ToList();
            int orden = 0;
            AñadeFila("Cobros", ++orden, cobros, periodoDe);
            if (dto.CobrosDetalleFormaPago || dto.PrevisionCobrosDetalleFormaPago)
            {
                // Ordering by a nullable key puts items with no payment method first; each group
                // becomes an indented row with the next Orden.
                foreach (var forma in cobros.GroupBy(v => v.FkFormaPago).OrderBy(g => g.Key))
                    AñadeFila("   Cobros " + NombreFormaPago(forma.Key), ++orden, forma.ToList(), periodoDe);
            }
            AñadeFila("Pagos", ++orden, pagos, periodoDe);
            if (dto.PagosDetalleFormaPago || dto.PrevisionPagosDetalleFormaPago)
            {
                foreach (var forma in pagos.GroupBy(v => v.FkFormaPago).OrderBy(g => g.Key))
                    AñadeFila("   Pagos " + NombreFormaPago(forma.Key), ++orden, forma.ToList(), periodoDe);
            }
            // The balance uses every due item: receipts add and payments subtract, so 500 in
            // receipts and 200 in payments in P1 give 300.
            var saldo = new ObjectWithProperties();
            saldo["Descripcion_ampliada"] = "Saldo";
            saldo["Orden"] = ++orden;
            foreach (var periodo in ListPeriodos)
            {
                var delPeriodo = vencimientos.Where(v => periodoDe(v) == periodo.Descripcion).ToList();
                saldo[periodo.Descripcion] = new Periodo
                {
                    Descripcion = periodo.Descripcion,
                    Descripcion2 = periodo.Descripcion2,
                    Orden = periodo.Orden,
                    Importe = delPeriodo.Sum(v => (v.Importe ?? 0) * (v.CobroPago == Cobro ? 1 : -1)),
                    Vencimientos = delPeriodo
                };
            }
            ListLineasVencimientos.Add(saldo);

            Avance(100, string.Empty);
            ProgressFinished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each row gets an entry for every period, even when that entry's amount is 0 and its list
        /// is empty. A null Importe counts as 0.
        /// </summary>
        private void AñadeFila(string descripcion, int orden, List<VencimientoDTO> vencimientos, Func<VencimientoDTO, string> periodoDe)
        {
            var fila = new ObjectWithProperties();
            fila["Descripcion_ampliada"] = descripcion;
            fila["Orden"] = orden;
            foreach (var periodo in ListPeriodos)
            {
                var delPeriodo = vencimientos.Where(v => periodoDe(v) == periodo.Descripcion).ToList();
                fila[periodo.Descripcion] = new Periodo
                {
                    Descripcion = periodo.Descripcion,
                    Descripcion2 = periodo.Descripcion2,
                    Orden = periodo.Orden,
                    Importe = delPeriodo.Sum(v => v.Importe ?? 0),
                    Vencimientos = delPeriodo
                };
            }
            ListLineasVencimientos.Add(fila);
        }

        private static string NombreFormaPago(int? codigo)
        {
            if (!codigo.HasValue) return "sin forma de pago";
            // An unknown code falls back to the number itself as text.
            return OAS.colFormasPago.FirstOrDefault(x => x.Codigo == codigo.Value)?.Descripcion ?? codigo.Value.ToString();
        }

        /// <summary>
        /// Los periodos (primer y último día) desde la fecha dada. Los "naturales" cortan en la
        /// semana, quincena, mes, trimestre, semestre o año del calendario; los otros cuentan desde
        /// la fecha de inicio.
        /// </summary>
        private static List<Tuple<DateTime, DateTime>> Periodos(DateTime inicio, PeriodicidadTesoreriaEnum periodicidad, int numero)
        {
            var periodos = new List<Tuple<DateTime, DateTime>>();
            DateTime desde = inicio.Date;
            for (int i = 0; i < numero; i++)
            {
                // Each period ends the day before the next one starts, so the ranges never overlap
                // or leave gaps.
                DateTime siguiente = Siguiente(desde, periodicidad);
                periodos.Add(Tuple.Create(desde, siguiente.AddDays(-1)));
                desde = siguiente;
            }
            return periodos;
        }

        private static DateTime Siguiente(DateTime desde, PeriodicidadTesoreriaEnum periodicidad)
        {
            switch (periodicidad)
            {
                case PeriodicidadTesoreriaEnum.Semanal: return desde.AddDays(7);
                // Monday maps to 0 and Sunday to 6, so weeks end on Sunday; starting Wednesday
                // 10th gives a first period of 10th–14th.
                case PeriodicidadTesoreriaEnum.SemanalNatural: return desde.AddDays(7 - ((int)desde.DayOfWeek + 6) % 7);
                case PeriodicidadTesoreriaEnum.Quincenal: return desde.AddDays(15);
                // Starting on the 20th gives the 20th to the month's last day, then halves of
                // 1st–15th and 16th–end.
                case PeriodicidadTesoreriaEnum.QuincenalNatural: return desde.Day <= 15 ? new DateTime(desde.Year, desde.Month, 16) : PrimeroDeMes(desde).AddMonths(1);
                // AddMonths clamps to the month's length, so from January 31 the steps go Feb 28
                // (or 29), then Mar 28, and drift earlier.
                case PeriodicidadTesoreriaEnum.Mensual: return desde.AddMonths(1);
                case PeriodicidadTesoreriaEnum.MensualNatural: return PrimeroDeMes(desde).AddMonths(1);
                case PeriodicidadTesoreriaEnum.Trimestral: return desde.AddMonths(3);
                // Month 5 gives (4/3)*3+1 = 4, so the quarter starts April 1 and the next boundary
                // is July 1.
                case PeriodicidadTesoreriaEnum.TrimestralNatural: return new DateTime(desde.Year, (desde.Month - 1) / 3 * 3 + 1, 1).AddMonths(3);
                case PeriodicidadTesoreriaEnum.Semestral: return desde.AddMonths(6);
                // Month 8 gives 7, so the next boundary is January 1 of the following year.
                case PeriodicidadTesoreriaEnum.SemestralNatural: return new DateTime(desde.Year, (desde.Month - 1) / 6 * 6 + 1, 1).AddMonths(6);
                case PeriodicidadTesoreriaEnum.Anual: return desde.AddYears(1);
                case PeriodicidadTesoreriaEnum.AnualNatural: return new DateTime(desde.Year + 1, 1, 1);
                // Unlisted periodicity values produce one-day periods.
                default: return desde.AddDays(1);
            }
        }

        private static DateTime PrimeroDeMes(DateTime fecha)
        {
            return new DateTime(fecha.Year, fecha.Month, 1);
        }

        private void Avance(int porcentaje, string texto)
        {
            // The text travels as the event's UserState; handlers run on the thread that called
            // GenerarInformeCobrosPagos.
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(porcentaje, texto));
        }
    }
}
