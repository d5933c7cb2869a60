/*
 * Checks the DocumentosGenerator methods that copy one line into another document. The new line
 * takes the target's series and number and the line number passed in. It links back to its source
 * through the associated-document fields, and its child lots or taxes get new Ids pointing to the
 * new line. An optional quantity overrides the source quantity. The last test covers copying an
 * edited invoice line over the saved one: a lot with the same Id is kept as it is.
 */
using System;
using System.Linq;
using Aplicacion.Model;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Conversión de líneas entre documentos (DocumentosGenerator): el pedido de compra servido en
    /// albarán y el presupuesto facturado, con sus lotes e impuestos.
    /// </summary>
    public class DocumentosGeneratorTests
    {
        /// <summary>
        /// An order line for 100 with a grade of 12.5 and one lot of 40 in store 01.
        /// </summary>
        private static Ped_compra_lineas LineaPedido(decimal cantidad)
        {
            var linea = new Ped_compra_lineas { Id = Guid.NewGuid(), Serie = "PC", Numero = 7, Linea = 3, Fk_articulo = "A1", Cantidad = cantidad, Grado = 12.5m };
            linea.Ped_compra_lineas_lotes.Add(new Ped_compra_lineas_lotes { Id = Guid.NewGuid(), fk_Id_linea = linea.Id, Lote = "L1", Almacen = "01", Cantidad = 40m });
            return linea;
        }

        [Fact]
        public void Pedido_de_compra_servido_en_albaran_lleva_la_cantidad_dada_y_enlaza_el_pedido()
        {
            var linea = LineaPedido(100m);
            var albaran = new Alb_compra { Serie = "AC", Numero = 15 };

            Alb_compra_lineas r = DocumentosGenerator.CopyLineaPedidoCompraToAlbaran(linea, albaran, 1, 40m);

            Assert.Equal(ObjectState.Added, r.ChangeTracker.State);
            Assert.NotEqual(linea.Id, r.Id);
            Assert.Equal(("AC", 15L, (short)1), (r.Serie, r.Numero, r.Linea));
            // The link back uses the order's series and number and the Id of the order line, not
            // the Id of the order header.
            Assert.Equal(("PC", "PC", 7L, linea.Id), (r.Tipo_doc_asociado, r.Serie_doc_asociado, r.Numero_doc_asociado, r.Id_doc_asociado));
            Assert.Equal("A1", r.Fk_articulo);
            Assert.Equal(40m, r.Cantidad);
            // The order's Grado is carried into the note line as Aux_Grado.
            Assert.Equal(12.5m, r.Aux_Grado);
            var lote = r.Alb_compra_lineas_lotes.Single();
            // The lot keeps its lot, store and quantity, and gets a new Id pointing to the new
            // line.
            Assert.Equal(("L1", "01", 40m, r.Id), (lote.Lote, lote.Almacen, lote.Cantidad, lote.fk_Id_linea));
            Assert.NotEqual(linea.Ped_compra_lineas_lotes.Single().Id, lote.Id);
        }

        [Fact]
        public void Sin_cantidad_el_albaran_lleva_la_cantidad_entera_del_pedido()
        {
            // With the quantity argument left out, the whole 100 is served.
            Alb_compra_lineas r = DocumentosGenerator.CopyLineaPedidoCompraToAlbaran(LineaPedido(100m), new Alb_compra { Serie = "AC", Numero = 15 }, 1);

            Assert.Equal(100m, r.Cantidad);
        }

        [Fact]
        public void Presupuesto_facturado_lleva_el_articulo_y_sus_impuestos_a_la_linea_nueva()
        {
            var linea = new Pres_venta_lineas { Id = Guid.NewGuid(), Serie = "PR", Numero = 3, Fk_articulo = "B2", Cantidad = 10m, Precio_neto = 2.5m };
            linea.Pres_venta_lineas_impuestos.Add(new Pres_venta_lineas_impuestos { Id = Guid.NewGuid(), fk_Id_linea = linea.Id, Codigo_impuesto = 5, Importe_total = 1.2m });
            var factura = new Facturas_venta { Serie = "FV", Numero = 9 };

            Facturas_venta_lineas r = DocumentosGenerator.CopyLineaPresupuestoToFactura(linea, factura, 2, 4m);

            Assert.Equal(("PR", "B2", 4m, 2.5m), (r.Tipo_doc_asociado, r.Articulo, r.Cantidad, r.Precio_neto));
            Assert.Equal(("FV", 9L, (short)2, linea.Id), (r.Serie, r.Numero, r.Linea, r.Id_doc_asociado));
            var impuesto = r.Facturas_venta_lineas_impuestos.Single();
            // The tax keeps its code and amount and is attached to the new invoice line.
            Assert.Equal(((short)5, 1.2m, r.Id), (impuesto.Codigo_impuesto, impuesto.Importe_total, impuesto.fk_Id_linea));
        }

        [Fact]
        public void Linea_de_factura_editada_con_los_mismos_lotes_conserva_el_lote_guardado()
        {
            // The saved line holds a lot tracked as Unchanged, and the edited copy holds a
            // separate object with the same Id and the same values.
            Guid idLinea = Guid.NewGuid(), idLote = Guid.NewGuid();
            var guardada = new Facturas_venta_lineas { Id = idLinea };
            var loteGuardado = new Facturas_venta_lineas_lotes { Id = idLote, Lote = "L1", Cantidad = 5m };
            guardada.Facturas_venta_lineas_lotes.Add(loteGuardado);
            loteGuardado.MarkAsUnchanged();
            guardada.StartTracking();
            // La línea en edición lleva una copia del mismo lote, con el mismo Id.
            var editada = new Facturas_venta_lineas { Id = idLinea };
            editada.Facturas_venta_lineas_lotes.Add(new Facturas_venta_lineas_lotes { Id = idLote, Lote = "L1", Cantidad = 5m });
            editada.StartTracking();

            // The edited line is copied onto the saved one.
            DocumentosGenerator.CopyFacturaVentaLineaNUEVA(editada, guardada);

            // The saved lot object stays in place and Unchanged, instead of being swapped for the
            // edited copy or marked as changed.
            Assert.Same(loteGuardado, Assert.Single(guardada.Facturas_venta_lineas_lotes));
            Assert.Equal(ObjectState.Unchanged, loteGuardado.ChangeTracker.State);
        }
    }
}
