/*
 * Generates the SEPA file for one customer account holding a charge of 100 and a payment of 30,
 * under two grouping modes. With AgruparTodos they net into a single 70.00 debit; with NoAgrupar
 * the payment alone gives a negative amount, generation fails and no XML is returned. Generador
 * builds the shared remittance, and each test sets and clears OAS.ParametrosGenerales.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Aplicacion;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Tesoreria
{
    /// <summary>
    /// El fichero de una remesa SEPA de cobros (ctlSepa, SepaModel.GenerarDocumento): los
    /// vencimientos de una cuenta se agrupan en un adeudo y un pago del cliente resta.
    /// </summary>
    public class SepaFicheroTests
    {
        static readonly XNamespace Ns = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";

        /// <summary>
        /// The first due date has cobro_pago 1 and the second 0; the first test shows the 0 one is
        /// subtracted: 100 − 30 = 70.
        /// </summary>
        static GeneradorFicheroSepa Generador(TipoAgrupacionFicheroSepa agrupacion)
        {
            var remesa = new Sepa_cabecera { Serie = "R", Numero = 5, Tipo_documento = (byte)TipoDocumentoSepa.SepaCoreVencimientosCobrar, Fecha_valor = new DateTime(2026, 3, 2), Concepto = "Cuota" };
            remesa.cartera_vencimientos.Add(new cartera_vencimientos { id = Guid.NewGuid(), fk_persona = "C01", Fk_cuenta_cliente = 7, cobro_pago = 1, importe_vencimiento = 100m, serie_documento = "A", numero_documento = 1 });
            remesa.cartera_vencimientos.Add(new cartera_vencimientos { id = Guid.NewGuid(), fk_persona = "C01", Fk_cuenta_cliente = 7, cobro_pago = 0, importe_vencimiento = 30m, serie_documento = "B", numero_documento = 2 });
            return new GeneradorFicheroSepa
            {
                Entitat = remesa,
                ListCuentas = new List<Personas_cuentasDto> { new Personas_cuentasDto { Codigo = 7, Iban = "ES91 2100 0418 4502 0005 1332", Entidad_Bic = "CAIXESBBXXX" } },
                ListPersonas = new List<V_Personas> { new V_Personas { Codigo = "C01", NombreCompleto = "Ana Pons" } },
                CuentaBancoEmpresa = new Cuentas_banco_empresa { Iban = "ES7921000813610123456789", Swift = "BSCHESMMXXX" },
                TipoAgrupacion = agrupacion
            };
        }

        [Fact]
        public void Agrupando_la_cuenta_sale_un_adeudo_por_lo_cobrado_menos_lo_pagado()
        {
            OAS.ParametrosGenerales = new ParametrosDto { Descripcion = "Cooperativa", Sepa_id_acreedor = "ES12000B12345678" };
            try
            {
                var generador = Generador(TipoAgrupacionFicheroSepa.AgruparTodos);
                var resultado = generador.GeneraFicheroSepa();

                Assert.True(resultado.Estado, resultado.Mensaje);
                // The file name is the series, a dash and the number: R and 5 give R-5.xml.
                Assert.Equal("R-5.xml", generador.NombreFichero);
                var xml = XDocument.Parse(resultado.Tag);
                // The group header control sum is the netted total, 70.00.
                Assert.Equal("70.00", xml.Descendants(Ns + "GrpHdr").Single().Element(Ns + "CtrlSum").Value);
                // The creditor identifier from the parameters is the last Id inside CdtrSchmeId.
                Assert.Equal("ES12000B12345678", xml.Descendants(Ns + "CdtrSchmeId").Single().Descendants(Ns + "Id").Last().Value);
                var adeudo = xml.Descendants(Ns + "DrctDbtTxInf").Single();
                Assert.Equal("70.00", adeudo.Element(Ns + "InstdAmt").Value);
                Assert.Equal("ES9121000418450200051332", adeudo.Element(Ns + "DbtrAcct").Descendants(Ns + "IBAN").Single().Value);
                Assert.Equal("CAIXESBBXXX", adeudo.Descendants(Ns + "BIC").Single().Value);
                // With TipoFecha left unset, the requested collection date is the remittance's
                // Fecha_valor, 2 March 2026.
                Assert.Equal("2026-03-02", xml.Descendants(Ns + "ReqdColltnDt").Single().Value);
            }
            finally
            {
                OAS.ParametrosGenerales = null;
            }
        }

        [Fact]
        public void Sin_agrupar_el_pago_del_cliente_no_se_puede_enviar()
        {
            OAS.ParametrosGenerales = new ParametrosDto { Descripcion = "Cooperativa", Sepa_id_acreedor = "ES12000B12345678" };
            try
            {
                var resultado = Generador(TipoAgrupacionFicheroSepa.NoAgrupar).GeneraFicheroSepa();

                // Without grouping, the 30 payment stands alone as -30.00; Mensaje names that
                // amount and Tag stays null.
                Assert.False(resultado.Estado);
                Assert.Contains("-30.00", resultado.Mensaje);
                Assert.Null(resultado.Tag);
            }
            finally
            {
                OAS.ParametrosGenerales = null;
            }
        }
    }
}
