/*
 * Tests for two checks. The copage stock check compares lot entries before and after an edit,
 * reports those whose net quantity fell, and builds a warning only when the future stock would be
 * negative. The grid column attribute splits its quotient text into a dividend and a divisor.
 */
using System.Collections.Generic;
using BelteFen;
using Xunit;

namespace Tests.BelteFen
{
    public class ValidacionesTests
    {
        /// <summary>
        /// Every line uses the same article, warehouse and lot, so all lines in a test fall into
        /// one group and only the direction and quantity vary.
        /// </summary>
        static CopageAuditoriaLineaDto Linea(string es, decimal cantidad)
            => new CopageAuditoriaLineaDto { E_S = es, Fk_articulo = "A1", Fk_almacen = "M1", Lote = "L1", Cantidad = cantidad };

        // Editar un copage que rebaja la entrada de un lote ya consumido avisa del estoc negativo futuro.
        [Fact]
        public void Entrada_de_lote_reducida_con_estoc_futuro_negativo()
        {
            var antes = new List<CopageAuditoriaLineaDto> { Linea("E", 150m) };
            // The net after the edit is entry 100 minus exit 20, which gives 80. Before the edit
            // it was 150, so the entry counts as reduced.
            var despues = new List<CopageAuditoriaLineaDto> { Linea("E", 100m), Linea("S", 20m) };

            var reducidas = CopageValidacionEstocFuturo.EntradasReducidas(antes, despues);

            var r = Assert.Single(reducidas);
            Assert.Equal(("A1", "M1", "L1", 150m, 80m), (r.Articulo, r.Almacen, r.Lote, r.NetoAntes, r.NetoDespues));
            // The expected figures agree with adding each net to the -120 passed in: -120 + 80 =
            // -40 for the future stock and -120 + 150 = 30 for now.
            Assert.Contains("quedaría en -40 a FUTURO (ahora 30)", CopageValidacionEstocFuturo.MensajeError(r, -120m, "Aceite"));
            // A zero figure gives no message, so a reduced entry alone is not enough to produce a
            // warning.
            Assert.Null(CopageValidacionEstocFuturo.MensajeError(r, 0m, "Aceite"));
        }

        [Fact]
        public void Sin_rebaja_de_la_entrada_no_hay_aviso()
        {
            var antes = new List<CopageAuditoriaLineaDto> { Linea("E", 100m) };
            // Raising the entry from 100 to 120 is not a reduction, so nothing is reported.
            var despues = new List<CopageAuditoriaLineaDto> { Linea("E", 120m) };

            Assert.Empty(CopageValidacionEstocFuturo.EntradasReducidas(antes, despues));
        }

        // La columna cociente del grid se parte en dividendo y divisor; una forma inválida no da nada.
        [Fact]
        public void Cociente_de_columna_en_dividendo_y_divisor()
        {
            // Spaces around each part are trimmed. More than one slash, or an empty dividend,
            // gives null instead of a pair.
            Assert.Equal(("Kilos", "Hectareas"), new ColumnaFormatoAttribute { Cociente = " Kilos / Hectareas " }.PartesCociente);
            Assert.Null(new ColumnaFormatoAttribute { Cociente = "a/b/c" }.PartesCociente);
            Assert.Null(new ColumnaFormatoAttribute { Cociente = "/b" }.PartesCociente);
        }
    }
}
