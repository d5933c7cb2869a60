/*
 * Tests that build purchase invoices in memory and read the fixed-width lines
 * ASCIIFacturaCompraBehavior produces, picked out by their six-digit record prefix. They check the
 * header record 102011 and the per-account and per-section record 102020, where amounts appear as
 * whole cents right-aligned in twelve characters. They cover moving a rounding gap onto the first
 * line, dropping zero accounts and filtering repartos by the integration flag of their type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalreNix;
using CalreNix.ALRALIA_Integracion;
using Xunit;

namespace Tests.CalreNix
{
    // Fichero de texto de ancho fijo que la integración contable recibe de las facturas de compra.
    public class ExportacionASCIIFacturaCompraTests
    {
        /// <summary>
        /// The single footer has VAT 21 on a zero base, so a total of 121.01 against lines summing
        /// 100 leaves a 0.01 gap.
        /// </summary>
        private static Fac_compra Factura(decimal total, params Fac_compra_lineas[] lineas)
        {
            var fac = new Fac_compra
            {
                Serie = "FC",
                Numero = 12,
                Fecha_hora = new DateTime(2024, 5, 2),
                Total_factura = total,
                Series_facturas_compra = new Series_facturas_compra { Serie = "FC", Serie_alralia = " " }
            };
            // Sin base en el pie no sale registro de impuestos, pero su IVA entra en el cuadre.
            fac.Fac_compra_ivas.Add(new Fac_compra_ivas { Importe_base = 0m, Importe_iva = 21m, Importe_recargo = 0m, Importe_irpf = 0m });
            foreach (var l in lineas) fac.Fac_compra_lineas.Add(l);
            return fac;
        }

        [Fact]
        public void Factura_cuadra_el_centimo_en_la_primera_linea_y_quita_los_repartos_a_cero()
        {
            var fac = Factura(121.01m,
                new Fac_compra_lineas { Linea = 1, Fk_cuenta_contable = "6000001", Importe_base = 100m },
                new Fac_compra_lineas { Linea = 2, Fk_cuenta_contable = "6000002", Importe_base = 0m });
            var behavior = new ASCIIFacturaCompraBehavior { DataSource = new List<Fac_compra> { fac } };

            // GetFileLines also writes SerieAIntegrar back onto the invoice, which the next assert
            // reads.
            var lineas = behavior.GetFileLines().ToList();

            // Una serie de integración en blanco deja la de la factura.
            Assert.Equal("FC", fac.SerieAIntegrar);
            // The header holds the record type, the series, the number padded to 8, a total of
            // 12101 cents right-aligned in 12, the date as ddMMyyyy, and "1 ".
            Assert.StartsWith("102011" + "FC" + "12      " + "       12101" + "02052024" + "1 ", lineas.Single(x => x.StartsWith("102011")));
            // El céntimo que descuadra va a la primera línea; la cuenta a cero no sale al haber dos.
            Assert.Equal(new[] { "102020" + "FC" + "12      " + "       10001" + "6000001   " + new string(' ', 10) },
                lineas.Where(x => x.StartsWith("102020")).ToArray());
            // The expected 102020 line carries 10001 cents: the 100 base plus the 0.01 gap. No
            // 102060 record appears for this invoice.
            Assert.DoesNotContain(lineas, x => x.StartsWith("102060"));
        }

        [Fact]
        public void Solo_salen_los_repartos_de_tipos_que_se_integran()
        {
            var linea = new Fac_compra_lineas { Linea = 1, Fk_cuenta_contable = "6000001", Importe_base = 100m };
            // S1 belongs to a type that is integrated and S2 to one that is not.
            foreach (var (seccion, importe, integra) in new[] { ("S1", 60m, true), ("S2", 40m, false) })
                linea.Fac_compra_repartos.Add(new Fac_compra_repartos
                {
                    importe = importe,
                    Asientos_codigos_reparto = new Asientos_codigos_reparto
                    {
                        Codigo_alralia = seccion,
                        Asientos_tipo_reparto = new Asientos_tipo_reparto { Integracion_alralia = integra }
                    }
                });
            var behavior = new ASCIIFacturaCompraBehavior { DataSource = new List<Fac_compra> { Factura(121m, linea) } };

            var repartos = behavior.GetFileLines().Where(x => x.StartsWith("102020")).ToList();

            // Only S1 appears, with 6000 cents. S2's 40 is neither printed nor added to another
            // line.
            Assert.Equal(new[] { "102020" + "FC" + "12      " + "        6000" + "6000001   " + "S1        " }, repartos);
        }

        [Fact]
        public void Una_sola_cuenta_sale_aunque_sea_cero()
        {
            var fac = Factura(21m, new Fac_compra_lineas { Linea = 1, Fk_cuenta_contable = "6000003", Importe_base = 0m });
            var behavior = new ASCIIFacturaCompraBehavior { DataSource = new List<Fac_compra> { fac } };

            var repartos = behavior.GetFileLines().Where(x => x.StartsWith("102020")).ToList();

            // A zero amount is printed as "000", right-aligned in twelve characters.
            Assert.Equal(new[] { "102020" + "FC" + "12      " + "         000" + "6000003   " + new string(' ', 10) }, repartos);
        }
    }
}
