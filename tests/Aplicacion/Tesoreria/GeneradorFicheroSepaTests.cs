/*
 * Generates a SEPA direct-debit file for a remittance whose two due dates differ, and checks that
 * with the due-date option each date gets its own PmtInf block carrying its requested collection
 * date and control sum. OAS.ParametrosGenerales supplies the creditor name and identifier and is
 * reset to null in finally because it is static.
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
    /// El fichero que genera ctlGeneradorFicheroSepa (GeneradorFicheroSepaModel.GenerarDocumento):
    /// con el tipo de fecha de cada vencimiento, los cobros se piden en su fecha de vencimiento.
    /// </summary>
    public class GeneradorFicheroSepaTests
    {
        /// <summary>
        /// Every element lookup must use this namespace; without it Descendants finds nothing.
        /// </summary>
        static readonly XNamespace Ns = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02";

        [Fact]
        public void Con_la_fecha_de_cada_vencimiento_sale_un_bloque_de_cobro_por_fecha()
        {
            OAS.ParametrosGenerales = new ParametrosDto { Descripcion = "Cooperativa", Sepa_id_acreedor = "ES12000B12345678" };
            try
            {
                // Fecha_valor is 2 March, but with TipoFecha set to FechaVencimiento the blocks
                // carry 10 March and 10 April instead.
                var remesa = new Sepa_cabecera { Serie = "R", Numero = 8, Tipo_documento = (byte)TipoDocumentoSepa.SepaCoreVencimientosCobrar, Fecha_valor = new DateTime(2026, 3, 2) };
                remesa.cartera_vencimientos.Add(new cartera_vencimientos { id = Guid.NewGuid(), fk_persona = "C01", Fk_cuenta_cliente = 7, cobro_pago = 1, importe_vencimiento = 100m, fecha_vencimiento = new DateTime(2026, 3, 10), serie_documento = "A", numero_documento = 1 });
                remesa.cartera_vencimientos.Add(new cartera_vencimientos { id = Guid.NewGuid(), fk_persona = "C01", Fk_cuenta_cliente = 7, cobro_pago = 1, importe_vencimiento = 40m, fecha_vencimiento = new DateTime(2026, 4, 10), serie_documento = "A", numero_documento = 2 });
                // Both due dates belong to customer C01 on account 7, which ListCuentas resolves
                // to IBAN and BIC and ListPersonas to a name.
                var generador = new GeneradorFicheroSepa
                {
                    Entitat = remesa,
                    ListCuentas = new List<Personas_cuentasDto> { new Personas_cuentasDto { Codigo = 7, Iban = "ES9121000418450200051332", Bic = "CAIXESBBXXX" } },
                    ListPersonas = new List<V_Personas> { new V_Personas { Codigo = "C01", NombreCompleto = "Ana Pons" } },
                    CuentaBancoEmpresa = new Cuentas_banco_empresa { Iban = "ES7921000813610123456789", Swift = "BSCHESMMXXX" },
                    TipoAgrupacion = TipoAgrupacionFicheroSepa.AgruparTodos,
                    TipoFecha = FechaValorOFechaVencimiento.FechaVencimiento
                };

                // The result carries Estado, Mensaje and the XML text in Tag.
                var resultado = generador.GeneraFicheroSepa();

                // Mensaje is the assertion message, so a failure shows why generation failed.
                Assert.True(resultado.Estado, resultado.Mensaje);
                var bloques = XDocument.Parse(resultado.Tag).Descendants(Ns + "PmtInf")
                    .Select(b => (b.Element(Ns + "ReqdColltnDt").Value, b.Element(Ns + "CtrlSum").Value)).ToList();
                // Blocks come in date order with two-decimal amounts: 100.00 on 10 March and 40.00
                // on 10 April. Even with AgruparTodos, different dates stay in separate blocks.
                Assert.Equal(new[] { ("2026-03-10", "100.00"), ("2026-04-10", "40.00") }, bloques);
            }
            finally
            {
                OAS.ParametrosGenerales = null;
            }
        }
    }
}
