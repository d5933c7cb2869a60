/*
 * Tests that build a liquidation in memory and read the fixed-width lines ASCIILiquidacionBehavior
 * produces, in this order: the account record 003000, the header 102011, a 102020 line for each
 * account and section, and 102080 additional data. They check how the header picks its series and
 * number, how repartos of the same account and section are summed, and the 325-character person
 * lines produced from DataSource2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalreNix;
using CalreNix.ALRALIA_Integracion;
using Xunit;

namespace Tests.CalreNix
{
    // Fichero de texto de ancho fijo que la integración contable recibe de las liquidaciones.
    public class ExportacionASCIILiquidacionTests
    {
        /// <summary>
        /// Only the amount and the section code are set, which is all the grouping checked here
        /// needs.
        /// </summary>
        private static Liquidaciones_lineas_repartos Reparto(string seccion, decimal importe)
        {
            return new Liquidaciones_lineas_repartos
            {
                importe = importe,
                Asientos_codigos_reparto = new Asientos_codigos_reparto { Codigo_alralia = seccion }
            };
        }

        private static Liquidacione Liquidacion()
        {
            var cuenta = new Asientos_cuentas_contables { Codigo = "6000001", Descripcion = "Compras" };
            var liq = new Liquidacione
            {
                Serie = "L1",
                Numero = 57,
                Fecha = new DateTime(2024, 3, 15),
                Importe_final = 1234.5m,
                Persona = new Persona { Cuenta_contable_proveedor = "4000001" }
            };
            // The 999 does not appear in the output; this line is printed from its repartos, 100 +
            // 50.
            var conRepartos = new Liquidaciones_lineas { Fk_cuenta_contable = "6000001", Asientos_cuentas_contables = cuenta, Importe_base_ret = 999m };
            conRepartos.Liquidaciones_lineas_repartos.Add(Reparto("S1", 100m));
            conRepartos.Liquidaciones_lineas_repartos.Add(Reparto("S1", 50m));
            liq.Liquidaciones_lineas.Add(conRepartos);
            // This second line has the same account and no repartos, so its 30 is printed without
            // a section.
            liq.Liquidaciones_lineas.Add(new Liquidaciones_lineas { Fk_cuenta_contable = "6000001", Asientos_cuentas_contables = cuenta, Importe_base_ret = 30m });
            return liq;
        }

        [Fact]
        public void Liquidacion_da_cuenta_cabecera_repartos_agrupados_y_datos_adicionales()
        {
            var liq = Liquidacion();
            var behavior = new ASCIILiquidacionBehavior { DataSource = new List<Liquidacione> { liq } };

            var lineas = behavior.GetFileLines().ToList();

            // The five lines are one account record, one header, two 102020 lines and one 102080
            // line.
            Assert.Equal(5, lineas.Count);
            // La cuenta de las dos líneas sale una sola vez.
            Assert.Equal("003000" + "6000001   " + "Compras".PadRight(32), lineas[0]);
            // Sin libro ni orden, la cabecera toma la serie y el número de la liquidación.
            Assert.Equal("102011" + "L1" + "57      " + "      123450" + "15032024" + "1 " + "4000001   " + "0001"
                + "L1" + "57      " + "4000001   " + "0   " + new string(' ', 12) + new string(' ', 10) + "15032024"
                + new string(' ', 3 + 12 + 10), lineas[1]);
            // GetFileLines writes the chosen series and number back into Fk_libro and Libro_orden.
            Assert.Equal("L1", liq.Fk_libro);
            Assert.Equal(57L, liq.Libro_orden);
            // Los repartos de la misma cuenta y sección se suman; la línea sin repartos va sin sección.
            Assert.Equal("102020" + "L1" + "57      " + "       15000" + "6000001   " + "S1        ", lineas[2]);
            // 30 is printed as 3000 cents.
            Assert.Equal("102020" + "L1" + "57      " + "        3000" + "6000001   " + new string(' ', 10), lineas[3]);
            // After 8 blanks, the additional data starts with the series and number joined as
            // "L157", padded to 40.
            Assert.StartsWith("102080" + "L1" + "57      " + new string(' ', 8) + "L157".PadRight(40), lineas[4]);
        }

        [Fact]
        public void Liquidacion_sin_persona_sale_con_la_cuenta_del_proveedor_en_blanco()
        {
            var liq = Liquidacion();
            liq.Persona = null;
            var behavior = new ASCIILiquidacionBehavior { DataSource = new List<Liquidacione> { liq } };

            var cabecera = behavior.GetFileLines().Single(x => x.StartsWith("102011"));

            // Offset 38 follows type 6, series 2, number 8, amount 12, date 8 and "1 ", so this is
            // where the provider account sits.
            Assert.Equal(new string(' ', 10), cabecera.Substring(38, 10));
        }

        [Fact]
        public void Serie_de_la_serie_de_compras_manda_sobre_el_libro()
        {
            var liq = Liquidacion();
            liq.Fk_libro = "ZZ";
            liq.Libro_orden = 9;
            liq.Series_facturas_compra = new Series_facturas_compra { Serie_alralia = "C7" };
            var behavior = new ASCIILiquidacionBehavior { DataSource = new List<Liquidacione> { liq } };

            var cabecera = behavior.GetFileLines().Single(x => x.StartsWith("102011"));

            // The Serie_alralia C7 is paired with Libro_orden 9 and the "ZZ" libro is not used.
            // The liquidation's own series and number still appear at offset 52.
            Assert.Equal("C7" + "9       ", cabecera.Substring(6, 10));
            Assert.Equal("L1" + "57      ", cabecera.Substring(52, 10));
        }

        [Fact]
        public void Proveedor_sin_prefijo_de_pais_en_el_nif_y_ES_por_defecto()
        {
            // Persons come from DataSource2, and DataSource is empty, so each person gives exactly
            // one line.
            var extranjero = new V_Personas { Cuenta_contable_proveedor = "4000002", NombreCompleto = "Agricultor", Identificacion = "PT123456", Fiscal_pais_iso2 = "PT", Tipo_identificacion = "NIE" };
            var sinPais = new V_Personas { Cuenta_contable_proveedor = "4000003", NombreCompleto = "Otro", Identificacion = "X1", Tipo_identificacion = "PAS" };
            var behavior = new ASCIILiquidacionBehavior
            {
                DataSource = new List<Liquidacione>(),
                DataSource2 = new List<V_Personas> { extranjero, sinPais }
            };

            var lineas = behavior.GetFileLines().ToList();

            Assert.Equal(2, lineas.Count);
            Assert.All(lineas, l => Assert.Equal(325, l.Length));
            // The "PT" prefix is dropped from the identification because it matches the country.
            // The person without a country gets "ES". NIE prints "1" and PAS prints "6" at offset
            // 284.
            Assert.Equal("123456".PadRight(16), lineas[0].Substring(191, 16));
            Assert.Equal("PT", lineas[0].Substring(271, 2));
            Assert.Equal("1", lineas[0].Substring(284, 1));
            Assert.Equal("X1".PadRight(16), lineas[1].Substring(191, 16));
            Assert.Equal("ES", lineas[1].Substring(271, 2));
            Assert.Equal("6", lineas[1].Substring(284, 1));
        }
    }
}
