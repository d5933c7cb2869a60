using System.Linq;
using System.Xml.Linq;
using Aplicacion.Controls;
using Xunit;

namespace Tests.Aplicacion.Controles
{
    /// <summary>
    /// Al cargar una configuración guardada de rejilla se aplica la hoja que comparte columnas con la
    /// rejilla, sin las columnas que ésta no tiene; si no comparte ninguna, no se carga.
    /// </summary>
    public class ConfiguracionGridTests
    {
        private const string Xml =
            "<xamDataPresenter version='1'><fieldLayouts>" +
            "<fieldLayout key='Otra'><fields><field name='Importe' /></fields></fieldLayout>" +
            "<fieldLayout key='Antigua'><fields><field name='Codigo' Visibility='Collapsed' /><field name='Nombre' /><field name='Borrada' /></fields></fieldLayout>" +
            "</fieldLayouts></xamDataPresenter>";

        [Fact]
        public void Se_carga_la_hoja_con_columnas_del_grid_y_no_una_ajena()
        {
            var preparado = XDocument.Parse(DisposicionesGuardadas.Prepara(Xml, new[] { "Codigo", "Nombre" }, "Clientes"));

            var hoja = preparado.Descendants("fieldLayout").Single();
            Assert.Equal("Clientes", (string)hoja.Attribute("key"));
            Assert.Equal(new[] { "Codigo", "Nombre" }, hoja.Descendants("field").Select(f => (string)f.Attribute("name")));
            Assert.Equal("Collapsed", (string)hoja.Descendants("field").First().Attribute("Visibility"));

            Assert.Null(DisposicionesGuardadas.Prepara(Xml, new[] { "Fecha" }, "Clientes"));
        }
    }
}
