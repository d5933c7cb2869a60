/*
 * Drives ReportLoader over the substitute engine, which writes out what the report was given.
 * Informe creates an empty Liquidacion.rpt in a new temp folder for each test. One test checks
 * that the data, formulas and parameters reach the exported PDF. The other checks when printing
 * writes its ".printed.txt" output next to the report.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Aplicacion.Views.Impresion;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Informes
{
    /// <summary>
    /// El cargador de informes sobre el motor sustituto: lo que el informe recibe (datos, fórmulas,
    /// parámetros) es lo que escribe al exportar o imprimir.
    /// </summary>
    public class ReportLoaderTests
    {
        /// <summary>
        /// Each call makes its own folder under the temp path, so tests do not share report or
        /// output files.
        /// </summary>
        static string Informe()
        {
            var dir = Path.Combine(Path.GetTempPath(), "rl_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var rpt = Path.Combine(dir, "Liquidacion.rpt");
            File.WriteAllText(rpt, "");
            return rpt;
        }

        [Fact]
        public void El_PDF_lleva_los_datos_las_formulas_de_texto_entre_comillas_y_los_parametros()
        {
            var rpt = Informe();
            var loader = new ReportLoader();
            Assert.True(loader.OpenReport(rpt));
            var ds = new DataSet();
            var t = ds.Tables.Add("Cabecera");
            t.Columns.Add("Serie");
            t.Rows.Add("L");
            loader.SetDataSource(ds);
            // A text formula is written wrapped in quotes with its inner quotes doubled: Coop
            // "Unió" becomes "Coop ""Unió""".
            loader.AddFormulaText("Emp_nombre", "Coop \"Unió\"");
            // AddFormulaValue writes the value as given, without quotes.
            loader.AddFormulaValue("RecortarDigitos", "0");
            loader.AddParameter("Titulo_opcional", "Resumen");
            var pdf = Path.ChangeExtension(rpt, ".pdf");

            loader.ExtractTo(pdf);

            var texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
            // The exported file starts with a PDF 1.4 header.
            Assert.StartsWith("%PDF-1.4", texto);
            Assert.Contains("(Fórmula Emp_nombre = \"Coop \"\"Unió\"\"\") Tj", texto);
            Assert.Contains("(Fórmula RecortarDigitos = 0) Tj", texto);
            Assert.Contains("(Parámetro Titulo_opcional = Resumen) Tj", texto);
            Assert.Contains("(Tabla Cabecera: 1 filas) Tj", texto);
        }

        // A screen set not to print prints nothing; a printer named by the caller wins over it.
        [Fact]
        public void Sin_imprimir_no_sale_nada_y_con_impresora_pedida_se_imprime_en_ella()
        {
            var rpt = Informe();
            // The print output is expected in a file named after the report with ".printed.txt"
            // appended.
            var salida = rpt + ".printed.txt";
            var loader = new ReportLoader();
            loader.OpenReport(rpt);
            loader.PrinterSettings.TipoImpresion = TipoImpresionEnum.NoImprimir;

            // With NoImprimir set and an empty printer name, no output file appears.
            loader.Imprimir(false, false, false, "");
            Assert.False(File.Exists(salida));

            loader.Imprimir(false, false, false, "Etiquetas");
            // A named printer is used despite NoImprimir, and the copy count shows 1.
            Assert.Contains("Impresora: Etiquetas; copias: 1", File.ReadAllText(salida));
        }
    }
}
