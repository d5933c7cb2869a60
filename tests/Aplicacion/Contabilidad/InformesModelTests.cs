/*
 * Checks InformesModel, which fills an Excel template range. The first column of the range holds
 * account lists, and period number N writes to the Nth column to its right. ImportesPorCuenta
 * turns balance lines into debe minus haber per account. RellenaRango adds these up by account
 * prefix for each row and period. CompruebaPeriodos and CompruebaRango validate the input and
 * collect messages, and GenerateExcel stops when the template file is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Model;
using ClosedXML.Excel;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Contabilidad
{
    /// <summary>
    /// Los estados financieros sobre plantilla (ctlInformes, InformesModel): cada fila del rango
    /// recibe, por periodo, el debe menos el haber de sus cuentas.
    /// </summary>
    public class InformesModelTests
    {
        static List<InformesModel.Periodo> Periodos(params int[] numeros)
        {
            return numeros.Select(n => new InformesModel.Periodo { Numero = n, Inicio = new DateTime(2025, 1, 1), Fin = new DateTime(2025, 12, 31) }).ToList();
        }

        [Fact]
        public void Cada_fila_recibe_el_importe_de_sus_cuentas_en_la_columna_de_su_periodo()
        {
            var balance = new[]
            {
                new LineaBalance { CodigoCuenta = "70000001", ImporteDebeDetalle = 0, ImporteHaberDetalle = 1000 },
                new LineaBalance { CodigoCuenta = "70500000", ImporteDebeDetalle = 0, ImporteHaberDetalle = 200 },
                new LineaBalance { CodigoCuenta = "70800000", ImporteDebeDetalle = 50, ImporteHaberDetalle = 0 },
                new LineaBalance { CodigoCuenta = "60000000", ImporteDebeDetalle = 300, ImporteHaberDetalle = 20 },
            };
            using (var libro = new XLWorkbook())
            {
                var hoja = libro.AddWorksheet("PyG");
                // Prefixes are signed and separated by ';' or '+'. Row 5 gives -(0-1000) - (0-200)
                // + (50-0) = 1000 + 200 + 50 = 1250.
                hoja.Cell("B5").Value = "-700 ; -705+708";
                hoja.Cell("B6").Value = "Gastos";
                hoja.Cell("B7").Value = "600";
                // C6 is preset to prove that a row whose first cell is not an account list keeps
                // its cells untouched.
                hoja.Cell("C6").Value = "sin tocar";
                var errores = new List<string>();

                InformesModel.RellenaRango(hoja, "B5", "D7", Periodos(1, 2),
                    new List<Dictionary<string, decimal>> { InformesModel.ImportesPorCuenta(balance), new Dictionary<string, decimal>() }, errores);

                Assert.Equal(1250m, hoja.Cell("C5").GetValue<decimal>());
                Assert.Equal(0m, hoja.Cell("D5").GetValue<decimal>());
                // Prefix 600 matches 60000000: 300 - 20 = 280.
                Assert.Equal(280m, hoja.Cell("C7").GetValue<decimal>());
                Assert.Equal("sin tocar", hoja.Cell("C6").GetString());
                Assert.Equal(new[] { "La celda B6 ('Gastos') no es una lista de cuentas." }, errores);
            }
        }

        [Fact]
        public void Los_periodos_incompletos_o_al_reves_son_errores_y_los_vacios_no_entran()
        {
            var errores = new List<string>();
            // Periods are numbered by position. P1 has both dates empty and is skipped, P3 has
            // only one date and is an error, and only P2 is returned.
            var periodos = InformesModel.CompruebaPeriodos(errores,
                Tuple.Create<DateTime?, DateTime?>(null, null),
                Tuple.Create<DateTime?, DateTime?>(new DateTime(2025, 1, 1), new DateTime(2025, 3, 31)),
                Tuple.Create<DateTime?, DateTime?>(new DateTime(2025, 1, 1), null));

            Assert.Equal(2, periodos.Single().Numero);
            Assert.Equal(new[] { "Indique las dos fechas del periodo P3." }, errores);

            errores.Clear();
            InformesModel.CompruebaPeriodos(errores, Tuple.Create<DateTime?, DateTime?>(new DateTime(2025, 2, 1), new DateTime(2025, 1, 1)));
            Assert.Equal(new[] { "La fecha de fin del periodo P1 es anterior a la de inicio." }, errores);
        }

        [Fact]
        public void El_rango_necesita_una_columna_por_periodo_detras_de_la_de_cuentas()
        {
            using (var libro = new XLWorkbook())
            {
                var hoja = libro.AddWorksheet("Balance");
                var errores = new List<string>();

                // Period 3 needs three columns after B, so the range must end at column E or
                // later. The other failing cases are an end column before the start and an address
                // that cannot be read.
                Assert.False(InformesModel.CompruebaRango(hoja, "B5", "C40", Periodos(1, 3), errores));
                Assert.False(InformesModel.CompruebaRango(hoja, "B5", "A40", Periodos(1), errores));
                Assert.False(InformesModel.CompruebaRango(hoja, "celda", "E40", Periodos(1), errores));
                Assert.True(InformesModel.CompruebaRango(hoja, "B5", "E40", Periodos(1, 3), errores));
                // Each failed check adds exactly one message.
                Assert.Equal(3, errores.Count);
                Assert.Contains("P3 necesita 3", errores[0]);
            }
        }

        [Fact]
        public void Sin_plantilla_no_se_genera_y_dice_por_que()
        {
            var modelo = new InformesModel();
            string fichero = Path.Combine(Path.GetTempPath(), "contab-no-existe.xlsx");
            try
            {
                Assert.False(modelo.GenerateExcel(fichero, "B5", "C9", new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), null, null, null, null));
                Assert.Equal(new[] { "No existe el fichero " + fichero }, modelo.GetErrorsExcel());
                // The missing-file message is also registered in the global LiteralManager, which
                // is cleared in finally so the state does not carry over to other tests.
                Assert.True(LiteralManager.HasErrors());
            }
            finally
            {
                // LiteralList is static, so it must be emptied whether or not the asserts pass.
                LiteralManager.LiteralList.Clear();
            }
        }
    }
}
