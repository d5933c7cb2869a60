/*
 * Checks OpDocCopia, which copies property values by name from one object to another. As the
 * second test shows, it copies only between properties of the same type, copies a null string over
 * a value, and leaves list properties untouched. Clon of null returns null. The first test uses it
 * to rebuild a production-order query row: it fills an empty row first from the existing row and
 * then from the server's OpDoc.
 */
using System;
using System.Collections.Generic;
using Aplicacion.Model;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La copia de columnas entre documentos (OpDocCopia): la fila de la consulta de órdenes de
    /// producción se rehace con la orden que devuelve el servidor.
    /// </summary>
    public class OpDocCopiaTests
    {
        [Fact]
        public void La_fila_de_la_consulta_toma_las_columnas_de_la_orden_y_guarda_las_suyas()
        {
            var fila = new V_OpConsultaDto { Id = Guid.NewGuid(), Numero = 7, Desc_articulo = "Vino tinto", Cantidad_real = 3m };
            var orden = new OpDoc { Id = fila.Id, Fk_serie = "OP", Numero = 8, Cantidad = 500m, Estado = 2 };

            var aux = new V_OpConsultaDto();
            // Copying the row first lets Desc_articulo survive the second copy. The order then
            // supplies Id, Fk_serie, Numero 8 instead of 7, Cantidad and Estado.
            OpDocCopia.Columnas(fila, aux);
            OpDocCopia.Columnas(orden, aux);

            Assert.Equal((fila.Id, "OP", 8L, 500m, (byte?)2), (aux.Id, aux.Fk_serie, aux.Numero, aux.Cantidad, aux.Estado));
            Assert.Equal("Vino tinto", aux.Desc_articulo);
            Assert.Null(aux.Cantidad_real);
        }

        private class Origen
        {
            public int? Cajas { get; set; }
            public int Palets { get; set; }
            public string Lote { get; set; }
            public List<int> Lineas { get; set; } = new List<int> { 1 };
        }

        private class Destino
        {
            public int Cajas { get; set; } = 4;
            public long Palets { get; set; } = 9;
            public string Lote { get; set; } = "L0";
            public List<int> Lineas { get; set; }
        }

        [Fact]
        public void Un_nulo_no_pisa_un_valor_ni_se_copian_tipos_distintos_ni_colecciones()
        {
            var copia = OpDocCopia.Clon<Destino>(null);
            Assert.Null(copia);

            var destino = new Destino();
            // Cajas is int? against int and Palets is int against long, so 4 and 9 stay. Lote is
            // string on both sides, so its null replaces "L0". Lineas is a list and is not copied,
            // so it stays null.
            OpDocCopia.Columnas(new Origen { Cajas = null, Palets = 2, Lote = null }, destino);

            Assert.Equal((4, 9L, (string)null), (destino.Cajas, destino.Palets, destino.Lote));
            Assert.Null(destino.Lineas);
        }
    }
}
