/*
 * Each test calls static helpers in Globales.Funciones, Globales.Extensores and
 * Globales.EnumColecciones with fixed inputs and compares exact results. Any change of format
 * breaks them, such as quotes, parentheses, case or the leading space of a SQL fragment.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using Xunit;
using G = global::Globales;

namespace Tests.Globales
{
    // General helpers the screens and the data layer share: bank accounts, SQL lists, due dates,
    // ISO weeks and the pick lists filled from the enums.
    public class FuncionesTests
    {
        [Fact]
        public void CuentaBancaria_DigitosDeControlEIban()
        {
            // The two control digits are computed from bank, branch and account number. "45" is
            // the pair that sits between branch and account in the 20-digit code passed to
            // CalcularIban below.
            Assert.Equal("45", G.Funciones.SBankControlDigit("2100", "0418", "0200051332"));
            Assert.Equal("ES9121000418450200051332", G.Funciones.CalcularIban("21000418450200051332"));
            // Input with a space and a letter in it is expected to give an empty string rather
            // than an exception.
            Assert.Equal(string.Empty, G.Funciones.CalcularIban("2100 04X8"));
        }

        [Fact]
        public void ListaSql_ConComillasDobladasMayusculasYListaVacia()
        {
            // With the default arguments the values are upper-cased and wrapped in parentheses,
            // and a single quote inside a value is doubled.
            Assert.Equal("('A1','O''B')", G.Funciones.GetAggregateListSql(new List<string> { "a1", "O'b" }));
            Assert.Equal("'a1'", G.Funciones.GetAggregateListSql(new List<string> { "a1" }, false, false));
            // An empty list gives the SQL word NULL, wrapped in parentheses only with the default
            // arguments.
            Assert.Equal("NULL", G.Funciones.GetAggregateListSql(new List<string>(), false, false));
            Assert.Equal("(NULL)", G.Funciones.GetAggregateListSql(new List<string>()));
        }

        [Fact]
        public void ListaSql_DeDocumentosPorSerieYNumero()
        {
            var docs = new List<SerieNumero> { new SerieNumero { Serie = "A", Numero = 1 }, new SerieNumero { Serie = "B", Numero = 7 } };

            // The flag picks " WHERE " or " AND " as the opening word. The column names default to
            // Serie and Numero and can be given explicitly, as in the second call.
            Assert.Equal(" WHERE ((Serie='A' AND Numero=1) OR (Serie='B' AND Numero=7))", G.Funciones.GetAggregateListSql(docs, true));
            Assert.Equal(" AND ((Fk_serie='A' AND Numero=1) OR (Fk_serie='B' AND Numero=7))", G.Funciones.GetAggregateListSql(docs, false, "Fk_serie", "Numero"));
        }

        [Fact]
        public void Vencimiento_DiaQueElMesNoTienePasaAlUnoDelSiguiente()
        {
            Assert.Equal(new DateTime(2024, 5, 20), G.Funciones.FechaParaVencimiento(new DateTime(2024, 5, 3), 20));
            // A day that does not exist in the month, such as 31 in a 30-day month, or one beyond
            // any month, such as 32, moves to the first of the next month, even across the year
            // end. A null date gives null.
            Assert.Equal(new DateTime(2024, 5, 1), G.Funciones.FechaParaVencimiento(new DateTime(2024, 4, 3), 31));
            Assert.Equal(new DateTime(2025, 1, 1), G.Funciones.FechaParaVencimiento(new DateTime(2024, 12, 3), 32));
            Assert.Null(G.Funciones.FechaParaVencimiento(null, 5));
        }

        [Fact]
        public void SemanaIso_ElLunesDeLaSemanaYSuNumero()
        {
            // ISO week 1 is the week holding the first Thursday of the year, so its Monday can
            // fall in the previous December. For the same reason, the first days of January can
            // still belong to week 52 of the year before.
            Assert.Equal(new DateTime(2018, 12, 31), G.Funciones.FirstDateOfWeekISO8601(2019, 1));
            Assert.Equal(1, G.Extensores.GetISOWeek(new DateTime(2018, 12, 31)));
            Assert.Equal(52, G.Extensores.GetISOWeek(new DateTime(2022, 1, 1)));
        }

        [Fact]
        public void DiasLaborables_SaltanElFinDeSemana()
        {
            // Friday 2024-05-03 plus two working days is Tuesday 2024-05-07.
            Assert.Equal(new DateTime(2024, 5, 7), G.Funciones.AddBusinessDays(new DateTime(2024, 5, 3), 2));
            // From a Friday to the following Tuesday there are two working days, consistent with
            // AddBusinessDays above.
            Assert.Equal(2, G.Funciones.GetWorkingDays(new DateTime(2024, 5, 3), new DateTime(2024, 5, 7)));
        }

        [Fact]
        public void ListaDeSeleccion_SeLlenaConLosValoresDelEnumerado()
        {
            var estados = G.EnumColecciones.colEstadoPersona;

            // The list holds items with both byte and int codes. The third item's code is 99, so
            // codes cannot be taken as list positions.
            Assert.Equal((byte)1, estados[1].byteCodigo);
            Assert.Equal("Inactivo", estados[1].Descripcion);
            Assert.Equal(99, estados[2].intCodigo);
        }
    }
}
