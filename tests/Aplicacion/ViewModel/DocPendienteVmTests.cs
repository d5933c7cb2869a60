/*
 * Tests DocPendienteVm, built from a pending sales order and a map from line Id to the quantity
 * already brought into other documents. The view model subtracts that quantity and drops finished
 * lines. It also keeps a tri-state document mark tied to the line marks and checks the quantity to
 * bring against each line's pending amount. The amount to bring is prorated from that quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.ViewModel;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// Documento pendiente con sus líneas, para traerlas a otro documento: lo pendiente descuenta
    /// lo ya traído, la marca de tres estados, la cantidad a traer y su importe.
    /// </summary>
    public class DocPendienteVmTests
    {
        /// <summary>
        /// Tipo_linea defaults to 0. Type 1 with null pending is used as a text line.
        /// </summary>
        static DocPendienteLineaDto Linea(decimal? pendiente, decimal? cantidad = null, decimal? importe = null, byte tipo = 0)
        {
            return new DocPendienteLineaDto { Id = Guid.NewGuid(), Tipo_linea = tipo, Cantidad_pendiente = pendiente, Cantidad = cantidad, Importe_total_linea = importe };
        }

        static DocPendienteVm Documento(IDictionary<Guid, decimal> yaEnlazado, params DocPendienteLineaDto[] lineas)
        {
            return new DocPendienteVm(new DocPendienteDto { Tipo = TipoDoc.Pedidos_venta, Lineas = lineas.ToList() }, yaEnlazado);
        }

        [Fact]
        public void Lo_pendiente_descuenta_lo_ya_traido_y_quita_las_lineas_acabadas()
        {
            var parcial = Linea(10);
            var acabada = Linea(5);
            var pasada = Linea(5);
            var texto = Linea(null, tipo: 1);
            var ya = new Dictionary<Guid, decimal> { { parcial.Id, 4 }, { acabada.Id, 5 }, { pasada.Id, 7 } };

            var doc = Documento(ya, parcial, acabada, pasada, texto);

            // parcial is 10 − 4 = 6 and stays. acabada is 5 − 5 = 0 and pasada 5 − 7 = −2, so both
            // are dropped. The text line stays.
            Assert.Equal(new[] { parcial.Id, texto.Id }, doc.Lineas.Select(l => l.Id));
            Assert.Equal(6, doc.Lineas[0].Pendiente);
            Assert.Equal(6, doc.Lineas[0].CantidadATraer);
            // Only the quantity line counts; the text line is not pending.
            Assert.Equal(1, doc.LineasPendientes);
            Assert.Equal("Pedido venta", doc.TipoDescripcion);
        }

        [Fact]
        public void Un_documento_con_solo_texto_pendiente_queda_vacio()
        {
            // A null map means nothing brought yet. Once the zero line is dropped, the lone text
            // line does not keep the document.
            var doc = Documento(null, Linea(0), Linea(null, tipo: 1));

            Assert.Empty(doc.Lineas);
        }

        [Fact]
        public void La_marca_es_de_tres_estados_y_desde_a_medias_marca_todas()
        {
            var doc = Documento(null, Linea(1), Linea(2), Linea(null, tipo: 1));
            int avisos = 0;
            doc.MarcaCambiada += (s, e) => avisos++;

            // One of the lines marked while others are not leaves the document mark indeterminate
            // (null).
            doc.Lineas[0].Marcado = true;
            Assert.Null(doc.Marcado);

            // Setting false from the indeterminate state marks every line, so the mark reads true.
            doc.Marcado = false;
            Assert.True(doc.Marcado);
            Assert.All(doc.Lineas, l => Assert.True(l.Marcado));

            doc.Marcado = false;
            Assert.False(doc.Marcado);
            // Each of the three changes raised MarcaCambiada once.
            Assert.Equal(3, avisos);
        }

        [Fact]
        public void La_cantidad_a_traer_no_puede_ser_cero_cambiar_de_signo_ni_superar_la_pendiente()
        {
            // A negative line: pending −3, quantity −3, amount −90.
            var linea = Documento(null, Linea(-3, -3, -90)).Lineas[0];

            // 0 is rejected, 1 changes sign and −4 is beyond −3; only −2 passes.
            Assert.NotNull(linea.MotivoCantidadNoValida(0));
            Assert.NotNull(linea.MotivoCantidadNoValida(1));
            Assert.NotNull(linea.MotivoCantidadNoValida(-4));
            Assert.Null(linea.MotivoCantidadNoValida(-2));

            // An out-of-range value is not stored as given: −4 is limited to the pending −3.
            linea.CantidadATraer = -4;
            Assert.Equal(-3, linea.CantidadATraer);
            linea.CantidadATraer = -1;
            Assert.Equal(-1, linea.CantidadATraer);
            // The amount is prorated from the line: −90 × (−1 / −3) = −30.
            Assert.Equal(-30, linea.ImporteATraer);
        }

        [Fact]
        public void El_importe_se_prorratea_a_dos_decimales_y_es_cero_sin_cantidad()
        {
            var doc = Documento(null, Linea(3, 3, 100), Linea(2, null, 50));
            doc.Lineas[0].CantidadATraer = 1;

            // 100 × 1 / 3 = 33.333…, rounded to 33.33.
            Assert.Equal(33.33m, doc.Lineas[0].ImporteATraer);
            // The second line's Cantidad is null, so its amount is 0 instead of a division.
            Assert.Equal(0, doc.Lineas[1].ImporteATraer);
        }
    }
}
