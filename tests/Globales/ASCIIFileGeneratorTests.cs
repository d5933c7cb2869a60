/*
 * Registro is a one-line behaviour that pads three fields to fixed widths from a string array in
 * DataSource. Dos feeds two of them to ASCIIFileGenerator. With numbering on, every line begins
 * with a number field. The expected values show that RetornaLineas counts straight through all
 * behaviours, while GenerateFile restarts the count at one for each behaviour.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;
using Globales.GeneradorASCII;

namespace Tests.Globales
{
    // Fixed-width text files built from one or more behaviours.
    public class ASCIIFileGeneratorTests
    {
        class Registro : ASCIIFileBehaviorBase
        {
            public override IEnumerable<string> GetFileLines()
            {
                var d = (string[])DataSource;
                // Widths are 6, 5 and 8. The expected lines show the text trimmed of spaces and
                // control characters and padded on the right ("AB    "), or cut to "ABCDEF". The
                // number is cut to its last five digits ("34567") or zero-filled on the left
                // ("00042"). The amount has two decimals with no separator: 1234.5 gives
                // "00123450" and -3 gives "0000-300".
                yield return GetFilledString(d[0], 6) + GetFilledStringByLeft(d[1], 5, '0') + GetFilledDecimalLeft(decimal.Parse(d[2], CultureInfo.InvariantCulture), 8, 2, '0');
            }
        }

        static List<IASCIIFileBehavior> Dos() => new List<IASCIIFileBehavior>
        {
            new Registro { DataSource = new[] { " AB\t\r\n", "42", "1234.5" } },
            new Registro { DataSource = new[] { "ABCDEFGHI", "1234567", "-3" } },
        };

        [Fact]
        public void RellenaLosCamposYNumeraTodasLasLineasSeguidas()
        {
            var cultura = Thread.CurrentThread.CurrentCulture;
            // The lines are built under es-ES, whose decimal separator is a comma, and the
            // expected amounts still carry no separator at all. The original culture is restored
            // in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            try
            {
                var lineas = new ASCIIFileGenerator(Dos()).RetornaLineas(numerarLineas: true);

                Assert.Equal(new[] { "1    . AB    0004200123450", "2    . ABCDEF345670000-300" }, lineas);
            }
            finally { Thread.CurrentThread.CurrentCulture = cultura; }
        }

        [Fact]
        public void ElFicheroSustituyeAlAnteriorYNumeraCadaComportamientoDesdeUno()
        {
            var ruta = Path.Combine(Path.GetTempPath(), "ascii_" + Path.GetRandomFileName() + ".txt");
            // Existing content lets the test tell replacing the file apart from appending to it:
            // only the two new lines may remain.
            File.WriteAllText(ruta, "contenido anterior\n");
            try
            {
                // The first three arguments are left null because a full path is given in
                // rutaCompletaEnVezDePartida instead.
                new ASCIIFileGenerator(Dos()).GenerateFile(null, null, null, numerarLineas: true, rutaCompletaEnVezDePartida: ruta);

                var lineas = File.ReadAllLines(ruta);
                Assert.Equal(2, lineas.Length);
                Assert.StartsWith("1    . AB", lineas[0]);
                Assert.StartsWith("1    . ABCDEF", lineas[1]);
            }
            finally { File.Delete(ruta); }
        }
    }
}
