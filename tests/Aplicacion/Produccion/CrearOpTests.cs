using System;
using System.Linq;
using Aplicacion.Model;
using Newtonsoft.Json.Linq;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Produccion
{
    /// <summary>
    /// Guardar una orden de producción (OpsRestModel.CrearOp, la acción Crear OP de la barra): la
    /// que el servidor no ha visto nunca va a Op/Crear y toma lo que él le asigna; la que ya tiene
    /// estado va a Op/GuardarDatos, y si el servidor la rechaza se queda como estaba.
    /// </summary>
    public class CrearOpTests
    {
        [Fact]
        public void Una_op_nueva_se_crea_y_toma_numero_y_fila_del_servidor()
        {
            using (var sesion = new SesionPrueba())
            {
                var id = Guid.NewGuid();
                sesion.Tablas["Op/Crear"] = "{\"Error\":false,\"Value\":{\"Id\":\"" + id + "\",\"Fk_serie\":\"OP\",\"Numero\":57,\"Estado\":0}}";
                var modelo = new OpsRestModel();
                modelo.Entitat.Fk_serie = "OP";
                modelo.Entitat.Cantidad = 120m;

                Assert.True(modelo.CrearOp());

                var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta.StartsWith("Op/"));
                Assert.Equal(("POST", "Op/Crear"), (peticion.Metodo, peticion.Ruta));
                Assert.Equal(120m, (decimal)JObject.Parse(peticion.Cuerpo).SelectToken("doc.cantidad", true));
                Assert.Equal((id, 57L, false), (modelo.Entitat.Id, modelo.Entitat.Numero, modelo.Entitat.EsNueva));
                Assert.Equal(id, modelo.ColDatos.Single().Id);
            }
        }

        [Fact]
        public void Una_op_guardada_va_a_GuardarDatos_y_un_rechazo_la_deja_como_estaba()
        {
            using (var sesion = new SesionPrueba())
            {
                sesion.Tablas["Op/GuardarDatos"] = "{\"Error\":true,\"LiteralList\":[]}";
                var modelo = new OpsRestModel();
                var op = modelo.Entitat;
                op.Fk_serie = "OP";
                op.Numero = 9;
                op.Estado = 1;

                Assert.False(modelo.CrearOp());

                Assert.Equal("Op/GuardarDatos", sesion.Servidor.Recibidas.Single(p => p.Ruta.StartsWith("Op/")).Ruta);
                Assert.Same(op, modelo.Entitat);
                Assert.Empty(modelo.ColDatos);
            }
        }
    }
}
