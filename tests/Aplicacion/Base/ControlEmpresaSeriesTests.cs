/*
 * Tests how ControlEmpresaSeries and ControlEmpresaVencimientos pick and check the company of a
 * document: from its series, from the row, from the only active company, or from a bank account.
 * The constructor fills the SesionPrueba tables with JSON and refreshes the OAS collections, so
 * each test reads those catalogues; Dispose closes the session. Some tests replace
 * OAS.colEmpresasActivas themselves, and two inspect the requests the test server received to
 * check the SQL sent, or that none was sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// La empresa de los documentos según su serie y la de los vencimientos
    /// según la cuenta bancaria, leídas de los catálogos de la empresa elegida.
    /// </summary>
    public class ControlEmpresaSeriesTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public ControlEmpresaSeriesTests()
        {
            // Delivery-note series A belongs to company 2 and B to none; invoice series F belongs
            // to 1 and F2 to none; account C2 belongs to 2 and C0 to none.
            _sesion.Tablas["Empresas"] = "[{\"Codigo\":1,\"Descripcion\":\"PRIMERA\"},{\"Codigo\":2,\"Descripcion\":\"SEGUNDA\"}]";
            _sesion.Tablas["Series_albaranes_venta"] = "[{\"Serie\":\"A\",\"Fk_empresa_habitual\":2},{\"Serie\":\"B\"}]";
            _sesion.Tablas["Series_facturas_venta"] = "[{\"Serie\":\"F\",\"Fk_empresa_habitual\":1},{\"Serie\":\"F2\"}]";
            _sesion.Tablas["CuentasBancoEmpresa"] = "[{\"Codigo\":\"C2\",\"Fk_empresa\":2},{\"Codigo\":\"C0\"}]";
            // The collections are refreshed after the tables are set, so they load these rows.
            OAS.colEmpresas.Refresh();
            OAS.colSeriesAlbaranesVenta.Refresh();
            OAS.colSeriesFacturasVenta.Refresh();
            OAS.colCuentasBancoEmpresa.Refresh();
        }

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void Al_elegir_serie_manda_su_empresa_y_si_no_tiene_se_conserva_la_de_la_fila()
        {
            // Series A carries company 2, which replaces the row's 1; B has none, so the row's 1
            // stays.
            Assert.Equal(2, ControlEmpresaSeries.EmpresaAlElegirSerie(TipoDoc.Albaranes_venta, "A", 1));
            Assert.Equal(1, ControlEmpresaSeries.EmpresaAlElegirSerie(TipoDoc.Albaranes_venta, "B", 1));
        }

        [Fact]
        public void En_facturas_la_empresa_va_ligada_a_la_serie_aunque_la_fila_tenga_otra()
        {
            // For invoices, F2 has no company, so the row's 2 is dropped and null comes back; F
            // gives 1 even though the row had 2.
            Assert.Null(ControlEmpresaSeries.EmpresaAlElegirSerie(TipoDoc.Facturas_venta, "F2", 2));
            Assert.Equal(1, ControlEmpresaSeries.EmpresaAlElegirSerie(TipoDoc.Facturas_venta, "F", 2));
        }

        [Fact]
        public void Sin_empresa_en_serie_ni_fila_se_propone_la_unica_activa()
        {
            // With one active company (2), a series and a row without a company yield 2; once a
            // second company is added there is no single choice and the result is null.
            OAS.colEmpresasActivas = new List<EmpresasDto> { new EmpresasDto { Codigo = 2 } };
            Assert.Equal(2, ControlEmpresaSeries.EmpresaAlElegirSerie(TipoDoc.Albaranes_venta, "B", null));

            OAS.colEmpresasActivas.Add(new EmpresasDto { Codigo = 1 });
            Assert.Null(ControlEmpresaSeries.EmpresaAlElegirSerie(TipoDoc.Albaranes_venta, "B", null));
        }

        [Fact]
        public void Facturar_en_serie_de_otra_empresa_da_el_error_con_los_nombres()
        {
            // Row company 2 against series F of company 1: the message begins with the given
            // prefix and names both companies as "code - description".
            string error = ControlEmpresaSeries.ValidarEmpresaDocumento(1, "F", 2, "El albarán A-5");

            Assert.StartsWith("El albarán A-5: la empresa '2 - SEGUNDA' no coincide con la empresa '1 - PRIMERA' de la serie de factura 'F'.", error);
            Assert.Null(ControlEmpresaSeries.ValidarEmpresaDocumento(1, "F", 1, "x"));
            // A series without a company (F2) gives no error, a row without a company is named
            // '(sin empresa)', and a code absent from Empresas is shown as the bare number.
            Assert.Null(ControlEmpresaSeries.ValidarEmpresaDocumento(null, "F2", 2, "x"));
            Assert.Contains("'(sin empresa)'", ControlEmpresaSeries.ValidarEmpresaDocumento(1, "F", null, "x"));
            Assert.Equal("7", ControlEmpresaSeries.NombreEmpresa(7));
        }

        [Fact]
        public void Series_de_factura_sin_empresa_se_avisan_una_vez_y_ordenadas()
        {
            // The input holds duplicates, an empty string, null, F (which has a company) and X
            // (absent from the table). Only F2 and X remain, each once and sorted.
            var sinEmpresa = ControlEmpresaSeries.SeriesFacturaVentaSinEmpresa(new[] { "X", "F2", "", "F", "F2", null });

            Assert.Equal(new[] { "F2", "X" }, sinEmpresa);
        }

        [Fact]
        public void Guardar_serie_con_empresa_consulta_los_documentos_de_otra_empresa()
        {
            // The quote in O'B is doubled in the SQL, and the query looks for any document of that
            // series whose company is set and differs from 2.
            Assert.True(ControlEmpresaSeries.ValidarSerieAlGuardar("Alb_venta", "O'B", 2, false));

            var consulta = _sesion.Servidor.Recibidas.Single(p => p.Ruta == "Login/GetDataSet");
            string sql = (string)Newtonsoft.Json.Linq.JObject.Parse(consulta.Cuerpo)["sql"];
            Assert.Equal("SELECT TOP 1 Fk_empresa FROM Alb_venta WHERE Serie = 'O''B' AND Fk_empresa IS NOT NULL AND Fk_empresa <> 2", sql);
        }

        [Fact]
        public void Guardar_serie_sin_empresa_solo_se_exige_en_facturas_abiertas()
        {
            // With no company, nothing is queried: the delivery-note series passes, and so does
            // the invoice series when the last argument is true.
            Assert.True(ControlEmpresaSeries.ValidarSerieAlGuardar("Alb_venta", "A", null, false));
            Assert.True(ControlEmpresaSeries.ValidarSerieAlGuardar("Facturas_venta", "F", null, true));
            Assert.DoesNotContain(_sesion.Servidor.Recibidas, p => p.Ruta == "Login/GetDataSet");
        }

        [Fact]
        public void Vencimientos_proponen_la_empresa_de_la_cuenta_y_si_no_la_unica_activa()
        {
            // C2 gives its own company 2, and C0, which has none, falls back to the only active
            // company 1. With two active companies an unknown account gives null and
            // HayVariasEmpresas turns true.
            OAS.colEmpresasActivas = new List<EmpresasDto> { new EmpresasDto { Codigo = 1 } };

            Assert.Equal(2, ControlEmpresaVencimientos.EmpresaPropuesta("C2"));
            Assert.Equal(1, ControlEmpresaVencimientos.EmpresaPropuesta("C0"));
            Assert.False(ControlEmpresaVencimientos.HayVariasEmpresas);

            OAS.colEmpresasActivas.Add(new EmpresasDto { Codigo = 2 });
            Assert.Null(ControlEmpresaVencimientos.EmpresaPropuesta("NO"));
            Assert.True(ControlEmpresaVencimientos.HayVariasEmpresas);
        }
    }
}
