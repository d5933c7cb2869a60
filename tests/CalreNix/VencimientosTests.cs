using System;
using System.Linq;
using CalreNix;
using Xunit;

namespace Tests.CalreNix
{
    // Fechas e importes de los vencimientos que los documentos generan en memoria con su forma de pago.
    public class VencimientosTests
    {
        [Fact]
        public void Factura_de_compra_encadena_los_dias_y_el_ultimo_pago_recoge_lo_truncado()
        {
            // 30 y 30 días desde el 10 de enero, al 60 % y 30 % de 1000.01.
            var fp = new Formas_de_pago { Numero_vencimientos = 2, Dias_meses = 0, Venc1 = 30, Venc2 = 30, Venc1_pc = 60m, Venc2_pc = 30m };
            var fac = new Fac_compra { Serie = "A", Numero = 7, Fecha_hora = new DateTime(2025, 1, 10), Total_cobrar_pagar = 1000.01m, Persona = new Persona(), Formas_de_pago = fp };

            fac.ActualizaVencimientos();

            var v = fac.Vencimientos.ToList();
            Assert.Equal(2, v.Count);
            Assert.All(v, x => Assert.Equal(0, x.cobro_pago));
            // El segundo cuenta desde la fecha del primero, no desde la del documento.
            Assert.Equal(new DateTime(2025, 2, 9), v[0].fecha_vencimiento);
            Assert.Equal(new DateTime(2025, 3, 11), v[1].fecha_vencimiento);
            // 600.006 se trunca a 600.00; el último suma lo que falta hasta el total.
            Assert.Equal(600.00m, v[0].importe_vencimiento);
            Assert.Equal(400.01m, v[1].importe_vencimiento);
        }

        [Fact]
        public void Factura_de_venta_lleva_cada_vencimiento_al_dia_de_pago_del_cliente()
        {
            // Días de pago 5 y 20: el 12 va al 20; el 30, pasado el último, al 5 del mes siguiente.
            var fp = new Formas_de_pago { Numero_vencimientos = 2, Dias_meses = 0, Venc1 = 2, Venc2 = 10, Venc1_pc = 50m, Venc2_pc = 50m };
            var cliente = new Persona { Dia_pago1 = 5, Dia_pago2 = 20 };
            var fac = new Facturas_venta { Serie = "A", Numero = 3, Fecha_hora = new DateTime(2025, 1, 10), Total_cobrar_pagar = 100m, Persona = cliente, Formas_de_pago = fp };

            fac.ActualizaVencimientos();

            var v = fac.Vencimientos.ToList();
            Assert.Equal(new[] { new DateTime(2025, 1, 20), new DateTime(2025, 2, 5) }, v.Select(x => x.fecha_vencimiento.Value));
            Assert.All(v, x => Assert.Equal(1, x.cobro_pago));
            Assert.Equal(new[] { 50m, 50m }, v.Select(x => x.importe_vencimiento.Value));
        }

        [Fact]
        public void Factura_de_venta_a_partes_iguales_reparte_el_total_sin_los_demas_importes()
        {
            // La factura sólo da el total a repartir; base, IVA e IRPF quedan vacíos.
            var fp = new Formas_de_pago { Numero_vencimientos = 2, Importes_proporcionales = true, Dias_meses = 0, Venc1 = 30, Venc2 = 30 };
            var fac = new Facturas_venta { Serie = "A", Numero = 4, Fecha_hora = new DateTime(2025, 1, 10), Total_cobrar_pagar = 100.01m, Persona = new Persona(), Formas_de_pago = fp };

            fac.ActualizaVencimientos();

            Assert.Equal(new[] { 50.00m, 50.01m }, fac.Vencimientos.Select(x => x.importe_vencimiento.Value));
        }

        [Fact]
        public void Liquidacion_proporcional_en_meses_a_final_de_mes()
        {
            // Tres pagos de un mes desde el 31 de enero, cada uno llevado al último día del mes.
            // Los importes son los que dejan calculados los totales de la liquidación (retención posterior 0).
            var fp = new Formas_de_pago { Numero_vencimientos = 3, Importes_proporcionales = true, Dias_meses = 1, Venc1 = 1, Venc2 = 1, Venc3 = 1, Vencimientos_final_mes = true };
            var liq = new Liquidacione { Serie = "L", Numero = 1, Fecha = new DateTime(2025, 1, 31), Importe_pagar = 100m, Importe_base = 100m, Importe_ret_despues_imp = 0m, Formas_de_pago = fp };

            liq.ActualizaVencimientos();

            var v = liq.Vencimientos.ToList();
            // 31/01 + 1 mes = 28/02; 28/02 + 1 mes = 28/03, que pasa al 31/03; 31/03 + 1 mes = 30/04.
            Assert.Equal(new[] { new DateTime(2025, 2, 28), new DateTime(2025, 3, 31), new DateTime(2025, 4, 30) }, v.Select(x => x.fecha_vencimiento.Value));
            // 100 / 3 truncado a 33.33; el último se queda el céntimo que falta.
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, v.Select(x => x.importe_vencimiento.Value));
            Assert.Equal(new[] { 33.33m, 33.33m, 33.34m }, v.Select(x => x.Importe_base.Value));
        }
    }
}
