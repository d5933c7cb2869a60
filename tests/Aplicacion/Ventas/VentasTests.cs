/*
 * Tests the sales rules that run without the UI, each on objects built in memory.
 * OAS.ComisionesDeRepresentantes picks one commission rule per representative. DocumentosGenerator
 * copies a contract line with its lots and fills an invoice line's accounting account and amounts.
 * ImpresionHojaCargaBehavior.DataSetDe turns a load sheet into report tables, and
 * ASCIIHojaCargaAragones writes the carrier's semicolon file. The tests share no state, so they
 * can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion;
using Aplicacion.GeneracionesASCII;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using BelteFen;
using CalreNix;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Ventas
{
    /// <summary>
    /// Las reglas de las pantallas de ventas que no necesitan WPF: las comisiones de los
    /// representantes de una línea de contrato, la copia de una línea de contrato con sus lotes, la
    /// hoja de carga como datos del informe y el fichero del transportista.
    /// </summary>
    public class VentasTests
    {
        /// <summary>
        /// Fixes person group 1 and article group 2, so a lookup must pass those same two groups to
        /// match. Tipo_calculo is always 1, and the optional arguments set the validity window and
        /// the company.
        /// </summary>
        static Comisiones_grupos_articulo_personaDto Regla(short rep, decimal valor, DateTime? desde = null, DateTime? hasta = null, int? empresa = null) =>
            new Comisiones_grupos_articulo_personaDto
            {
                Fk_grupo_comision_representante = rep, Fk_grupo_comision_persona = 1, Fk_grupo_comision_articulo = 2,
                Fecha_desde = desde, Fecha_hasta = hasta, Fk_empresa = empresa, Valor_comision1 = valor, Tipo_calculo = 1
            };

        [Fact]
        public void Cada_representante_toma_la_regla_vigente_de_su_grupo_y_la_de_su_empresa_antes_que_la_general()
        {
            var hoy = new DateTime(2026, 5, 10);
            var reglas = new[]
            {
                Regla(7, 3m),
                Regla(7, 4m, empresa: 2),
                Regla(7, 9m, empresa: 5),
                Regla(8, 6m, hasta: new DateTime(2026, 1, 1)),
                Regla(8, 5m, desde: new DateTime(2026, 1, 1)),
            };

            // Arguments are the rules, person group 1, article group 2, the representatives,
            // company 2 and the date. Rep 7 has a general rule (3), one for company 2 (4) and one
            // for company 5 (9), so company 2 gives 4. Rep 8's rule ending 2026-01-01 has expired
            // by 2026-05-10, so the one starting then gives 5. The null rep and rep 9, which has
            // no rules, give null. The result is positional: the repeated 7 gets 4 again.
            var aplicadas = OAS.ComisionesDeRepresentantes(reglas, 1, 2, new short?[] { 7, 8, null, 9, 7 }, 2, hoy);

            Assert.Equal(new decimal?[] { 4m, 5m, null, null, 4m }, aplicadas.Select(r => r?.Valor_comision1).ToArray());
            // Without a person group no rule matches, so every entry comes back null.
            Assert.All(OAS.ComisionesDeRepresentantes(reglas, null, 2, new short?[] { 7 }, 2, hoy), Assert.Null);
        }

        [Fact]
        public void La_copia_de_una_linea_de_contrato_pasa_los_lotes_nuevos_y_borra_los_quitados_sin_tocar_la_cabecera()
        {
            var contrato = new Contratos_venta { Serie = "CV", Numero = 3 };
            var destino = new Contratos_venta_lineas { Id = Guid.NewGuid(), Linea = 1, Fk_articulo = "A1", Cantidad = 5m };
            contrato.Contratos_venta_lineas.Add(destino);
            var quitado = new Contratos_venta_lineas_lotes { Id = Guid.NewGuid(), Lote = "L1", Cantidad = 5m };
            var mantenido = new Contratos_venta_lineas_lotes { Id = Guid.NewGuid(), Lote = "L2", Cantidad = 1m };
            destino.Contratos_venta_lineas_lotes.Add(quitado);
            destino.Contratos_venta_lineas_lotes.Add(mantenido);

            // The source shares the destination's Id. It changes the article and quantity, keeps
            // lot L2 under the same Id, drops L1 and adds L3.
            var origen = new Contratos_venta_lineas { Id = destino.Id, Serie = "CV", Numero = 3, Linea = 1, Fk_articulo = "A2", Cantidad = 8m };
            origen.Contratos_venta_lineas_lotes.Add(new Contratos_venta_lineas_lotes { Id = mantenido.Id, Lote = "L2", Cantidad = 4m });
            var nuevo = new Contratos_venta_lineas_lotes { Id = Guid.NewGuid(), Lote = "L3", Cantidad = 4m };
            origen.Contratos_venta_lineas_lotes.Add(nuevo);

            // Lots are matched by Id.
            DocumentosGenerator.CopyContratosVentaLinea(origen, destino);

            Assert.Equal(("A2", 8m), (destino.Fk_articulo, destino.Cantidad.Value));
            Assert.Same(contrato, destino.Contratos_venta);
            // L1 is gone and L3 is added. L2 keeps the destination's quantity 1, not the source's
            // 4.
            Assert.Equal(new[] { ("L2", 1m), ("L3", 4m) }, destino.Contratos_venta_lineas_lotes.Select(x => (x.Lote, x.Cantidad)).OrderBy(x => x.Lote).ToArray());
            // The added lot is pointed at the destination line's Id.
            Assert.Equal(destino.Id, nuevo.fk_Id_linea);
            // A lot missing from the source is marked Deleted rather than only detached, so saving
            // removes it.
            Assert.Equal(ObjectState.Deleted, quitado.ChangeTracker.State);
            // The source ends with no lots, so lots are moved out of it, not shared.
            Assert.Empty(origen.Contratos_venta_lineas_lotes);
        }

        [Fact]
        public void En_la_factura_de_albaranes_de_cosecha_la_cuenta_de_ventas_del_cliente_sustituye_a_la_del_articulo()
        {
            var factura = new Facturas_venta { Serie = "FV", Numero = 1, Fecha_hora = new DateTime(2026, 2, 1) };
            var articulo = new Articulo { Codigo = "A1", Fk_cuenta_ventas = "70000001" };
            var conCuenta = new Facturas_venta_lineas { Articulo = "A1", Articulo1 = articulo, Cantidad = 2m, Precio_bruto = 5m, Precio_neto = 5m };
            var sinCuenta = new Facturas_venta_lineas { Articulo = "A1", Articulo1 = articulo, Cantidad = 1m };

            // The third argument is the customer's sales account. When it is given it replaces the
            // article's account; with null the line keeps the article's 70000001.
            DocumentosGenerator.ActualizaDocumentoParaFacturar_Linea(conCuenta, factura, "70500009", false, false, false, false);
            DocumentosGenerator.ActualizaDocumentoParaFacturar_Linea(sinCuenta, factura, null, false, false, false, false);

            Assert.Equal(("70500009", "70000001"), (conCuenta.Fk_cuenta_contable, sinCuenta.Fk_cuenta_contable));
            // Gross amount is Cantidad × Precio_bruto: 2 × 5 = 10.
            Assert.Equal(10m, conCuenta.Importe_bruto);
        }

        [Fact]
        public void La_hoja_de_carga_se_imprime_con_su_cabecera_y_sus_lineas_por_orden()
        {
            var hoja = new Hoja_carga_cabecera { Id = Guid.NewGuid(), Serie = "HC", Numero = 12, Fk_centro = 1 };
            hoja.Hoja_carga_linea.Add(new Hoja_carga_linea { Id = Guid.NewGuid(), Orden = 2, Fk_articulo = "B", Cantidad = 3m });
            hoja.Hoja_carga_linea.Add(new Hoja_carga_linea { Id = Guid.NewGuid(), Orden = 1, Fk_articulo = "A", Lote = "L9" });

            var ds = ImpresionHojaCargaBehavior.DataSetDe(hoja);

            var cab = ds.Tables["Hoja_carga_cabecera"];
            // Numero comes out of the table as long.
            Assert.Equal(("HC", 12L), ((string)cab.Rows[0]["Serie"], (long)cab.Rows[0]["Numero"]));
            // The line collection becomes its own table, not a column of the header.
            Assert.False(cab.Columns.Contains("Hoja_carga_linea"));
            var lineas = ds.Tables["Hoja_carga_linea"];
            // Rows follow Orden, not insertion order: Orden 1 ("A") was added second but comes
            // first.
            Assert.Equal(new[] { "A", "B" }, lineas.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Fk_articulo"]).ToArray());
            // The first row is line "A", whose unset Cantidad is stored as DBNull.
            Assert.Equal(DBNull.Value, lineas.Rows[0]["Cantidad"]);
        }

        [Fact]
        public void El_fichero_del_transportista_da_una_linea_por_expedicion_con_campos_entre_comillas()
        {
            // One input record yields exactly one file line.
            var lineas = new ASCIIHojaCargaAragones(new List<LineaFicheroAragones>
            {
                new LineaFicheroAragones { Empresa = "E1", FechaExpedicion = new DateTime(2026, 3, 4), NumExpedicion = "HC-12", Bultos = 3m, Quilos = 120.5m }
            }).GetFileLines().ToList();

            var linea = Assert.Single(lineas);
            // Every field is quoted and followed by a semicolon. The date is written
            // day/month/year, and an unset field is written as "".
            Assert.StartsWith("\"E1\";\"04/03/2026\";\"HC-12\";\"\";", linea);
            // Decimals use a comma (120,5), and a whole quantity is written without decimals (3).
            Assert.Contains("\"3\";\"120,5\";\"\";\"\";", linea);
            // The line holds 25 semicolons, whichever fields are set.
            Assert.Equal(25, linea.Split(';').Length - 1);
        }
    }
}
