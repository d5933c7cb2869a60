using System;
using System.Linq;
using System.Text.Json;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Produccion
{
    /// <summary>
    /// Abrir un copage para editarlo (ctlCopages.EditarPorCodigo, CopagesModel.RefreshDocById): el
    /// documento que da el servidor de prueba queda con la fecha y hora de su última salida y sus
    /// líneas repartidas en orígenes (salidas) y destinos (entradas).
    /// </summary>
    public class CopagesModelTests
    {
        [Fact]
        public void El_copage_abierto_toma_la_hora_de_su_ultima_salida_y_reparte_sus_lineas()
        {
            var id = Guid.NewGuid();
            var copage = new CopageDoc { Id = id, Fk_serie = "CP1", Numero = 15, Fk_centro = 1, Fecha = new DateTime(2024, 10, 7, 10, 0, 0) };
            copage.Lineas.Add(new Copages_lineasDto { Id = Guid.NewGuid(), E_S = "S", Fk_articulo = "UVA", Cantidad = 600m, Fecha_hora = new DateTime(2024, 10, 7, 9, 0, 0) });
            copage.Lineas.Add(new Copages_lineasDto { Id = Guid.NewGuid(), E_S = "S", Fk_articulo = "UVA", Cantidad = 400m, Fecha_hora = new DateTime(2024, 10, 7, 11, 30, 0) });
            copage.Lineas.Add(new Copages_lineasDto { Id = Guid.NewGuid(), E_S = "E", Fk_articulo = "MOSTO", Cantidad = 750m, Fecha_hora = new DateTime(2024, 10, 7, 12, 0, 0) });

            using (var sesion = new SesionPrueba())
            {
                sesion.Tablas["Copages/full/" + id] = JsonSerializer.Serialize(copage);
                var modelo = new CopagesModel();

                modelo.RefreshDocById(id);

                Assert.Equal(new DateTime(2024, 10, 7, 11, 30, 0), modelo.Doc.Fecha);
                Assert.Equal(new[] { 600m, 400m }, modelo.Origenes.Select(l => l.Cantidad.Value));
                Assert.Equal(new[] { "MOSTO" }, modelo.Destinos.Select(l => l.Fk_articulo));
                Assert.True(modelo.IdsLineasGuardadas.SetEquals(copage.Lineas.Select(l => l.Id)));
            }
        }
    }
}
