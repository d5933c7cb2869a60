/*
 * Tests NotasModel, which saves and deletes notes through the test server. The constructor answers
 * Login with a token, every PUT with a saved note of Id 5 and anything else with an empty list. It
 * also sets the current user and clears the LiteralManager messages; Dispose clears them again and
 * removes the user, so every test starts empty. The tests read the PUT body the server received
 * and the error and information messages.
 */
using System;
using System.Linq;
using Aplicacion;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// Las notas que cada usuario deja en un formulario (frmNotas): se guardan con el formulario y
    /// el usuario, y solo su autor las borra.
    /// </summary>
    public class NotasModelTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public NotasModelTests()
        {
            // The reply is chosen by route and method, and the Id 5 in the PUT reply is what
            // Guardar is expected to copy back into the entity.
            _sesion.Servidor.Responder = p => p.Ruta == "Login" ? (200, "{\"Error\":\"\",\"Token\":\"t\"}")
                : p.Metodo == "PUT" ? (200, "{\"Id\":5,\"Valor_Nota\":\"Revisar precios\"}")
                : (200, "[]");
            OAS.Usuari = new UsuariosDto { Id_usuario = "ana" };
            // LiteralManager.LiteralList is static and shared, so it is emptied before each test.
            LiteralManager.LiteralList.Clear();
        }

        public void Dispose()
        {
            LiteralManager.LiteralList.Clear();
            OAS.Usuari = null;
            _sesion.Dispose();
        }

        [Fact]
        public void Guardar_envia_la_nota_con_formulario_y_usuario()
        {
            var model = new NotasModel { Formulario = "ctlArticulos" };
            model.Entitat.Valor_Nota = "Revisar precios";

            model.Guardar();

            // The note body uses lower-case field names (formulario, id_usuario).
            var envio = _sesion.Servidor.Recibidas.Single(p => p.Metodo == "PUT");
            Assert.Equal("Notas", envio.Ruta);
            var nota = Newtonsoft.Json.Linq.JObject.Parse(envio.Cuerpo);
            Assert.Equal("ctlArticulos", (string)nota["formulario"]);
            Assert.Equal("ana", (string)nota["id_usuario"]);
            // Id 5 comes from the server's reply to the PUT.
            Assert.Equal(5, model.Entitat.Id);
            Assert.False(LiteralManager.HasErrors());
            // A successful save leaves an information message and no error.
            Assert.True(LiteralManager.HasInformation());
        }

        [Fact]
        public void Sin_texto_o_con_fin_antes_del_inicio_no_se_guarda()
        {
            var model = new NotasModel { Formulario = "ctlArticulos" };
            // Valor_Nota stays empty and Fecha_fin is yesterday, which must give exactly two
            // errors and no PUT request.
            model.Entitat.Fecha_fin = DateTime.Today.AddDays(-1);

            model.Guardar();

            Assert.Equal(2, LiteralManager.LiteralList.Count(x => x.Type == TypeLiteralEnum.Error));
            Assert.DoesNotContain(_sesion.Servidor.Recibidas, p => p.Metodo == "PUT");
        }

        [Fact]
        public void Guardar_la_nota_de_otro_usuario_le_deja_su_autor_y_su_fecha_de_creacion()
        {
            var creada = new DateTime(2024, 3, 1, 9, 30, 0);
            var model = new NotasModel { Formulario = "ctlArticulos" };
            // The loaded note belongs to another user. Saving it as the current user must keep
            // that author and the original creation time in the PUT.
            model.RefreshEntity(new NotasDto { Id = 9, Id_usuario = "luis", Fecha_creacion = creada, Fecha_inicio = DateTime.Today, Valor_Nota = "Revisar precios" });

            model.Guardar();

            var nota = Newtonsoft.Json.Linq.JObject.Parse(_sesion.Servidor.Recibidas.Single(p => p.Metodo == "PUT").Cuerpo);
            Assert.Equal("luis", (string)nota["id_usuario"]);
            Assert.Equal(creada, (DateTime)nota["fecha_creacion"]);
        }

        [Fact]
        public void La_nota_de_otro_usuario_no_se_borra()
        {
            var model = new NotasModel();
            // The current user tries to delete another user's note: an error is expected and no
            // DELETE request is sent.
            model.RefreshEntity(new NotasDto { Id = 9, Id_usuario = "luis" });

            model.Borrar();

            Assert.True(LiteralManager.HasErrors());
            Assert.DoesNotContain(_sesion.Servidor.Recibidas, p => p.Metodo == "DELETE");
        }
    }
}
