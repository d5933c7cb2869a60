using System;
using Xunit;
using G = global::Globales;

namespace Tests.Globales
{
    // The difference between two dates in years, months, days and time, as the screens show it.
    public class DateTimeSpanTests
    {
        [Fact]
        public void CuentaAñosMesesDiasYHoras_SinImportarElOrden()
        {
            var desde = new DateTime(2020, 1, 31, 10, 0, 0);
            var hasta = new DateTime(2021, 3, 2, 12, 30, 0);

            var span = G.DateTimeSpan.CompareDates(hasta, desde);

            Assert.Equal(new[] { 1, 1, 2, 2, 30 }, new[] { span.Years, span.Months, span.Days, span.Hours, span.Minutes });
        }

        [Fact]
        public void UnInicioEn29DeFebreroRecuperaElDiaTrasLosMeses()
        {
            // 2020-02-29 plus one year is 2021-02-28; the months phase brings the day back to 29.
            var span = G.DateTimeSpan.CompareDates(new DateTime(2020, 2, 29), new DateTime(2021, 3, 30));

            Assert.Equal(new[] { 1, 1, 1 }, new[] { span.Years, span.Months, span.Days });
        }
    }
}
