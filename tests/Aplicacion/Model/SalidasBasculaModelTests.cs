using System;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La salida de báscula: las líneas de albarán de cosecha que se descargan se piden al servicio
    /// REST y, sin peso a mano, dan la cantidad de la salida y, con la tara, el peso con tara.
    /// </summary>
    public class SalidasBasculaModelTests
    {
        [Fact]
        public void Las_cosechas_anadidas_dan_la_cantidad_y_el_peso_con_tara()
        {
            var yaEsta = Guid.NewGuid();
            var nueva1 = Guid.NewGuid();
            var nueva2 = Guid.NewGuid();
            using (var sesion = new SesionPrueba())
            {
                sesion.Tablas["SalidasBascula/LineasCosecha"] =
                    $"[{{\"Id\":\"{nueva1}\",\"Serie\":\"AC\",\"Numero\":7,\"Cantidad\":600}},{{\"Id\":\"{nueva2}\",\"Serie\":\"AC\",\"Numero\":8,\"Cantidad\":350}}]";
                var model = new SalidasBasculaModel();
                model.NuevoDato(1, 2, 0);
                model.Doc.Cosechas.Add(new LineaCosechaSalidaDto { Id = yaEsta, Serie = "AC", Numero = 5, Cantidad = 50m });
                model.Doc.Cantidad_tara = 4300m;

                model.AñadeCosechas(new[] { yaEsta, nueva1, nueva2 }.ToList());

                // La línea que ya estaba no se vuelve a pedir.
                string pedido = sesion.Servidor.Recibidas.Last().Cuerpo;
                Assert.DoesNotContain(yaEsta.ToString(), pedido);
                Assert.Contains(nueva1.ToString(), pedido);
                Assert.Equal(new[] { 5L, 7L, 8L }, model.Doc.Cosechas.Select(x => x.Numero));
                Assert.Equal(1000m, model.Doc.Cantidad);
                Assert.Equal(5300m, model.Doc.Cantidad_con_tara);
                Assert.Equal(0m, model.Doc.Ajuste);
            }
        }
    }
}
