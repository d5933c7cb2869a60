using System.Linq;
using CalreNix;
using Xunit;

namespace Tests.CalreNix
{
    // Pies de IVA de los albaranes a partir de sus líneas y de los otros impuestos que repercuten al total.
    public class ActualizaTotalesIvasTests
    {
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
            linea.Alb_compra_lineas_impuestos.Add(Impuesto(2, 10m, 20m));

            alb.ActualizaTotalesIvasImpuestos();

            var iva1 = alb.Alb_compra_ivas.Single(x => x.Codigo_iva == 1);
            Assert.Equal(110m, iva1.Importe_base);
            Assert.Equal(23.10m, iva1.Importe_iva);
            Assert.Equal(133.10m, iva1.Importe_total);

            var iva2 = alb.Alb_compra_ivas.Single(x => x.Codigo_iva == 2);
            Assert.Equal(20m, iva2.Importe_base);
            Assert.Equal(2m, iva2.Importe_iva);
            Assert.Equal(22m, iva2.Importe_total);

            Assert.Equal(2, alb.Alb_compra_ivas.Count);
            Assert.Equal(155.10m, alb.Total_factura);
        }

        [Fact]
        public void Albaran_de_venta_da_a_cada_iva_de_otros_impuestos_su_pie_con_su_propio_tipo()
        {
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
            linea.Alb_venta_lineas_impuestos.Add(new Alb_venta_lineas_impuestos { Codigo_iva = 2, Valor_impuesto = 5m, Importe_base = 20m, Valor_iva = 10m, Valor_recargo = 0m, Valor_irpf = 0m });
            // Sin código de IVA no va a ningún pie.
            linea.Alb_venta_lineas_impuestos.Add(new Alb_venta_lineas_impuestos { Valor_impuesto = 5m, Importe_base = 30m });

            alb.ActualizaTotalesIvasImpuestos();

            // 200 - 10 % especial = 180; - 2 % pronto pago = 176.40; IVA 21 % = 37.04.
            var iva1 = alb.Alb_venta_ivas.Single(x => x.Codigo_iva == 1);
            Assert.Equal(176.40m, iva1.Importe_base);
            Assert.Equal(213.44m, iva1.Importe_total);
            var iva2 = alb.Alb_venta_ivas.Single(x => x.Codigo_iva == 2);
            Assert.Equal(2m, iva2.Importe_iva);
            Assert.Equal(22m, iva2.Importe_total);
            Assert.Equal(235.44m, alb.Total_factura);
        }

        [Fact]
        public void Contrato_de_compra_guarda_en_el_pie_el_tipo_de_irpf_de_sus_lineas()
        {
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
            Assert.Equal(111.2m, iva.Importe_total);
        }
    }
}
