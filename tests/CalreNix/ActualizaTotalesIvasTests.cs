/*
 * Tests that recompute the VAT footers of purchase and sales albaranes, facturas, pedidos and
 * contratos from their lines and from the per-line other taxes, then check base, tax and total per
 * VAT code and the document total. One test replaces the static delegates of
 * OtrosImpuestosResolver with fixed lambdas and restores them in a finally block. Those delegates
 * are shared by every test in the process, so a failed assert must not leave the replacements in
 * place.
 */
using System.Linq;
using CalreNix;
using Xunit;

namespace Tests.CalreNix
{
    // Pies de IVA de los documentos a partir de sus líneas y de los otros impuestos que repercuten al total.
    public class ActualizaTotalesIvasTests
    {
        /// <summary>
        /// Surcharge and IRPF are zero and the tax is flagged to add to the document total, so only
        /// its VAT rate and its base affect the footers.
        /// </summary>
        private static Alb_compra_lineas_impuestos Impuesto(short codigoIva, decimal valorIva, decimal importeBase)
        {
            return new Alb_compra_lineas_impuestos
            {
                Codigo_iva = codigoIva,
                Valor_iva = valorIva,
                Valor_recargo = 0m,
                Valor_irpf = 0m,
                Importe_base = importeBase,
                Impuesto = new Impuesto { Repercutir_total_documento = true }
            };
        }

        [Fact]
        public void Iva_incluido_saca_la_base_y_suma_los_impuestos_que_repercuten()
        {
            // With a VAT-included tariff, the line's tax-inclusive 121 at 21 % gives a base of
            // 100, which matches its net.
            var alb = new Alb_compra { Serie = "A", Numero = 1, Tarifa_iva_incluido = true, Dto_esp = 0m, Dto_pp = 0m };
            var linea = new Alb_compra_lineas
            {
                Linea = 1,
                Codigo_iva = 1,
                Valor_iva = 21m,
                Valor_recargo = 0m,
                Valor_irpf = 0m,
                Importe_impuestos_incluidos = 121m,
                Importe_neto = 100m
            };
            alb.Alb_compra_lineas.Add(linea);
            // Uno con el IVA de la línea y otro con un IVA que ninguna línea lleva.
            linea.Alb_compra_lineas_impuestos.Add(Impuesto(1, 21m, 10m));
            // No line carries VAT code 2, so this footer can only come from the other tax.
            linea.Alb_compra_lineas_impuestos.Add(Impuesto(2, 10m, 20m));

            alb.ActualizaTotalesIvasImpuestos();

            var iva1 = alb.Alb_compra_ivas.Single(x => x.Codigo_iva == 1);
            // The code 1 footer adds the line base 100 and the other-tax base 10, giving 110. VAT
            // at 21 % of 110 is 23.10, so the total is 133.10.
            Assert.Equal(110m, iva1.Importe_base);
            Assert.Equal(23.10m, iva1.Importe_iva);
            Assert.Equal(133.10m, iva1.Importe_total);

            var iva2 = alb.Alb_compra_ivas.Single(x => x.Codigo_iva == 2);
            // The code 2 footer has base 20 at 10 %, so VAT is 2 and the total is 22.
            Assert.Equal(20m, iva2.Importe_base);
            Assert.Equal(2m, iva2.Importe_iva);
            Assert.Equal(22m, iva2.Importe_total);

            Assert.Equal(2, alb.Alb_compra_ivas.Count);
            // There are exactly two footers, and the document total is 133.10 + 22 = 155.10.
            Assert.Equal(155.10m, alb.Total_factura);
        }

