using System;
using System.Linq;
using System.Text.Json;
using Aplicacion;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.TPV
{
    /// <summary>
    /// La factura de venta de un tiquet del TPV (NewTpvViewModel.GeneraFacVentaFromTicket y el
    /// albarán facturado): la serie de facturas que se elige y la factura que sale del tiquet.
    /// </summary>
    public class FacturacionTiquetTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public FacturacionTiquetTests()
        {
            _sesion.Tablas["Personas/pks"] = "[\"Codigo\"]";
            _sesion.Tablas["Personas/columns"] = "[\"Codigo\"]";
            _sesion.Tablas["Personas"] = JsonSerializer.Serialize(new[] { new PersonasDto { Codigo = "C1", Cliente = true, Fk_serie_fac_venta = "FP" } });
            _sesion.Tablas["PersonasDirecciones/GetAllByCodPersona/False"] = "[]";
            _sesion.Tablas["Centros"] = "[{\"Codigo\":1,\"Fk_serie_fac_venta\":\"FC\"}]";
            _sesion.Tablas["Series_albaranes_venta"] = "[{\"Serie\":\"A\",\"Fk_serie_fac_venta\":\"FA\"}]";
            _sesion.Tablas["Series_facturas_venta"] = "[{\"Serie\":\"FP\"},{\"Serie\":\"FC\"},{\"Serie\":\"FA\"},{\"Serie\":\"FG\"}]";
            _sesion.Tablas["V_PersonasNombre/view"] = "[{\"Codigo\":\"C1\",\"Grupo_iva_emitido\":1},{\"Codigo\":\"G\",\"Cliente_generico_tpv\":true}]";
            OAS.colPersonasNombre.Refresh();
            OAS.colCentros.Refresh();
            OAS.colSeriesAlbaranesVenta.Refresh();
            OAS.colSeriesFacturasVenta.Refresh();
            OAS.ParametrosGenerales = new ParametrosDto { Serie_facturas_venta = "FG" };
        }

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void La_serie_de_factura_es_la_del_cliente_y_sin_ella_la_del_centro_la_del_albaran_y_la_de_parametros()
        {
            var modelo = new DocModel();
            bool tieneIva;

            Assert.Equal("FP", modelo.GetSerieFacturaVenta(true, 1, "A", "C1", "", out tieneIva).Serie);
            Assert.True(tieneIva);
            // El cliente genérico del TPV no pone su serie.
            Assert.Equal("FC", modelo.GetSerieFacturaVenta(true, 1, "A", "G", "", out tieneIva).Serie);
            Assert.False(tieneIva);
            Assert.Equal("FA", modelo.GetSerieFacturaVenta(true, 9, "A", "G", "", out tieneIva).Serie);
            Assert.Equal("FG", modelo.GetSerieFacturaVenta(true, 9, "Z", "G", "", out tieneIva).Serie);
        }

        [Fact]
        public void El_tiquet_pasa_a_una_factura_de_venta_sin_numero_con_sus_lineas_y_la_serie_pedida()
        {
            var tiquet = new DocDto { Id = Guid.NewGuid(), Tipo = TipoDoc.Factura_simplificada, Serie = "T", Numero = 12, Fecha_hora = DateTime.Today, Codigo_persona = "C1", Fk_centro = 1 };
            tiquet.Docs_lineas.Add(new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "T", Numero = 12, Linea = 1, Fk_articulo = "A1", Cantidad = 2m });
            tiquet.Docs_lineas.Add(new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "T", Numero = 12, Linea = 2, Fk_articulo = "A2", Cantidad = -1m });
            var modelo = new DocModel { doc = tiquet };

            DocDto rectificativa = modelo.ConvertNewFacSimplToNewFacVenta(true, "FR");
            DocDto factura = modelo.ConvertNewFacSimplToNewFacVenta(true, "");

            Assert.Equal((TipoDoc.Facturas_venta, "FR", 0L), (rectificativa.Tipo, rectificativa.Serie, rectificativa.Numero));
            Assert.Equal(new decimal?[] { 2m, -1m }, rectificativa.Docs_lineas.Select(l => l.Cantidad));
            // Sin serie pedida, la de las reglas de conversión: la de la persona va primero.
            Assert.Equal("FP", factura.Serie);
        }
    }
}
