/*
 * Each line sets the stock and last year's monthly sales and reads the computed averages and
 * months of stock, all rounded to two decimals. Months not set count as zero in the twelve-month
 * average.
 */
using Xunit;
using G = global::Globales;

namespace Tests.Globales
{
    // The needs statistics: the monthly averages of last year's sales and the months of stock
    // they give.
    public class NecesidadEstadisticaLineaTests
    {
        [Fact]
        public void MesesDeEstocSegunLosPromediosRedondeadosADosDecimales()
        {
            var linea = new G.NecesidadEstadisticaLinea { Estoc = 100m, AñoAnteriorMes10 = 30m, AñoAnteriorMes11 = 45m, AñoAnteriorMes12 = 25m };

            // Worked: (30 + 45 + 25) / 3 = 33.33 and 100 / 33.33 is about 3.00. Over twelve months
            // the total of 100 gives 8.33 per month, and 100 / 8.33 is about 12.00.
            Assert.Equal(33.33m, linea.Promedio3UltimosMesesPorMes);
            Assert.Equal(3.00m, linea.EstocMesesSegun3Meses);
            Assert.Equal(8.33m, linea.Promedio12MesesPorMes);
            Assert.Equal(12.00m, linea.EstocMesesSegun12Meses);
        }

        [Fact]
        public void SinVentasElAñoAnteriorNoHayMesesDeEstoc()
        {
            var linea = new G.NecesidadEstadisticaLinea { Estoc = 100m };

            // With no sales both averages are zero, and the months of stock are expected to be 0
            // rather than a division error.
            Assert.Equal(0m, linea.EstocMesesSegun3Meses);
            Assert.Equal(0m, linea.EstocMesesSegun12Meses);
        }
    }
}
