/*
 * Checks the fixed-width integration file that ASCIIDocDTOBehavior builds from accounting entry
 * headers and their lines. The file holds account records of type 003000 first, then one 201010
 * record per posted line. Entry numbers come either from a starting number or from a root prefix
 * joined to the document number. Both tests read fields at fixed character offsets of the returned
 * lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using CalreNix.ALRALIA_Integracion;
using Xunit;

namespace Tests.Aplicacion.CalreNix
{
    /// <summary>
    /// Fichero de integración contable de los asientos: un registro 003000 por cuenta y un
    /// registro 201010 por apunte, numerados desde el asiento inicial.
    /// </summary>
    public class IntegracionAsientosAlraliaTests
    {
        /// <summary>
        /// The description is always "Cuenta " plus the account, and the account-record assertion
        /// below depends on that text. A null reparto means the line has no distribution amount.
        /// </summary>
        private static IntegracionFicheroLineaDTO Apunte(short linea, string cuenta, string dh, decimal importe, decimal? reparto = null) =>
            new IntegracionFicheroLineaDTO
            {
                Linea = linea,
                Cuenta_contable = cuenta,
                Desc_cuenta_contable = "Cuenta " + cuenta,
                Concepto = "Nómina marzo",
                Debe_haber_D_H = dh,
                Importe_base = importe,
                Importe_reparto = reparto
            };

        /// <summary>
        /// The fixed date 31/03/2025 is what the ddMMyyyy field must show as 31032025.
        /// </summary>
        private static IntegracionFicheroCabeceraDTO Asiento(long numero, params IntegracionFicheroLineaDTO[] apuntes) =>
            new IntegracionFicheroCabeceraDTO
            {
                SerieTipoDoc = "ASI",
                Serie = "AS",
                Numero = numero,
                Fecha = new DateTime(2025, 3, 31),
                ListaLineas = apuntes.ToList()
            };

        [Fact]
        public void Asientos_numerados_desde_el_inicial_con_sus_apuntes()
        {
            // There are two distinct accounts, so two 003000 records are expected. There are three
            // posted lines, so three 201010 records are expected.
            var docs = new List<IntegracionFicheroCabeceraDTO>
            {
                Asiento(7, Apunte(1, "6400000", "D", 1500m), Apunte(2, "4650000", "H", 1500m)),
                // Un único apunte repartido: solo se escribe su línea de reparto.
                Asiento(8, Apunte(1, "6400000", "D", 90m, reparto: 90m))
            };

            // With a starting number of 100, document 7 becomes entry 100 and document 8 becomes
            // entry 101, numbered by their order in the list.
            var lineas = new ASCIIDocDTOBehavior(docs, null, null, numAsientoInicial: 100).GetFileLines().ToList();

            Assert.Equal(new[] { "003000", "003000", "201010", "201010", "201010" }, lineas.Select(l => l.Substring(0, 6)));
            // The account is padded to 10 characters and the description to 32: "Cuenta 6400000"
            // has 14 characters plus 18 spaces.
            Assert.Equal("0030006400000   Cuenta 6400000" + new string(' ', 18), lineas[0]);
            var debe = lineas[2];
            // Characters 6 to 13 hold the entry number, zero-padded to eight digits.
            Assert.Equal("00000100", debe.Substring(6, 8));
            Assert.Equal("31032025", debe.Substring(14, 8));
            Assert.Equal("6400000   D", debe.Substring(58, 11));
            // The amount is written in cents and right-aligned in 12 characters, so 1500 becomes
            // 150000.
            Assert.Equal("      150000", debe.Substring(69, 12));
            Assert.Equal("00000100", lineas[3].Substring(6, 8));
            Assert.Equal("00000101", lineas[4].Substring(6, 8));
            // The distributed line writes its reparto amount, so 90 becomes 9000.
            Assert.Equal("        9000", lineas[4].Substring(69, 12));
        }

        [Fact]
        public void Sin_asiento_inicial_el_numero_es_la_raiz_y_el_del_documento()
        {
            var docs = new List<IntegracionFicheroCabeceraDTO> { Asiento(57, Apunte(1, "5720000", "H", 10m)) };

            var lineas = new ASCIIDocDTOBehavior(docs, null, null, raizAsientosAlralia: "9").GetFileLines().ToList();

            // With no starting number, the root "9" is followed by document number 57, zero-padded
            // to fill eight characters.
            Assert.Equal("90000057", lineas.Single(l => l.StartsWith("201010")).Substring(6, 8));
        }
    }
}
