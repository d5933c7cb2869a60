/*
 * Builds synthetic fixed-width .dat files and checks what EvnoriaDatParser reads from them. A file
 * is a header record (01) and a VAT footer (04), plus a trailing line starting with asterisks,
 * joined with CRLF and encoded as ASCII. The tests cover a valid invoice, a credit note with a
 * minus sign, a quota that does not match the base, and detection by file name.
 */
using System.Text;
using Aplicacion.Importadores.Evnoria;
using Xunit;

namespace Tests.Aplicacion.Importadores
{
    /// <summary>
    /// Lectura de los ficheros .dat de facturas de Evnoria: tipo y tienda por el nombre, registros
    /// de ancho fijo de la mercancía (cabecera 01, pie de IVA 04) y el cuadre de cuotas y totales.
    /// </summary>
    public class EvnoriaDatParserTests
    {
        static string Registro(params (int inicio, string valor)[] campos)
        {
            // A line of 220 spaces means every field position written below overwrites blanks.
            var sb = new StringBuilder(new string(' ', 220));
            foreach (var (inicio, valor) in campos)
            {
                // Remove and then Insert replace exactly valor.Length characters, so the record
                // stays 220 long as long as the field fits.
                sb.Remove(inicio, valor.Length).Insert(inicio, valor);
            }
            return sb.ToString();
        }

        static byte[] Fichero(string cuota, string signo = " ")
        {
            string cabecera = Registro((0, "1100"), (4, "A "), (6, "00001234"), (14, "01"), (16, "20261201"));
            // Base 100 at 21% gives a quota of 21, which matches "00000002100". The sign goes at
            // offset 152.
            string iva = Registro((14, "04"), (16, "0210"), (103, "0000010000"), (113, cuota), (141, "00000121520"), (152, signo));
            // The trailing line of asterisks must not make the file invalid, and the first test
            // shows that it does not.
            return Encoding.ASCII.GetBytes(cabecera + "\r\n" + iva + "\r\n*** ESTE FICHERO NO TIENE VALIDEZ\r\n");
        }

        [Fact]
        public void Lee_una_factura_de_mercancia_con_su_pie_de_iva()
        {
            // The "FC" prefix gives the Mercancia type, and the four digits give store 1100.
            var doc = EvnoriaDatParser.Parse("FC1100.DAT", Fichero("00000002100"));

            Assert.True(doc.EsValido, string.Join("; ", doc.Errores));
            Assert.Equal(TipoDocumentoEvnoria.Mercancia, doc.Tipo);
            Assert.Equal("1100", doc.Codigo_centro_evnoria);
            Assert.Equal(1234, doc.Numero_fac_proveedor);
            Assert.Equal(new System.DateTime(2026, 12, 1), doc.Fecha);
            var linea = Assert.Single(doc.Ivas);
            Assert.Equal(21.0m, linea.Valor_iva);
            // No surcharge field is written, and the expected 0.52 is what remains of 121.52 after
            // the base of 100 and the quota of 21.
            Assert.Equal(0.52m, linea.Importe_recargo);
            Assert.Equal(121.52m, doc.Total_factura);
        }

        [Fact]
        public void Un_abono_lleva_el_signo_en_base_cuota_y_total()
        {
            // A "-" in the sign position turns base and total negative: -100 and -121.52.
            var doc = EvnoriaDatParser.Parse("FC1100.DAT", Fichero("00000002100", "-"));

            Assert.True(doc.EsValido, string.Join("; ", doc.Errores));
            Assert.Equal(-100m, doc.Total_base);
            Assert.Equal(-121.52m, doc.Total_factura);
        }

        [Fact]
        public void Una_cuota_que_no_cuadra_con_la_base_deja_la_factura_no_valida()
        {
            // A quota of 20.00 against 21% of 100 (21.00) fails the check.
            var doc = EvnoriaDatParser.Parse("FC1100.DAT", Fichero("00000002000"));

            Assert.False(doc.EsValido);
            Assert.Contains(doc.Errores, e => e.Contains("cuota"));
        }

        [Fact]
        public void El_nombre_dice_el_tipo_y_la_tienda()
        {
            // A lowercase name is accepted, and the "FA" prefix means Cargo.
            Assert.Equal(TipoDocumentoEvnoria.Cargo, EvnoriaDatParser.TipoPorNombre("fa2200.dat"));
            // A leading space and a character after the four digits still yield store "2200".
            Assert.Equal("2200", EvnoriaDatParser.TiendaPorNombre(" FV2200X.DAT"));
            // A non-digit in the store part gives an empty string.
            Assert.Equal(string.Empty, EvnoriaDatParser.TiendaPorNombre("FC11A0.DAT"));
            Assert.False(EvnoriaDatParser.EsFicheroEvnoria("FC1100.TXT"));

            // An unknown prefix with one byte of content gives an invalid document with exactly
            // one error.
            var doc = EvnoriaDatParser.Parse("XX1100.DAT", new byte[] { 1 });
            Assert.False(doc.EsValido);
            Assert.Single(doc.Errores);
        }
    }
}
