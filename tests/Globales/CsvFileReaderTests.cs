/*
 * Feeds in-memory UTF-8 text to csvReader.CsvFileReader and checks the fields each ReadRow call
 * leaves in one CsvRow. Quoted fields may hold commas and doubled quotes, and a trailing comma
 * adds an empty last field.
 */
using System.IO;
using System.Text;
using Xunit;
using Globales.Helpers;

namespace Tests.Globales
{
    // Reading a comma-separated file row by row with one reused CsvRow.
    public class CsvFileReaderTests
    {
        [Fact]
        public void LeeCamposEntreComillasYReutilizaLaFila()
        {
            // The first line's two quoted fields should come back unquoted, with the comma kept
            // and each doubled quote read as one.
            var texto = "\"Pérez, Juan\",\"dijo \"\"sí\"\"\",3\nA,B\n\nC\n";
            using (var reader = new csvReader.CsvFileReader(new MemoryStream(Encoding.UTF8.GetBytes(texto))))
            {
                var fila = new CsvRow();

                Assert.True(reader.ReadRow(fila));
                Assert.Equal(new[] { "Pérez, Juan", "dijo \"sí\"", "3" }, fila);

                // The same CsvRow is passed again, so this only has two fields if ReadRow clears
                // the three from the first row.
                Assert.True(reader.ReadRow(fila));
                Assert.Equal(new[] { "A", "B" }, fila);

                // A blank line ends the reading: the row after it is never reached.
                Assert.False(reader.ReadRow(fila));
            }
        }

        [Fact]
        public void UnaComaFinalDaUnUltimoCampoVacio()
        {
            using (var reader = new csvReader.CsvFileReader(new MemoryStream(Encoding.UTF8.GetBytes("A,B,\n"))))
            {
                var fila = new CsvRow();

                Assert.True(reader.ReadRow(fila));
                Assert.Equal(new[] { "A", "B", "" }, fila);
            }
        }
    }
}
