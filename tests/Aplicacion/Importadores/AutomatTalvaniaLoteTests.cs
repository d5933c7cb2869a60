/*
 * Checks the lot that OAS.LotePorDocumentoFechaCosecha gives a harvest delivery note. With the
 * series-number format, the lot is built from the series and number. With the warehouse-number
 * format, it comes from the server's canned reply in SesionPrueba, and the test then inspects the
 * request that was sent.
 */
using System;
using System.Linq;
using Aplicacion;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Importadores
{
    /// <summary>
    /// El lote de los albaranes de cosecha que genera la importación del autómata de Talvania
    /// (AutomatTalvaniaViewModel.GeneraAlbara, OAS.LotePorDocumentoFechaCosecha).
    /// </summary>
    public class AutomatTalvaniaLoteTests
    {
        [Fact]
        public void El_lote_de_cosecha_sigue_su_formato_y_con_el_del_almacen_lo_propone_el_servidor()
        {
            using (var sesion = new SesionPrueba())
            {
                // The two formats differ on purpose: the result "A/15" shows that the harvest
                // format is the one applied.
                OAS.ParametrosGenerales = new ParametrosDto
                {
                    Formato_lote_entradas = (byte)FormatoLoteAutomaticoEnum.FechaDDMMAA,
                    Formato_lote_entradas_cosecha = (byte)FormatoLoteAutomaticoEnum.SerieNumero
                };

                // Series "A" and number "15" are joined by a slash; the date, article and
                // warehouse do not appear in this format.
                Assert.Equal("A/15", OAS.LotePorDocumentoFechaCosecha("A", "15", new DateTime(2026, 9, 3), "OLI", "CA003"));

                OAS.ParametrosGenerales.Formato_lote_entradas_cosecha = (byte)FormatoLoteAutomaticoEnum.AlmacenNumero;
                // The canned reply for the proposal route is returned as-is to the code under
                // test.
                sesion.Tablas["AlbaranesCosecha/ProponerLoteAlmacen"] = "{\"Lote\":\"CA003/26\",\"Reutilizado\":false}";

                Assert.Equal("CA003/26", OAS.LotePorDocumentoFechaCosecha("A", "16", new DateTime(2026, 9, 3), "OLI", "CA003"));
                var peticion = sesion.Servidor.Recibidas.Single(p => p.Ruta == "AlbaranesCosecha/ProponerLoteAlmacen");
                // The request carries the warehouse, the article and the format code as query
                // values.
                Assert.Equal(("CA003", "OLI", "4"), (peticion.Query["almacen"], peticion.Query["articulo"], peticion.Query["formato"]));
            }
        }
    }
}
