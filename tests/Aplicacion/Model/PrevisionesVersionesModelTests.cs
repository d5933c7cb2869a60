using System;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Las líneas de la versión de previsiones abierta: la línea que devuelve el servidor sustituye
    /// a la suya en su sitio y los totales suman lo que hay.
    /// </summary>
    public class PrevisionesVersionesModelTests
    {
        private static PrevisionLineaGuardarDto Linea(Guid id, decimal? cantidad, decimal? importe) =>
            new PrevisionLineaGuardarDto { Id = id, Cantidad = cantidad, Importe = importe };

        [Fact]
        public void Fusionar_sustituye_en_su_sitio_anade_al_final_y_los_totales_suman()
        {
            Guid a = Guid.NewGuid(), b = Guid.NewGuid(), c = Guid.NewGuid();
            var model = new PrevisionesVersionesModel();
            model.FusionarLinea(Linea(a, 1m, 10m));
            model.FusionarLinea(Linea(b, 2m, 20m));

            // An Id already present replaces its line in the same position, even though its
            // Importe is null.
            model.FusionarLinea(Linea(a, 5m, null));
            model.FusionarLinea(Linea(c, 3m, 30m));
            // A null line is ignored.
            model.FusionarLinea(null);

            Assert.Equal(new[] { a, b, c }, model.Lineas.Select(l => l.Id));
            // Quantity totals 5 + 2 + 3 = 10. Amount totals 20 + 30 = 50, because the null Importe
            // adds nothing.
            Assert.Equal((10m, 50m), (model.TotalCantidad, model.TotalImporte));

            model.QuitarLinea(b);
            // Removing an Id that is not present changes nothing.
            model.QuitarLinea(Guid.NewGuid());
            Assert.Equal(new[] { a, c }, model.Lineas.Select(l => l.Id));
        }

        [Fact]
        public void El_cambio_de_otro_en_la_linea_activa_llega_en_el_refresco_siguiente()
        {
            Guid version = Guid.NewGuid(), a = Guid.NewGuid(), b = Guid.NewGuid();
            using (var sesion = new SesionPrueba())
            {
                // The fake session answers the changes request made from the marker the model
                // holds, and it returns a newer marker.
                sesion.Tablas["PrevisionesVersiones/" + version + "/CambiosDesde/0x0000000000000010"] =
                    "{\"Lineas\":[{\"Id\":\"" + a + "\",\"Cantidad\":5,\"Importe\":50}],\"Borradas\":[],\"BloqueoLectura\":\"0x0000000000000020\"}";
                var model = new PrevisionesVersionesModel { VersionActual = new Previsiones_versionesDto { Id = version, Estado = 1 } };
                model.FusionarLinea(Linea(a, 1m, 10m));
                model.FusionarLinea(Linea(b, 2m, 20m));
                model.BloqueoLectura = "0x0000000000000010";

                // La línea activa no se toca mientras se edita, y la marca no avanza.
                model.RefrescarCambios(a);
                Assert.Equal(((decimal?)10m, "0x0000000000000010"), (model.Lineas[0].Importe, model.BloqueoLectura));

                // Without an active line, the server's copy replaces line a and the marker moves
                // to the one returned.
                model.RefrescarCambios();
                Assert.Equal(((decimal?)50m, "0x0000000000000020"), (model.Lineas[0].Importe, model.BloqueoLectura));
            }
        }

        [Fact]
        public void Solo_es_editable_una_version_abierta_que_no_es_definitiva()
        {
            var model = new PrevisionesVersionesModel();
            Assert.False(model.VersionEditable);

            // A version with Estado 1 is editable. Estado 2 is not, and neither is having no
            // version at all.
            model.VersionActual = new Previsiones_versionesDto { Estado = 1 };
            Assert.True(model.VersionEditable);

            model.VersionActual.Estado = 2;
            Assert.False(model.VersionEditable);

            model.FusionarLinea(Linea(Guid.NewGuid(), 1m, 1m));
            model.BloqueoLectura = "0x0000000000000010";
            // Closing drops the version and the lines, and resets the marker to all zeros.
            model.CerrarVersion();
            Assert.Equal((null, 0, "0x0000000000000000"), (model.VersionActual, model.Lineas.Count, model.BloqueoLectura));
        }
    }
}
