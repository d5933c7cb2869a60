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
            _sesion.Tablas["Series_facturas_venta"] = "[{\"Serie\":\"FC\"},{\"Serie\":\"FA\"},{\"Serie\":\"FG\"}]";
            OAS.colCentros.Refresh();
            OAS.colSeriesAlbaranesVenta.Refresh();
            OAS.colSeriesFacturasVenta.Refresh();
            OAS.ParametrosGenerales = new ParametrosDto { Serie_facturas_venta = "FG" };
        }

        public void Dispose()
        {
            // Las cachés de OAS son estáticas: vacías, no dejan sus series a los tests que siguen.
            _sesion.Tablas["Centros"] = _sesion.Tablas["Series_albaranes_venta"] = _sesion.Tablas["Series_facturas_venta"] = "[]";
            OAS.colCentros.Refresh();
            OAS.colSeriesAlbaranesVenta.Refresh();
            OAS.colSeriesFacturasVenta.Refresh();
            _sesion.Dispose();
        }

        [Fact]
        public void La_serie_de_factura_sigue_persona_centro_serie_del_albaran_y_parametros_y_salta_las_que_no_existen()
        {
            var modelo = new DocModel();
            bool deParametros;

            // La de la persona (FP) no es una serie de facturas: manda la del centro.
            Assert.Equal("FC", modelo.GetSerieFacturaVenta(true, 1, "A", "C1", "", out deParametros).Serie);
            Assert.False(deParametros);
            Assert.Equal("FA", modelo.GetSerieFacturaVenta(true, 9, "A", "C1", "", out deParametros).Serie);
            Assert.Equal("FG", modelo.GetSerieFacturaVenta(true, 9, "Z", "C1", "", out deParametros).Serie);
            Assert.True(deParametros);
            Assert.Null(modelo.GetSerieFacturaVenta(false, 9, "Z", "C1", "", out deParametros));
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
