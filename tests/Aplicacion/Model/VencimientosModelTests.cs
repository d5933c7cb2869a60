/*
 * Checks VencimientosModel. A partial collection makes NeedsToAddVencimiento set AddVencimiento,
 * and GenerateNewVencimiento then cuts the current maturity down to the amount collected and
 * closes it. RefreshColCuentas loads ColCuentasPersona from the REST service, filtered by the
 * maturity's person.
 */
using System.Linq;
using Aplicacion.Model;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La cartera de vencimientos (ctlVencimientos): un cobro parcial deja el vencimiento por lo
    /// cobrado, y las cuentas de la persona vienen del servicio REST.
    /// </summary>
    public class VencimientosModelTests
    {
        [Fact]
        public void Cobro_parcial_pide_otro_vencimiento_y_cierra_el_activo_por_lo_cobrado()
        {
            var model = new VencimientosModel();
            model.NuevoDato();
            model.Entitat.importe_vencimiento = 100m;
            // Collecting 40 of 100 leaves 60 open, so a new maturity is asked for.
            model.Entitat.importe_cobrado = 40m;

            model.NeedsToAddVencimiento();
            Assert.True(model.AddVencimiento);

            model.GenerateNewVencimiento();
            Assert.Equal(40m, model.Entitat.importe_vencimiento);
            Assert.True(model.Entitat.Cerrado);

            // Once the maturity amount equals the 40 collected, nothing is left open and no new
            // maturity is needed.
            model.Entitat.importe_cobrado = 40m;
            model.NeedsToAddVencimiento();
            Assert.False(model.AddVencimiento);
        }

        [Fact]
        public void Las_cuentas_son_las_de_la_persona_del_vencimiento()
        {
            using (var sesion = new SesionPrueba())
            {
                // The fake server answers the login, the column list and the key list of
                // Personas_cuentas. It answers any other request with a single account row.
                sesion.Servidor.Responder = p => p.Ruta == "Login" ? (200, "{\"Error\":\"\",\"Token\":\"t\"}")
                    : p.Ruta == "Personas_cuentas/columns" ? (200, "[\"Codigo\",\"Codigo_persona\",\"Iban\"]")
                    : p.Ruta == "Personas_cuentas/pks" ? (200, "[\"Codigo\"]")
                    : (200, "[{\"Codigo\":7,\"Codigo_persona\":\"C01\",\"Iban\":\"ES00\"}]");
                var model = new VencimientosModel();
                model.Entitat.fk_persona = "C01";

                model.RefreshColCuentas();

                var envio = sesion.Servidor.Recibidas.Single(p => p.Ruta == "Personas_cuentas");
                // The filter on the person's code travels in the query under the key
                // %Codigo_persona%0.
                Assert.Equal("C01", envio.Query["%Codigo_persona%0"]);
                Assert.Equal(7, model.ColCuentasPersona.Single().Codigo);
            }
        }
    }
}
