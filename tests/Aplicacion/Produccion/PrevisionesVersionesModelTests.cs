/*
 * These tests check how a forecast version is loaded and then refreshed with other users' changes.
 * SesionPrueba serves fixed JSON per route. Abierta registers the full version together with a
 * changes route keyed on the read marker that the load returns. The refresh can therefore only
 * find its data if the model asks for changes since that marker. Each test then calls
 * RefrescarCambios and checks the notices, the merged lines and the marker the model keeps.
 */
using System;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Produccion
{
    /// <summary>
    /// La versión de previsiones abierta en ctlPrevisionesVersiones (PrevisionesVersionesModel):
    /// se carga entera y luego se le funden los cambios de los demás desde la marca de la carga;
    /// la línea que el usuario está editando no se toca.
    /// </summary>
    public class PrevisionesVersionesModelTests
    {
        /// <summary>
        /// These Guids are created once for the test class and shared by both tests. Each test
        /// opens its own session.
        /// </summary>
        private static readonly Guid Version = Guid.NewGuid();
        private static readonly Guid A = Guid.NewGuid(), B = Guid.NewGuid(), C = Guid.NewGuid();

        /// <summary>
        /// Builds the JSON of one forecast line with just its Id and quantity.
        /// </summary>
        private static string Linea(Guid id, decimal cantidad) => "{\"Id\":\"" + id + "\",\"Cantidad\":" + cantidad + "}";

        /// <summary>
        /// Loads a version holding line A with 10 and line B with 20 and read marker …07. The
        /// changes route is built with that same marker, and the given changes are served there.
        /// </summary>
        private static PrevisionesVersionesModel Abierta(SesionPrueba sesion, string cambios)
        {
            sesion.Tablas["PrevisionesVersiones/" + Version + "/Completa"] = "{\"Version\":{\"Id\":\"" + Version + "\",\"Estado\":0},"
                + "\"Lineas\":[" + Linea(A, 10) + "," + Linea(B, 20) + "],\"BloqueoLectura\":\"0x0000000000000007\"}";
            sesion.Tablas["PrevisionesVersiones/" + Version + "/CambiosDesde/0x0000000000000007"] = cambios;
            var modelo = new PrevisionesVersionesModel { Tipo = PrevisionTipoEnum.Ventas };
            modelo.CargarVersion(Version);
            return modelo;
        }

        [Fact]
        public void Los_cambios_de_otros_se_funden_sobre_la_version_abierta()
        {
            using (var sesion = new SesionPrueba())
            {
                // Line A is changed to 15, line C is added and line B is deleted, with the
                // deleting user given. A newer marker, …09, comes with these changes.
                var modelo = Abierta(sesion, "{\"Lineas\":[" + Linea(A, 15) + "," + Linea(C, 5) + "],"
                    + "\"Borradas\":[{\"Id\":\"" + B + "\",\"Usuario\":\"pepe\"}],\"BloqueoLectura\":\"0x0000000000000009\"}");

                var avisos = modelo.RefrescarCambios();

                // The deletion produces one notice that names the user who deleted the line.
                Assert.Equal(new[] { "pepe ha borrado una línea." }, avisos);
                // B is removed, A is overwritten and C is appended after it.
                Assert.Equal(new[] { (A, 15m), (C, 5m) }, modelo.Lineas.Select(l => (l.Id, l.Cantidad.Value)));
                // The model keeps the new marker for the next refresh.
                Assert.Equal("0x0000000000000009", modelo.BloqueoLectura);
            }
        }

        [Fact]
        public void La_linea_en_edicion_no_se_borra_ni_se_pisa()
        {
            using (var sesion = new SesionPrueba())
            {
                // Line A is both changed and deleted while it is the line being edited.
                var modelo = Abierta(sesion, "{\"Lineas\":[" + Linea(A, 99) + "],"
                    + "\"Borradas\":[{\"Id\":\"" + A + "\"}],\"BloqueoLectura\":\"0x0000000000000009\"}");

                // Passing A as the line being edited produces no notices.
                Assert.Empty(modelo.RefrescarCambios(A));

                // A keeps its loaded 10 and stays in the list. B is untouched.
                Assert.Equal(new[] { (A, 10m), (B, 20m) }, modelo.Lineas.Select(l => (l.Id, l.Cantidad.Value)));
            }
        }
    }
}
