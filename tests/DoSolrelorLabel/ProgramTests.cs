/*
 * Each test writes a template of object lines into its own temporary directory and calls Ejecutar,
 * which runs the program with console output captured and the culture set to invariant. It then
 * asserts on the captured text and on Environment.ExitCode. Ejecutar resets the exit code to zero
 * before each run and again afterwards, because the exit code, the console writer and the thread
 * culture are process-wide. The "Consola" collection keeps these tests from running in parallel
 * with other tests in that collection, which would mix their console output.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Tests.DoSolrelorLabel
{
    // Runs the console program's Main with each label kind on a template made here and reads
    // what the label printer was given from the console.
    [Collection("Consola")]
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID in the name gives each test instance its own folder, so templates and data
        /// files from different tests never collide.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "DoSolrelorLabel_" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor and Dispose bracket a
        /// single test and its files.
        /// </summary>
        public ProgramTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes the data file that the file-driven test writes
            // next to the template.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Each argument becomes one template line in the form of the object kind, a space and the
        /// object name, as in "barcode codibarres". Every call overwrites the same plantilla.lbl in
        /// this test's folder.
        /// </summary>
        private string Plantilla(params string[] objetos)
        {
            var path = Path.Combine(dir, "plantilla.lbl");
            File.WriteAllLines(path, objetos);
            return path;
        }

        private static string Ejecutar(out int exitCode, params string[] args)
        {
            // Main is found as a non-public static method and invoked with the argument array as
            // its single parameter, the way the runtime would start the console program.
            var main = typeof(global::DoSolrelorLabel.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var consola = Console.Out;
            var salida = new StringWriter();
            // The culture is saved so it can be restored. Invariant culture makes "12.50" parse as
            // twelve and a half and print as "12.5", which the expected output relies on.
            var cultura = Thread.CurrentThread.CurrentCulture;
            Console.SetOut(salida);
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Zeroing the code first means a value left behind by an earlier run cannot be
                // read as this run's result.
                Environment.ExitCode = 0;
                main.Invoke(null, new object[] { args });
                exitCode = Environment.ExitCode;
            }
            finally
            {
                // The finally block restores the exit code, culture and console even when Main
                // throws. If that happens, the exception surfaces from Invoke and the test fails.
                Environment.ExitCode = 0;
                Thread.CurrentThread.CurrentCulture = cultura;
                Console.SetOut(consola);
            }
            return salida.ToString();
        }

        [Theory]
        [InlineData(true, "42")]
        [InlineData(false, "AA / 42")]
        public void Mostres_imprime_codigos_y_textos(bool conCodigoAlbaran, string textoAlbara)
        {
            // The expected text for the albara object depends on which barcodes the template has:
            // with codibarres_alb present it is just the number "42", and without it the series
            // and number "AA / 42".
            var path = conCodigoAlbaran
                ? Plantilla("text nom_coop", "text data", "text coop", "text albara", "text kilos",
                            "barcode codibarres", "barcode codibarres_serie_alb", "barcode codibarres_alb")
                : Plantilla("text nom_coop", "text data", "text coop", "text albara", "text kilos",
                            "barcode codibarres", "barcode codibarres_serie_alb");

            // After the kind come the template path, the number of copies and then the label
            // fields. The copies argument is echoed as "copies: 3".
            var salida = Ejecutar(out int exit, "mostres", path, "3", "123", "Safata", "15/03/2024 10:20:00",
                                  "F1", "S1", "010069", "V1", "AA", "42", "12.50", "Olives");

            Assert.Contains("copies: 3", salida);
            // The combined barcode joins tagged fields with %. It shortens the date argument to
            // day, month and two-digit year, joins series and number with "//", and drops the
            // trailing zero of the quantity.
            Assert.Contains("barcode codibarres = %Coop#123%Data#150324%Finca#F1%Soci#S1%Varietat#010069%Albara#AA//42%Q#12.5%Seccio#Olives", salida);
            Assert.Contains("barcode codibarres_serie_alb = AA/42", salida);
            Assert.Contains("text nom_coop = safata - Safata", salida);
            Assert.Contains("text data = 15032024", salida);
            Assert.Contains("text albara = " + textoAlbara + Environment.NewLine, salida);
            Assert.Contains("text kilos = Q: 12.5", salida);
            // Missing text objects (finca, soci, ...) are reported, but the label still prints.
            Assert.Contains("Ha habido algún error en algún campo.", salida);
            // Missing text objects are only reported, so the run still ends with exit code 0.
            Assert.Equal(0, exit);
        }

        [Fact]
        public void Lotmaquila_imprime_los_textos()
        {
            var path = Plantilla("text id_producto", "text id_lote", "text id_fecha_envasado", "text id_f_consum_pref", "text id_peso_neto");

            // For this kind each field argument is expected verbatim in the text object of the
            // same position.
            var salida = Ejecutar(out int exit, "lotmaquila", path, "2", "Ametlla", "DE-153", "01/02/2026", "01/02/2028", "500");

            Assert.Contains("copies: 2", salida);
            Assert.Contains("text id_producto = Ametlla", salida);
            Assert.Contains("text id_lote = DE-153", salida);
            Assert.Contains("text id_fecha_envasado = 01/02/2026", salida);
            Assert.Contains("text id_f_consum_pref = 01/02/2028", salida);
            Assert.Contains("text id_peso_neto = 500", salida);
            // The lowercase "error" is part of the missing-field message, so this checks that
            // every object in the template was found.
            Assert.DoesNotContain("error", salida);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void Operari_imprime_codigo_con_prefijo_US()
        {
            var path = Plantilla("barcode CodigoBarras", "text operario");

            var salida = Ejecutar(out int exit, "operari", path, "1", "10069", "Joan Exemple");

            Assert.Contains("copies: 1", salida);
            // The operator code gets "US" put in front of it in the barcode, while the name goes
            // to the text object unchanged.
            Assert.Contains("barcode CodigoBarras = US10069", salida);
            Assert.Contains("text operario = Joan Exemple", salida);
            Assert.Equal(0, exit);
        }

        [Fact]
        public void Etiquetacaja_pone_el_producto_en_txtArticulo()
        {
            var path = Plantilla("text txtEmpresa", "text txtDireccion", "text txtArticulo", "text txtCategoria", "text txtCalibre",
                                 "text txtPesoNeto", "text txtPaisOrigen", "text txtLote", "text txtTratamientos");

            var salida = Ejecutar(out int exit, "etiquetacaja", path, "4", "COOP", "Calle 1", "Naranjas", "Cat. I",
                                  "60-70mm", "12.500 Kg", "España", "LOT-1", "Sin tratamiento");

            Assert.Contains("copies: 4", salida);
            Assert.Contains("text txtEmpresa = COOP", salida);
            Assert.Contains("text txtArticulo = Naranjas", salida);
            Assert.Contains("text txtPaisOrigen = España", salida);
            Assert.Contains("text txtTratamientos = Sin tratamiento", salida);
            Assert.DoesNotContain("error", salida);
            Assert.Equal(0, exit);
        }

        [Theory]
        [InlineData(true, 0)]
        [InlineData(false, 1)]
        public void Identificacion_imprime_la_etiqueta(bool conTexto, int exitEsperado)
        {
            var path = conTexto
                ? Plantilla("text Titulo", "text Texto", "barcode CodigoBarras")
                : Plantilla("text Titulo", "barcode CodigoBarras");

            // Here a template without the Texto object must produce both the missing-field message
            // and exit code 1, unlike the mostres kind above, which exits with 0 in the same
            // situation.
            var salida = Ejecutar(out int exit, "identificacion", path, "2", "MAQUINAS", "10 - Bascula", "MAQU-10");

            Assert.Contains("copies: 2", salida);
            Assert.Contains("text Titulo = MAQUINAS", salida);
            Assert.Contains("barcode CodigoBarras = MAQU-10", salida);
            Assert.Equal(conTexto, salida.Contains("text Texto = 10 - Bascula"));
            Assert.Equal(!conTexto, salida.Contains("Ha habido algún error en algún campo."));
            Assert.Equal(exitEsperado, exit);
        }

        [Fact]
        public void Identificacionfichero_imprime_una_etiqueta_por_linea()
        {
            var path = Plantilla("text Titulo", "text Texto", "barcode CodigoBarras");
            var datos = Path.Combine(dir, "etiquetas.txt");
            // Data lines are tab-separated: copies, title, text, barcode. The test expects the
            // empty line to produce no label at all. The third line, with a non-numeric copies
            // value and only a title, is expected to print one copy with an empty barcode.
            File.WriteAllLines(datos, new[] { "3\tMAQUINAS\t10 - Bascula\tMAQU-10", "", "x\tALMACEN" });

            var salida = Ejecutar(out int exit, "identificacionfichero", path, datos);

            // Splitting the output at the second label header makes each later assertion look only
            // at the part printed for its own label.
            var segunda = salida.IndexOf("[label 2]");
            Assert.True(segunda > 0);
            Assert.Contains("[label 1] template: " + path + " | copies: 3", salida);
            Assert.Contains("barcode CodigoBarras = MAQU-10", salida.Substring(0, segunda));
            Assert.Contains("[label 2] template: " + path + " | copies: 1", salida);
            Assert.Contains("text Titulo = ALMACEN", salida.Substring(segunda));
            // The newline right after "= " shows that the barcode value is empty rather than taken
            // from the first label.
            Assert.Contains("barcode CodigoBarras = " + Environment.NewLine, salida.Substring(segunda));
            Assert.DoesNotContain("[label 3]", salida);
            Assert.Equal(0, exit);
        }

        [Theory]
        [InlineData("desconocida", "x")]
        [InlineData("operari", "plantilla.lbl", "1", "10069")]
        public void Tipo_o_argumentos_incorrectos_salen_con_2(params string[] args)
        {
            var salida = Ejecutar(out int exit, args);

            // The whole output must be exactly this one line, so nothing else may be printed
            // before the program gives up.
            Assert.Equal("Tipo etiqueta o número argumentos incorrectos." + Environment.NewLine, salida);
            Assert.Equal(2, exit);
        }

        [Theory]
        [InlineData("identificacion", 3)]
        [InlineData("testidentificacion", 3)]
        [InlineData("operari", 0)]
        public void Plantilla_que_no_existe_no_imprime(string tipo, int exitEsperado)
        {
            var path = Path.Combine(dir, "no_existe.lbl");
            // The arguments are otherwise valid for each kind, so only the missing template can
            // cause the result. testidentificacion is given no arguments beyond its kind.
            var args = tipo == "operari" ? new[] { tipo, path, "1", "10069", "Joan" }
                     : tipo == "identificacion" ? new[] { tipo, path, "1", "T", "X", "B" }
                     : new[] { tipo };

            var salida = Ejecutar(out int exit, args);

            Assert.DoesNotContain("[label", salida);
            // The test variant names a fixed Windows path, which does not exist here.
            Assert.Equal(exitEsperado == 3, salida.StartsWith("No se ha podido abrir la plantilla de etiqueta: "));
            // Exit code 3 goes with the "could not open" message. For operari, the test expects
            // exit code 0 with neither that message nor any label.
            Assert.Equal(exitEsperado, exit);
        }
    }
}
