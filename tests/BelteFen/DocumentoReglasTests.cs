using System.Collections.Generic;
using BelteFen;
using Xunit;

namespace Tests.BelteFen
{
    public class DocumentoReglasTests
    {
        // Factura sin NIF: solo vale si el país es de fuera de la UE; el pedido de venta no exige NIF.
        [Fact]
        public void Bloque_fiscal_segun_tipo_de_documento_y_pais()
        {
            var doc = new DocDto { Fiscal_direccion = "Calle Mayor 1", Fiscal_fk_pais = 724 };

            Assert.False(DireccionFiscalObligatoria.TieneBloqueFiscal(doc, TipoDoc.Facturas_venta));
            Assert.True(DireccionFiscalObligatoria.TieneBloqueFiscal(doc, TipoDoc.Pedidos_venta));

            doc.Fiscal_fk_pais = 840; // fuera de la UE
            Assert.True(DireccionFiscalObligatoria.TieneBloqueFiscal(doc, TipoDoc.Facturas_venta));

            doc.Fiscal_direccion = " ";
            Assert.False(DireccionFiscalObligatoria.TieneBloqueFiscal(doc, TipoDoc.Facturas_venta));
        }

        [Fact]
        public void La_direccion_fiscal_se_exige_en_albaranes_facturas_y_recibos()
        {
            Assert.True(DireccionFiscalObligatoria.AplicaATipo(TipoDoc.Recibos_venta));
            Assert.True(DireccionFiscalObligatoria.AplicaATipo(TipoDoc.Albaranes_compra));
            Assert.False(DireccionFiscalObligatoria.AplicaATipo(TipoDoc.Pedidos_venta));
        }

        // Al partir una línea en trozos, el último absorbe el resto para que la suma sea la original.
        [Fact]
        public void El_ultimo_trozo_cuadra_los_importes_con_la_linea_original()
        {
            var original = new Facturas_simpl_lineasDto { Importe_base = 10m, Importe_iva = null };
            var importes = TrozosLineaCalculo.Capturar(original);
            var trozos = new List<Facturas_simpl_lineasDto>
            {
                new Facturas_simpl_lineasDto { Importe_base = 3.33m },
                new Facturas_simpl_lineasDto { Importe_base = 3.33m },
                new Facturas_simpl_lineasDto { Importe_base = 3.33m },
            };

            var ajustado = TrozosLineaCalculo.CuadrarUltimo(importes, trozos);

            Assert.Same(trozos[2], ajustado);
            Assert.Equal(3.34m, trozos[2].Importe_base);
            Assert.Null(trozos[2].Importe_iva);
            Assert.Null(TrozosLineaCalculo.CuadrarUltimo(importes, new List<Facturas_simpl_lineasDto> { original }));
        }

        // En el TPV, el cliente genérico que ya ha pagado solo puede llevarse el tique.
        [Fact]
        public void Documentos_de_cobro_permitidos_en_el_tpv()
        {
            var generico = new SituacionCobroTpv { ClienteGenerico = true, PagosCobrado = true, FormasSumanTotal = true };
            Assert.Equal(DestinoCobroTpv.Tique, Assert.Single(DocumentoCobroTpv.Permitidos(generico)));
            Assert.NotNull(DocumentoCobroTpv.MotivoNoPermitido(generico, DestinoCobroTpv.Albaran));

            var descuadrado = new SituacionCobroTpv { PagosCobrado = true, FormasSumanTotal = false };
            Assert.Empty(DocumentoCobroTpv.Permitidos(descuadrado));
            Assert.Equal("Las formas de pago no suman el total del documento.",
                DocumentoCobroTpv.MotivoNoPermitido(descuadrado, DestinoCobroTpv.TiqueFactura));
        }

        // Con tarifa de IVA incluido y sin tipo de IVA, la línea se calcula como exenta.
        [Fact]
        public void Con_iva_incluido_y_sin_tipo_de_iva_la_linea_no_lleva_iva()
        {
            var linea = new Doc_lineasDto { PVP = 12.10m, Cantidad = 2 };

            linea.ActualizaImportes(true, null, 0, 0);

            Assert.Equal(12.10m, linea.Precio_bruto);
            Assert.Equal(24.20m, linea.Importe_base);
            Assert.Equal(0m, linea.Importe_iva);
        }

        // Un abono en tres vencimientos proporcionales: el último recoge el céntimo que falta.
        [Fact]
        public void Los_vencimientos_de_un_abono_suman_su_total()
        {
            var dto = new VencimientoGenerarNetCoreDto
            {
                Fecha_hora = new System.DateTime(2024, 1, 10),
                Total_cobrar_pagar = -100m, Importe_base = -100m, Importe_iva = 0m, Importe_irpf = 0m, Importe_ret_despues_imp = 0m,
                FormaPagoEty = new Formas_de_pagoDto { Numero_vencimientos = 3, Importes_proporcionales = true, Dias_meses = 0, Venc1 = 30, Venc2 = 30, Venc3 = 30 }
            };

            var vencimientos = DocDto.GeneraVencimientos(dto, null, null);

            Assert.Equal(3, vencimientos.Count);
            Assert.Equal(-33.34m, vencimientos[2].importe_vencimiento);
            Assert.Equal(-100m, vencimientos[0].importe_vencimiento + vencimientos[1].importe_vencimiento + vencimientos[2].importe_vencimiento);
        }
    }
}
