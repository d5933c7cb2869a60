/*
 * Drives MovimientosCajaModel through creating, validating and saving a cash movement against a
 * fake server, then checks the POST body, the messages left in LiteralManager and the state of
 * Entitat. The constructor sets the logged user and clears LiteralManager.LiteralList, and Dispose
 * undoes both, because both are static and shared by every test.
 */
using System;
using System.Linq;
using Aplicacion;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.TPV
{
    /// <summary>
    /// La ficha de movimientos de caja (menu_movimientos_caja) guarda por el servicio REST de
    /// movimientos de caja.
    /// </summary>
    public class MovimientosCajaModelTests : IDisposable
    {
        public MovimientosCajaModelTests()
        {
            // The saved body is expected to carry this user id as "usuario".
            OAS.Usuari = new UsuariosDto { Id_usuario = "ana" };
            LiteralManager.LiteralList.Clear();
        }

        public void Dispose()
        {
            OAS.Usuari = null;
            LiteralManager.LiteralList.Clear();
        }

        [Fact]
        public void Un_movimiento_nuevo_se_crea_y_la_ficha_pasa_a_otro_nuevo_del_terminal()
        {
            using (var sesion = new SesionPrueba())
            {
                // Only a POST to MovimientosCaja succeeds, with Error false and an empty literal
                // list; any other call gets 404.
                sesion.Servidor.Responder = p => p.Ruta == "Login" ? (200, "{\"Error\":\"\",\"Token\":\"t\"}")
                    : p.Ruta == "MovimientosCaja" && p.Metodo == "POST" ? (200, "{\"Error\":false,\"LiteralList\":[]}")
                    : (404, "");
                var model = new MovimientosCajaModel();
                // NuevoDato takes the terminal (3) and a date. The test then fills the direction,
                // amount and payment method before validating.
                model.NuevoDato(3, new DateTime(2026, 3, 2, 10, 0, 0));
                model.Entitat.E_S = "S";
                model.Entitat.Importe = 20m;
                model.Entitat.Fk_forma_pago = 1;

                Assert.True(model.validateEntitat());
                model.Guardar();

                var alta = sesion.Servidor.Recibidas.Single(p => p.Ruta == "MovimientosCaja");
                Assert.Contains("\"terminal\":3", alta.Cuerpo);
                Assert.Contains("\"usuario\":\"ana\"", alta.Cuerpo);
                Assert.False(LiteralManager.HasErrors());
                // After a successful save the form holds a new movement for the same terminal, so
                // Importe is back to null.
                Assert.True(model.Entitat.EsNuevo);
                Assert.Equal((short)3, model.Entitat.Terminal);
                Assert.Null(model.Entitat.Importe);
            }
        }

        [Fact]
        public void Si_el_servidor_rechaza_el_movimiento_la_ficha_lo_conserva_con_el_error()
        {
            using (var sesion = new SesionPrueba())
            {
                // Every call but the login answers with Error true and one literal, whose message
                // must end up in LiteralManager.
                sesion.Servidor.Responder = p => p.Ruta == "Login" ? (200, "{\"Error\":\"\",\"Token\":\"t\"}")
                    : (200, "{\"Error\":true,\"LiteralList\":[{\"Type\":1,\"LiteralMessage\":\"La caja del terminal está cerrada\"}]}");
                var model = new MovimientosCajaModel();
                model.NuevoDato(3, DateTime.Now);
                model.Entitat.Importe = 20m;

                model.Guardar();

                Assert.True(LiteralManager.HasErrors());
                Assert.Contains(LiteralManager.LiteralList, l => l.LiteralMessage.Contains("cerrada"));
                // On rejection the entity keeps the entered 20, so the data typed by the user is
                // not lost.
                Assert.Equal(20m, model.Entitat.Importe);
            }
        }

        [Fact]
        public void Un_movimiento_sin_importe_ni_forma_de_pago_no_es_valido()
        {
            var model = new MovimientosCajaModel();
            model.NuevoDato(3, DateTime.Now);

            Assert.False(model.validateEntitat());
            // A new movement without amount and payment method yields exactly two error literals.
            Assert.Equal(2, LiteralManager.LiteralList.Count(l => l.Type == TypeLiteralEnum.Error));
        }
    }
}
