/*
 * Copies a sales delivery note with one line, one lot and one IVA into a purchase delivery note
 * under series AC and number 11. The test checks that everything created is in the Added state and
 * that each child carries new keys. Child rows follow the new series and number, while the
 * customer's fiscal and shipping addresses are not carried over.
 */
using System;
using System.Linq;
using Aplicacion.Model;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// El albarán de venta copiado a albarán de compra (DocumentosGenerator.AlbaranVentaACompra): serie y número
    /// propios, líneas, lotes e ivas con claves nuevas, y sin las direcciones del cliente.
    /// </summary>
    public class AlbaranVentaACompraTests
    {
        [Fact]
        public void El_albaran_de_compra_toma_su_numero_y_claves_nuevas_sin_las_direcciones_del_cliente()
        {
            // Both addresses are set to new Guids, so the null checks below show they were dropped
            // on purpose and were never empty to begin with.
            var venta = new Alb_venta { Serie = "AV", Numero = 4, Codigo_cliente = "C1", Codigo_direccion_fiscal = Guid.NewGuid(), Codigo_direccion_envio = Guid.NewGuid() };
            var linea = new Alb_venta_lineas { Id = Guid.NewGuid(), Serie = "AV", Numero = 4, Linea = 2, Fk_articulo = "A1", Cantidad = 30m };
            linea.Alb_venta_lineas_lotes.Add(new Alb_venta_lineas_lotes { Id = Guid.NewGuid(), fk_Id_linea = linea.Id, Lote = "L7", Almacen = "01", Cantidad = 30m });
            venta.Alb_venta_lineas.Add(linea);
            venta.Alb_venta_ivas.Add(new Alb_venta_ivas { Id = Guid.NewGuid(), Serie = "AV", Numero = 4, Codigo_iva = 3 });

            // The series and number of the purchase note are passed in; nothing from the sales
            // note's AV/4 is kept.
            Alb_compra compra = DocumentosGenerator.CopyAlbaranVentaToAlbaranCompra(venta, "AC", 11);

            Assert.Equal(ObjectState.Added, compra.ChangeTracker.State);
            Assert.Equal(("AC", 11L), (compra.Serie, compra.Numero));
            Assert.Null(compra.Codigo_direccion_fiscal);
            Assert.Null(compra.Codigo_direccion_envio);
            var l = compra.Alb_compra_lineas.Single();
            // The line keeps its line number 2, its article and its quantity, but takes the new
            // series and number.
            Assert.Equal(("AC", 11L, (short)2, "A1", 30m), (l.Serie, l.Numero, l.Linea, l.Fk_articulo, l.Cantidad));
            Assert.NotEqual(linea.Id, l.Id);
            var lote = l.Alb_compra_lineas_lotes.Single();
            // The lot points to the new line's Id and is itself marked Added.
            Assert.Equal(("L7", l.Id, ObjectState.Added), (lote.Lote, lote.fk_Id_linea, lote.ChangeTracker.State));
            var iva = compra.Alb_compra_ivas.Single();
            Assert.Equal(("AC", 11L, (short)3), (iva.Serie, iva.Numero, iva.Codigo_iva));
            // The IVA row keeps its code 3 but gets a new Id.
            Assert.NotEqual(venta.Alb_venta_ivas.Single().Id, iva.Id);
        }
    }
}
