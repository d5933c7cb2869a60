/*
 * Checks PagosModel for a new payment against the marked payment maturities. A payment below their
 * total passes ValidateData, and NeedsNewVencimiento then raises a single yes/no question. A
 * payment above the total fails validation with an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Un pago nuevo frente a los vencimientos marcados: si no llega a su importe se pregunta por un
    /// vencimiento con la diferencia; si lo pasa no se valida.
    /// </summary>
    public class PagosModelTests
    {
        private static PagosModel PagoNuevo(decimal importe)
        {
            // LiteralManager.LiteralList is shared static state. It is cleared before each model
            // is built so that messages left by another test do not count.
            LiteralManager.LiteralList.Clear();
            var model = new PagosModel();
            model.NuevoDato();
            model.Entitat.importe = importe;
            model.Entitat.fk_forma_pago_final = 1;
            return model;
        }

        private static List<cartera_vencimientos> Vencimientos(params decimal[] importes)
        {
            return importes.Select(i => new cartera_vencimientos { id = Guid.NewGuid(), cobro_pago = PagosModel.VencimientoPago, importe_vencimiento = i }).ToList();
        }

        [Fact]
        public void Un_pago_menor_que_los_vencimientos_pregunta_por_la_diferencia()
        {
            var model = PagoNuevo(100m);
            // The maturities total 60 + 70 = 130, so a payment of 100 leaves 30 uncovered, which
            // triggers the question.
            var vencimientos = Vencimientos(60m, 70m);

            Assert.True(model.ValidateData(vencimientos));
            model.NeedsNewVencimiento(vencimientos);

            Assert.Equal(TypeLiteralEnum.YesNo, LiteralManager.LiteralList.Single().Type);
        }

        [Fact]
        public void Un_pago_mayor_que_los_vencimientos_no_se_valida()
        {
            var model = PagoNuevo(200m);

            // A payment of 200 exceeds the 130 total of the maturities, so validation fails and
            // records an error.
            Assert.False(model.ValidateData(Vencimientos(60m, 70m)));
            Assert.True(LiteralManager.HasErrors());
        }
    }
}
