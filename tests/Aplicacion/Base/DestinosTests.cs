/*
 * Tests DestinosUva, which offers grape destinations according to the declaration scope set in
 * OAS.ParametrosGenerales, and DestinosSalida, which offers exit destinations according to the
 * document type. The constructor loads three rows into each table as JSON and refreshes
 * OAS.colDestinosUva and OAS.colDestinosSalida. Codigos reduces a result to its codes so that both
 * order and content can be compared.
 */
using System;
using System.Linq;
using Aplicacion;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// Los destinos de la uva que se ofrecen según el ámbito de declaración y los destinos de
    /// salida según el documento.
    /// </summary>
    public class DestinosTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public DestinosTests()
        {
            // Vino has an RVC code and a state category, Cava only an RVC code plus Exige_do, and
            // Mosto only a state category; their Orden values are 3, 1 and 2.
            _sesion.Tablas["DestinosUva"] = "["
                + "{\"Codigo\":1,\"Descripcion\":\"Vino\",\"Codigo_rvc\":\"VI\",\"Categoria_estatal\":\"V\",\"Orden\":3},"
                + "{\"Codigo\":2,\"Descripcion\":\"Cava\",\"Codigo_rvc\":\"VQPRD\",\"Exige_do\":true,\"Orden\":1},"
                + "{\"Codigo\":3,\"Descripcion\":\"Mosto\",\"Categoria_estatal\":\"M\",\"Orden\":2}]";
            // Mercado is for sales, Origen for purchases and Almacén for both.
            _sesion.Tablas["DestinosSalida"] = "["
                + "{\"Codigo\":1,\"Descripcion\":\"Mercado\",\"En_ventas\":true,\"Orden\":2},"
                + "{\"Codigo\":2,\"Descripcion\":\"Almacén\",\"En_ventas\":true,\"En_compras\":true,\"Orden\":1},"
                + "{\"Codigo\":3,\"Descripcion\":\"Origen\",\"En_compras\":true,\"Orden\":3}]";
            OAS.colDestinosUva.Refresh();
            OAS.colDestinosSalida.Refresh();
        }

        public void Dispose() => _sesion.Dispose();

        private static byte[] Codigos(System.Collections.Generic.IEnumerable<Destinos_uvaDto> l) => l.Select(x => x.Codigo).ToArray();

        [Fact]
        public void En_Catalunya_se_ofrecen_los_destinos_con_codigo_RVC_por_orden()
        {
            OAS.ParametrosGenerales = new ParametrosDto { Destinos_uva_ambito = DestinosUva.AmbitoCatalunya };

            // The Catalonia scope keeps the rows with Codigo_rvc, sorted by Orden: Cava (1), then
            // Vino (3). Mosto has no RVC code, so CodigoRvc(3) is null.
            Assert.Equal(new byte[] { 2, 1 }, Codigos(DestinosUva.Elegibles(null)));
            Assert.Equal("VQPRD", DestinosUva.CodigoRvc(2));
            Assert.True(DestinosUva.ExigeDo(2));
            Assert.Null(DestinosUva.CodigoRvc(3));
        }

        [Fact]
        public void El_destino_guardado_fuera_del_ambito_se_conserva_en_su_orden()
        {
            OAS.ParametrosGenerales = new ParametrosDto { Destinos_uva_ambito = DestinosUva.AmbitoEspana };

            // The Spain scope keeps the rows with a state category: Mosto, then Vino. A saved Cava
            // (2) outside the scope is added in its Orden place, while an unknown code 9 adds
            // nothing.
            Assert.Equal(new byte[] { 3, 1 }, Codigos(DestinosUva.Elegibles(null)));
            Assert.Equal(new byte[] { 2, 3, 1 }, Codigos(DestinosUva.Elegibles(2)));
            Assert.Equal(new byte[] { 3, 1 }, Codigos(DestinosUva.Elegibles(9)));
        }

        [Fact]
        public void Los_documentos_de_compra_ofrecen_los_destinos_de_compras()
        {
            // Purchase notes get Almacén and Origen, and sales notes get Almacén and Mercado, each
            // list sorted by Orden.
            Assert.Equal(new byte[] { 2, 3 }, DestinosSalida.De(TipoDoc.Albaranes_compra).Select(x => x.Codigo));
            Assert.Equal(new byte[] { 2, 1 }, DestinosSalida.De(TipoDoc.Albaranes_venta).Select(x => x.Codigo));
        }
    }
}
