/*
 * Checks three exporters on small hand-built invoices. ASCIIDocA3Behavior fills ListRegistros with
 * fixed-width records of 510 characters. ASCIIDocBelbezaBehavior yields cost and VAT lines with
 * right-aligned amounts. EasySiiMapper turns an EU customer's invoice into an ARInvoice with a
 * foreign identification.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Integraciones_contables.A3;
using Aplicacion.Integraciones_contables.Belbeza;
using Aplicacion.SII;
using BelteFen;
using EasySII.Business;
using Xunit;

namespace Tests.Aplicacion.Informes
{
    /// <summary>
    /// Las exportaciones a la contabilidad y al SII: el fichero SUENLACE.DAT de A3, el de Belbeza y
    /// la factura emitida que se pasa a EasySII.
    /// </summary>
    public class IntegracionesTests
    {
        [Fact]
        public void A3_escribe_la_cabecera_y_una_linea_por_cuenta_e_impuestos_en_sus_columnas()
        {
            // Both lines share the account and the 21% rate: bases 60 + 40 = 100, VAT 12.6 + 8.4 =
            // 21, total 121.
            var factura = new IntegracionFicheroCabeceraDTO
            {
                Serie = "FV", Numero = 12, Fecha = new DateTime(2026, 3, 5), Total_doc = 121m, Cuenta_contable_persona = "4300001",
                ListaLineas = new List<IntegracionFicheroLineaDTO>
                {
                    new IntegracionFicheroLineaDTO { Linea = 1, Cuenta_contable = "7000001", Importe_base = 60m, Valor_iva = 21m, Importe_iva = 12.6m, Cuenta_iva = "4770021" },
                    new IntegracionFicheroLineaDTO { Linea = 2, Cuenta_contable = "7000001", Importe_base = 40m, Valor_iva = 21m, Importe_iva = 8.4m, Cuenta_iva = "4770021" },
                }
            };
            var a3 = new ASCIIDocA3Behavior(new List<IntegracionFicheroCabeceraDTO> { factura }, "00007", true, null);

            Assert.True(a3.MontarArchivo().Estado);

            // Only two records come out, a header and one line, so the two invoice lines are
            // merged into a single record.
            Assert.Equal(2, a3.ListRegistros.Count);
            string cab = a3.ListRegistros[0], lin = a3.ListRegistros[1];
            Assert.Equal(510, cab.Length);
            // The start of the header contains the "00007" given to the constructor and the date
            // as 20260305.
            Assert.Equal("50000720260305143000001", cab.Substring(0, 23));
            Assert.Equal("FV/12", cab.Substring(58, 10).TrimEnd());
            // The total is signed, with ten integer digits and two decimals: 121 becomes
            // "+0000000121.00".
            Assert.Equal("+0000000121.00", cab.Substring(99, 14));
            Assert.Equal("970000001", lin.Substring(14, 9));
            Assert.Equal("U", lin.Substring(68, 1));
            // The merged line holds the summed base 100, the rate 21.00 and the summed VAT 21, in
            // consecutive fields from offset 101.
            Assert.Equal("+0000000100.00" + "21.00" + "+0000000021.00", lin.Substring(101, 33));
            Assert.Equal("47702100", lin.Substring(227, 8));
        }

        [Fact]
        public void Belbeza_escribe_el_registro_de_coste_y_el_de_iva_de_la_factura()
        {
            // Las listas de clases y subclases de IVA pueden no estar cargadas; vacías, el
            // registro va sin clase.
            global::Globales.EnumColecciones.ColClaseIva ??= new ObservableCollection<ColCombo>();
            global::Globales.EnumColecciones.ColSubClaseIva ??= new ObservableCollection<ColCombo>();
            var factura = new IntegracionFicheroCabeceraDTO
            {
                SerieTipoDoc = "FV", Serie = "FV", Numero = 12, Fecha = new DateTime(2026, 3, 5), Total_doc = 121m,
                Cuenta_contable_persona = "4300001", NombreCompleto = "Cliente", Identificacion = "B12345678",
                ListaLineas = new List<IntegracionFicheroLineaDTO>
                {
                    new IntegracionFicheroLineaDTO { Linea = 1, Cuenta_contable = "7000001", Importe_base = 100m }
                },
                ListaIvas = new List<IntegracionFicheroIvaDTO>
                {
                    new IntegracionFicheroIvaDTO { Importe_base = 100m, Valor_iva = 21m, Importe_iva = 21m, Cuenta_iva = "4770021" }
                },
                ListaRetenciones = new List<IntegracionFicheroRetencionesDTO>()
            };

            // GetFileLines is materialised so that each record type can be picked out below.
            var lineas = new ASCIIDocBelbezaBehavior(new List<IntegracionFicheroCabeceraDTO> { factura }, null, null).GetFileLines().ToList();

            // The cost record has the document "FV12" in ten characters, the base 100.00 as
            // "10000" right-aligned in twelve, the account in ten, and twenty trailing spaces.
            Assert.Equal("101020FV12      " + "       10000" + "7000001   " + new string(' ', 20), Assert.Single(lineas, l => l.StartsWith("101020")));
            // The VAT record carries the quota 21.00 as "2100", the rate as "2100", the base as
            // "10000" and the VAT account, padded as asserted.
            Assert.Equal("101060FV12      " + "        2100" + "I  " + "2100" + "       10000" + "4770021   " + new string(' ', 10), Assert.Single(lineas, l => l.StartsWith("101060")));
        }

        [Fact]
        public void La_factura_emitida_a_un_cliente_de_la_UE_lleva_su_identificacion_extranjera()
        {
            // The customer NIF has spaces, a hyphen and lowercase letters, and the country is also
            // lowercase.
            var f = new DTO_FACTURA_VENTAS_SII { Serie = "FV", Numero = "12", NIF_Cliente = " fr-12 345 ", Nombre_Razon = "Vins SA", ISO_Pais = "fr", ImporteTotal = 121m, FechaExpedicion = new DateTime(2026, 3, 5) };

            ARInvoice inv = EasySiiMapper.ToArInvoiceMinimal(f, "Coop", "F00000000");

            // Series and number are joined with a hyphen.
            Assert.Equal("FV-12", inv.InvoiceNumber);
            Assert.Equal("F00000000", inv.SellerParty.TaxIdentificationNumber);
            // For this EU buyer the Spanish tax number stays null. The country is uppercased, and
            // the ID type is NifIva. The foreign ID " fr-12 345 " loses its spaces and hyphen and
            // is uppercased to "FR12345".
            Assert.Null(inv.BuyerParty.TaxIdentificationNumber);
            Assert.Equal("FR", inv.BuyerParty.CountryCode);
            Assert.Equal(IDOtroType.NifIva, inv.BuyerParty.IDType);
            Assert.Equal("FR12345", inv.BuyerParty.ForeignID);
        }
    }
}