        [Fact]
        public void Factura_de_compra_recalcular_los_totales_no_dobla_el_total_de_otros_impuestos()
        {
            var fac = new Fac_compra { Serie = "A", Numero = 1 };
            fac.Fac_compra_ivas.Add(new Fac_compra_ivas { Codigo_iva = 1, Importe_base = 100m, Importe_iva = 21m, Importe_recargo = 0m, Importe_irpf = 0m });
            fac.Fac_compra_impuestos.Add(new Fac_compra_impuestos { Codigo_impuesto = 1, Importe_total = 10m });

            // La pantalla recalcula los totales cada vez que cambia algo del pie.
            fac.ActualizaTotalesFactura();
            // Calling it twice must give the same figures: the other-tax total stays 10 and is not
            // accumulated on each call. The invoice total asserted is 100 + 21 = 121.
            fac.ActualizaTotalesFactura();

            Assert.Equal(10m, fac.Fac_compra_impuestos.Single().Importe_total);
            Assert.Equal(10m, fac.Total_impuestos);
            Assert.Equal(121m, fac.Total_factura);
        }

        [Fact]
        public void Albaran_de_venta_da_a_cada_iva_de_otros_impuestos_su_pie_con_su_propio_tipo()
        {
            // The line net of 200 has both discounts applied in sequence before VAT.
            var alb = new Alb_venta { Serie = "A", Numero = 1, Dto_esp = 10m, Dto_pp = 2m };
            var linea = new Alb_venta_lineas
            {
                Linea = 1,
                Codigo_iva = 1,
                Valor_iva = 21m,
                Valor_recargo = 0m,
                Valor_irpf = 0m,
                Importe_neto = 200m,
                Importe_base = 200m,
                Importe_iva = 42m,
                Importe_total_linea = 242m,
                Importe_impuestos_incluidos = 242m
            };
            alb.Alb_venta_lineas.Add(linea);
            // This tax has VAT code 2, so its base of 20 at 10 % gives its own footer, with VAT 2
            // and a total of 22.
            linea.Alb_venta_lineas_impuestos.Add(new Alb_venta_lineas_impuestos { Codigo_iva = 2, Valor_impuesto = 5m, Importe_base = 20m, Valor_iva = 10m, Valor_recargo = 0m, Valor_irpf = 0m });
            // Sin código de IVA no va a ningún pie.
            linea.Alb_venta_lineas_impuestos.Add(new Alb_venta_lineas_impuestos { Valor_impuesto = 5m, Importe_base = 30m });

            alb.ActualizaTotalesIvasImpuestos();

            // 200 - 10 % especial = 180; - 2 % pronto pago = 176.40; IVA 21 % = 37.04.
            var iva1 = alb.Alb_venta_ivas.Single(x => x.Codigo_iva == 1);
            Assert.Equal(176.40m, iva1.Importe_base);
            // 176.40 base plus 37.04 VAT gives 213.44.
            Assert.Equal(213.44m, iva1.Importe_total);
            var iva2 = alb.Alb_venta_ivas.Single(x => x.Codigo_iva == 2);
            Assert.Equal(2m, iva2.Importe_iva);
            Assert.Equal(22m, iva2.Importe_total);
            // 213.44 + 22 = 235.44. The other tax with no VAT code adds nothing to the document
            // total.
            Assert.Equal(235.44m, alb.Total_factura);
        }

        [Fact]
        public void Pedido_de_venta_deja_fuera_de_los_pies_las_lineas_sin_codigo_de_iva()
        {
            var pedido = new Ped_venta { Serie = "A", Numero = 1, Dto_esp = 0m, Dto_pp = 0m };
            pedido.Ped_venta_lineas.Add(new Ped_venta_lineas
            {
                Linea = 1,
                Codigo_iva = 1,
                Valor_iva = 21m,
                Valor_recargo = 0m,
                Valor_irpf = 0m,
                Importe_neto = 100m,
                Importe_base = 100m,
                Importe_iva = 21m
            });
            // Línea con importe y sin código de IVA.
            pedido.Ped_venta_lineas.Add(new Ped_venta_lineas { Linea = 2, Importe_neto = 50m, Importe_base = 50m });

            pedido.ActualizaTotalesIvasImpuestos();

            var iva = pedido.Ped_venta_ivas.Single();
            Assert.Equal((short)1, iva.Codigo_iva);
            Assert.Equal(100m, iva.Importe_base);
            Assert.Equal(121m, iva.Importe_total);
            Assert.Equal(121m, pedido.Total_factura);
        }

