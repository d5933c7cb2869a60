/*
 * Tests OperacionesDTOBase, where setting boxes or units recomputes the other quantities, rounding
 * boxes and pallets up. TiempoTeoricoTotal depends on Tipo_tiempo.
 */
using Aplicacion.ViewModel;
using Globales;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// Operación de marcaje: cajas, palets y unidades se recalculan entre sí, redondeando hacia
    /// arriba; el tiempo teórico es por unidad o total.
    /// </summary>
    public class OperacionesDTOBaseTests
    {
        [Fact]
        public void Las_cajas_dan_los_palets_redondeados_hacia_arriba_y_las_unidades()
        {
            var op = new OperacionesDTOBase { CajasPorPalet = 40, UnidadesPorBulto = 6 };

            // 130 / 40 = 3.25, so 4 pallets; units are 130 × 6 = 780.
            op.NumeroCajas = 130;

            Assert.Equal(4, op.NumeroPalets);
            Assert.Equal(780m, op.Cantidad_marcaje);
        }

        [Fact]
        public void Las_unidades_dan_las_cajas_y_los_palets_redondeados_hacia_arriba()
        {
            var op = new OperacionesDTOBase { CajasPorPalet = 40, UnidadesPorBulto = 6 };

            // 241 / 6 = 40.17, so 41 boxes; 41 / 40 = 1.03, so 2 pallets.
            op.Cantidad_marcaje = 241;

            Assert.Equal(41, op.NumeroCajas);
            Assert.Equal(2, op.NumeroPalets);
        }

        [Fact]
        public void Las_unidades_sin_unidades_por_caja_ni_cajas_no_calculan_los_palets()
        {
            var op = new OperacionesDTOBase { CajasPorPalet = 40 };

            // Without UnidadesPorBulto the units are kept as entered, and boxes and pallets stay
            // null.
            op.Cantidad_marcaje = 241;

            Assert.Equal(241m, op.Cantidad_marcaje);
            Assert.Null(op.NumeroCajas);
            Assert.Null(op.NumeroPalets);
        }

        [Fact]
        public void El_tiempo_indistinto_de_unidades_es_el_teorico_sin_multiplicar()
        {
            // Under IndistintoUnidades the total is the theoretical time itself (50), not
            // multiplied by any quantity.
            var op = new OperacionesDTOBase { Tiempo_teorico = 50, Tipo_tiempo = (byte)TipoTiempoEnum.IndistintoUnidades };

            Assert.Equal(50, op.TiempoTeoricoTotal);
        }
    }
}
