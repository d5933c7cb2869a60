/*
 * Checks InventarioDuplicado. Copiar builds a new inventory header from an existing one and keeps
 * only the lines not generated automatically, ordered by line number. The copied lines have their
 * theoretical stock set to zero, and the header and every line are marked Added with no stock
 * movements. ActualizarObservacionesLineas rewrites adjustment notes that reference a given series
 * and number so they point at the header's own number.
 */
using System.Linq;
using Aplicacion.Model;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// El duplicado de un inventario: una cabecera nueva con las líneas tecleadas del original,
    /// sin estoc, y las observaciones de ajuste que apuntan al original pasadas al duplicado.
    /// </summary>
    public class InventarioDuplicadoTests
    {
        private static Inventario_linea Linea(short numero, decimal real, bool automatica = false, string obs = null)
        {
            // Every line starts with theoretical stock 99, so a zero in the copy shows the value
            // was reset rather than carried over.
            return new Inventario_linea { Numero_linea = numero, Fk_articulo = "A" + numero, Cantidad_real = real, Generada_automaticamente = automatica, Observaciones = obs, Cantidad_estoc_teorica = 99 };
        }

        [Fact]
        public void Copiar_toma_las_lineas_tecleadas_en_orden_sin_estoc_y_como_nuevas()
        {
            var origen = new Inventario_cabecera { Serie = "INV", Fk_centro = 2 };
            origen.Inventario_linea.Add(Linea(3, 5m));
            origen.Inventario_linea.Add(Linea(1, 7m));
            origen.Inventario_linea.Add(Linea(2, 9m, automatica: true));

            var copia = InventarioDuplicado.Copiar(origen);

            Assert.NotEqual(origen.Id, copia.Id);
            Assert.False(copia.GenerarMovimientosStock);
            Assert.Equal(ObjectState.Added, copia.ChangeTracker.State);
            Assert.Equal(new short?[] { 1, 3 }, copia.Inventario_linea.Select(l => l.Numero_linea).ToArray());
            Assert.Equal(new decimal?[] { 7m, 5m }, copia.Inventario_linea.Select(l => l.Cantidad_real).ToArray());
            Assert.All(copia.Inventario_linea, l => Assert.Equal(0m, l.Cantidad_estoc_teorica));
            Assert.All(copia.Inventario_linea, l => Assert.Equal(ObjectState.Added, l.ChangeTracker.State));
        }

        [Fact]
        public void ActualizarObservacionesLineas_cambia_solo_las_que_apuntan_al_original()
        {
            var cabecera = new Inventario_cabecera { Serie = "INV", Numero = 12 };
            // Only the note with the bracketed reference to INV / 4 is rewritten, to the header's
            // Numero 12. The note "Revisado" stays as it is.
            cabecera.Inventario_linea.Add(Linea(1, 1m, obs: "Ajuste inventario [Serie: INV / 4]"));
            cabecera.Inventario_linea.Add(Linea(2, 1m, obs: "Revisado"));

            InventarioDuplicado.ActualizarObservacionesLineas(cabecera, "INV", 4);

            Assert.Equal(new[] { "Ajuste inventario [Serie: INV / 12]", "Revisado" },
                cabecera.Inventario_linea.Select(l => l.Observaciones).ToArray());
        }
    }
}
