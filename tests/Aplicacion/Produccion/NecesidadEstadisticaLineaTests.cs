using Globales;
using Xunit;

namespace Tests.Aplicacion.Produccion
{
    /// <summary>
    /// La línea de la estadística de necesidades (ctlEstadisticasNecesidades): los meses de estoc
    /// que cubre el estoc al ritmo de los últimos tres meses y de los doce del año anterior.
    /// </summary>
    public class NecesidadEstadisticaLineaTests
    {
        [Fact]
        public void Los_meses_de_estoc_salen_de_los_promedios_redondeados()
        {
            var linea = new NecesidadEstadisticaLinea { Estoc = 100m, AñoAnteriorMes1 = 100m, AñoAnteriorMes10 = 30m, AñoAnteriorMes11 = 45m, AñoAnteriorMes12 = 25m };

            Assert.Equal((33.33m, 3.00m), (linea.Promedio3UltimosMesesPorMes, linea.EstocMesesSegun3Meses.Value));
            Assert.Equal((16.67m, 6.00m), (linea.Promedio12MesesPorMes.Value, linea.EstocMesesSegun12Meses.Value));
        }

        [Fact]
        public void Sin_consumo_los_meses_de_estoc_son_cero()
        {
            var linea = new NecesidadEstadisticaLinea { Estoc = 50m };

            Assert.Equal((0m, 0m), (linea.EstocMesesSegun3Meses.Value, linea.EstocMesesSegun12Meses.Value));
        }
    }
}