        [Fact]
        public void Contrato_de_compra_guarda_en_el_pie_el_tipo_de_irpf_de_sus_lineas()
        {
            // The contract footer takes its VAT, surcharge and IRPF rates from the line, so they
            // can be read back from the footer.
            var contrato = new Contratos_compra { Serie = "A", Numero = 1 };
            contrato.Contratos_compra_lineas.Add(new Contratos_compra_lineas
            {
                Linea = 1,
                Codigo_iva = 1,
                Valor_iva = 21m,
                Valor_recargo = 5.2m,
                Valor_irpf = 15m,
                Importe_base = 100m,
                Importe_iva = 21m,
                Importe_recargo = 5.2m,
                Importe_irpf = 15m
            });

            contrato.ActualizaTotalesIvasImpuestos();

            var iva = contrato.Contratos_compra_ivas.Single();
            Assert.Equal(15m, iva.Valor_irpf);
            Assert.Equal(5.2m, iva.Valor_recargo);
            // 100 + 21 VAT + 5.2 surcharge − 15 IRPF = 111.2, so IRPF is subtracted from the
            // total.
            Assert.Equal(111.2m, iva.Importe_total);
        }

        [Fact]
        public void Pedido_de_compra_acumula_en_el_pie_de_otros_impuestos_el_recargo_y_el_irpf_de_sus_lineas()
        {
            // The current delegates are saved so they can be restored in finally.
            var grupoPersona = OtrosImpuestosResolver.GetGrupoIvaPersona;
            var ivaByGrupos = OtrosImpuestosResolver.GetIvaByGrupos;
            // Any person maps to group 1, and any group pair maps to VAT code 2 at 21 %, surcharge
            // 5.2 % and IRPF 1 %.
            OtrosImpuestosResolver.GetGrupoIvaPersona = (persona, compra) => 1;
            OtrosImpuestosResolver.GetIvaByGrupos = (gp, ga) => new global::BelteFen.IvasDto { Codigo = 2, Pc_iva = 21m, Pc_re = 5.2m, Pc_irpf = 1m, Aplicacion_irpf = 1 };
            try
            {
                var articulo = new Articulo();
                // The article carries tax 7 with value 10 for each unit, flagged to add to the
                // document total.
                articulo.Articulos_impuestos.Add(new Articulos_impuestos
                {
                    Codigo_impuesto = 7,
                    Unidades = 1m,
                    Impuesto = new Impuesto { Codigo = 7, Tipo_valor = 0, Valor_impuesto = 10m, Repercutir_total_documento = true, Fk_grupo_iva_compras = 1 }
                });
                var pedido = new Ped_compra { Serie = "A", Numero = 1, Codigo_persona = "P1" };
                pedido.Ped_compra_lineas.Add(new Ped_compra_lineas { Linea = 1, Cantidad = 10m, Articulo = articulo });

                pedido.ActualizaTotalesOtrosImpuestos();

                // Base 10 x 10 = 100; recargo 5,2 % = 5,2; IRPF 1 % sobre la base = 1.
                var pie = pedido.Ped_compra_impuestos.Single();
                Assert.Equal(100m, pie.Importe_base);
                Assert.Equal(5.2m, pie.Importe_recargo);
                Assert.Equal(1m, pie.Importe_irpf);
                // 100 base + 21 VAT + 5.2 surcharge − 1 IRPF = 125.2.
                Assert.Equal(125.2m, pie.Importe_total);
            }
            finally
            {
                // The saved delegates are put back even when an assert above throws.
                OtrosImpuestosResolver.GetGrupoIvaPersona = grupoPersona;
                OtrosImpuestosResolver.GetIvaByGrupos = ivaByGrupos;
            }
        }
    }
}
