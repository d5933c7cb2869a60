/*
 * Checks two TPV helpers: the wallet balance of a customer as of the end of the previous month,
 * read through a fake server session, and the check-character validation of buyer identifiers done
 * by validaciones.valida_NIFCIFNIE. The first test records what the server received and inspects
 * both the route and the query of that request.
 */
using System;
using System.Linq;
using Aplicacion;
using Globales.Helpers;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.TPV
{
    /// <summary>
    /// El saldo del monedero de un cliente en el TPV y la identificación del comprador de un tiquet.
    /// </summary>
    public class MonederoTests
    {
        [Fact]
        public void El_saldo_del_mes_anterior_es_el_saldo_al_ultimo_segundo_del_mes_anterior()
        {
            using (var sesion = new SesionPrueba())
            {
                // The login gets a token and any GET_MONEDERO_A_FECHA route gets the body 12.5;
                // every other route gets 404.
                sesion.Servidor.Responder = p => p.Ruta == "Login" ? (200, "{\"Error\":\"\",\"Token\":\"t\"}")
                    : p.Ruta.StartsWith("OperacionesEspeciales/GET_MONEDERO_A_FECHA/") ? (200, "12.5") : (404, "");

                decimal saldo = OAS.GetSaldoMonederoAFechaMesAnterior("C001", new DateTime(2026, 3, 15, 9, 30, 0));

                Assert.Equal(12.5m, saldo);
                var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta.StartsWith("OperacionesEspeciales/"));
                // Worked example: from 15 March 2026 at 09:30 the date sent is 2026-02-28
                // 23:59:59, the last second of the previous month. The route is unescaped before
                // comparing, so the check holds whether or not the space and colons were encoded.
                Assert.Equal("OperacionesEspeciales/GET_MONEDERO_A_FECHA/2026-02-28 23:59:59", Uri.UnescapeDataString(peticion.Ruta));
                // The customer code travels as the codigo_persona query parameter, not in the
                // route.
                Assert.Equal("C001", peticion.Query["codigo_persona"]);
            }
        }

        /// <summary>
        /// Each failing row differs from a passing one only in its last character (Z against A, 4
        /// against 5).
        /// </summary>
        [Theory]
        [InlineData("12345678Z", true)]
        [InlineData("12345678A", false)]
        [InlineData("X1234567L", true)]
        [InlineData("B12345674", true)]
        [InlineData("B12345675", false)]
        [InlineData("P1234567D", true)]
        public void La_identificacion_del_comprador_se_valida_por_su_control(string identificacion, bool valida)
        {
            Assert.Equal(valida, validaciones.valida_NIFCIFNIE(identificacion));
        }
    }
}
