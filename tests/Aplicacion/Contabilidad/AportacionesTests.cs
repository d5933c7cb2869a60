/*
 * Checks MovimientosAportacionesModel. CalculaLiquidacion computes interest by summing balance ×
 * days over a period and applies a withholding percentage. RetencionesAContabilizar picks out
 * which withholdings still need posting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.Contabilidad
{
    /// <summary>
    /// Las aportaciones al capital (MovimientosAportacionesModel): la liquidación de intereses por
    /// números y las retenciones que quedan por contabilizar.
    /// </summary>
    public class AportacionesTests
    {
        static V_MovsAportacionesPendientesDto Mov(int mes, int dia, decimal importe, DateTime? ultimaLiq = null) => new V_MovsAportacionesPendientesDto
        {
            Id = Guid.NewGuid(), Fk_persona = "S01", Fecha = new DateTime(2025, mes, dia), Importe = importe, Concepto = "Aportación", Fecha_ultima_liq_intereses = ultimaLiq
        };

        [Fact]
        public void La_liquidacion_suma_los_numeros_de_cada_saldo_hasta_el_fin_y_retiene_sobre_el_interes()
        {
            // The last liquidation is 31/12/2024, so the period runs from 01/01 to 30/06/2025,
            // which is 181 days counted inclusively. Take(4) drops the 10000 movement, and the 700
            // dated after the end is left out. The input is unordered.
            var ultima = new DateTime(2024, 12, 31);
            var movs = new[] { Mov(6, 1, 1000, ultima), Mov(1, 1, 2000, ultima), Mov(3, 2, -500, ultima), Mov(12, 31, 700, ultima), Mov(6, 15, 10000, ultima) };

            var liq = MovimientosAportacionesModel.CalculaLiquidacion("S01", "Socia", movs.Take(4), new DateTime(2025, 6, 30), 5m, 19m);

            Assert.Equal(new DateTime(2025, 1, 1), liq.FechaInicio);
            Assert.Equal(181, liq.Dias);
            // The balances run 2000 from 01/01, then 1500 after the -500 on 02/03, then 2500 after
            // the 1000 on 01/06.
            Assert.Equal(new[] { 2000m, 1500m, 2500m }, liq.Apuntes.Select(x => x.Saldo));
            Assert.Equal(new[] { 60, 91, 30 }, liq.Apuntes.Select(x => x.Dias));
            // 120000 + 136500 + 75000 = 331500. At 5%, 331500 × 5 / 36500 rounds to 45.41,
            // withholding at 19% gives 8.63, and the total is 36.78.
            Assert.Equal(2000m * 60 + 1500m * 91 + 2500m * 30, liq.IntCreditores_numeros);
            Assert.Equal(Math.Round(liq.IntCreditores_numeros * 5m / 36500m, 2), liq.IntCreditores_importe);
            Assert.Equal(Math.Round(liq.IntCreditores_importe * 0.19m, 2), liq.TotalIRC);
            Assert.Equal(liq.IntCreditores_importe - liq.TotalIRC, liq.TotalLiquidacion);
            // The negative movement is shown on the D side.
            Assert.Equal("D", liq.Apuntes[1].DHImporte);
        }

        [Fact]
        public void Lo_anterior_a_la_ultima_liquidacion_es_el_saldo_inicial()
        {
            // The movement of 10/01 predates the last liquidation of 31/03, so it becomes a "Saldo
            // anterior" entry dated 01/04. That gives 30 days to 01/05, then 31 days through
            // 31/05.
            var liq = MovimientosAportacionesModel.CalculaLiquidacion("S01", "Socia",
                new[] { Mov(1, 10, 1000, new DateTime(2025, 3, 31)), Mov(5, 1, 500, new DateTime(2025, 3, 31)) }, new DateTime(2025, 5, 31), 4m, 0m);

            Assert.Equal(new[] { "Saldo anterior", "Aportación" }, liq.Apuntes.Select(x => x.Concepto));
            Assert.Equal(new DateTime(2025, 4, 1), liq.Apuntes[0].Fecha);
            Assert.Equal(new[] { 30, 31 }, liq.Apuntes.Select(x => x.Dias));
            Assert.Equal(0m, liq.TotalIRC);
        }

        [Fact]
        public void Solo_se_contabilizan_las_retenciones_de_capital_social_sin_contabilizar()
        {
            var pendiente = new V_LiquidacionesRetencionesDto { Id = Guid.NewGuid(), Capital_social = true };
            var contabilizada = new V_LiquidacionesRetencionesDto { Id = Guid.NewGuid(), Capital_social = true, Fecha_contabilizacion = DateTime.Today };
            var otra = new V_LiquidacionesRetencionesDto { Id = Guid.NewGuid(), Capital_social = false };

            // A pending capital-social withholding passed twice appears once. Posted ones and
            // non-capital-social ones are excluded.
            Assert.Equal(new[] { pendiente.Id }, MovimientosAportacionesModel.RetencionesAContabilizar(new[] { pendiente, contabilizada, otra, pendiente }));
        }
    }
}
