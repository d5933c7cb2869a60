/*
 * Checks the new-record, delete and save paths of the series and customer tariff screens. It
 * covers the state the entity is left in, what it keeps, and what survives a serialise round trip
 * through ObjGlobal.
 */
using System;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Model;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Las altas de las pantallas de series y de tarifas por cliente: la serie nueva sobre la que
    /// está en pantalla, y la tarifa nueva sin fecha de fin.
    /// </summary>
    public class SeriesTarifasModelTests
    {
        [Fact]
        public void Nueva_serie_toma_la_de_pantalla_como_plantilla_y_se_marca_como_alta()
        {
            var modelo = new SeriesTraspasoModel();
            modelo.Entitat.Serie = "T1";
            modelo.Entitat.Descripcion = "Traspasos";
            modelo.Entitat.Ultimo_numero = 40;
            // Tracking is switched on before NuevoDato, so the test can check that it is still on
            // afterwards.
            modelo.Entitat.StartTracking();

            modelo.NuevoDato();

            Assert.Equal(ObjectState.Added, modelo.Entitat.ChangeTracker.State);
            // The template keeps its description and last number (40), but the series code itself
            // is cleared to an empty string.
            Assert.Equal(("", "Traspasos", (long?)40), (modelo.Entitat.Serie, modelo.Entitat.Descripcion, modelo.Entitat.Ultimo_numero));
            Assert.True(modelo.Entitat.ChangeTracker.ChangeTrackingEnabled);
        }

        [Fact]
        public void La_serie_borrada_viaja_al_servicio_con_su_clave_y_su_estado()
        {
            var serie = new Series_traspasos { Serie = "T1", Descripcion = "Traspasos", Forzar_ultimo_numero_serie = true };
            serie.StartTracking();
            serie.MarkAsDeleted();

            // The round trip shows that the Deleted state and the key fields survive serialisation
            // on their way to the service.
            var recibida = new global::Globales.ObjGlobal(serie).DeSerializa<Series_traspasos>();

            Assert.Equal(ObjectState.Deleted, recibida.ChangeTracker.State);
            Assert.Equal(("T1", "Traspasos", true), (recibida.Serie, recibida.Descripcion, recibida.Forzar_ultimo_numero_serie));
        }

        [Fact]
        public void Nueva_serie_total_parte_de_una_serie_vacia()
        {
            var modelo = new SeriesTraspasoModel();
            modelo.Entitat.Serie = "T1";
            modelo.Entitat.Descripcion = "Traspasos";

            modelo.NuevoDatoTotal();

            // Unlike NuevoDato, NuevoDatoTotal starts from nothing, so the code and description
            // are null rather than copied.
            Assert.Equal(((string)null, (string)null), (modelo.Entitat.Serie, modelo.Entitat.Descripcion));
            Assert.True(modelo.Entitat.ChangeTracker.ChangeTrackingEnabled);
        }

        [Fact]
        public void Una_serie_de_factura_de_venta_en_blanco_no_se_envia_a_guardar()
        {
            // LiteralList is static and shared, so it is cleared before the test and again at the
            // end so other tests see it empty.
            LiteralManager.LiteralList.Clear();
            var modelo = new SeriesFacVentaModel();
            modelo.Entitat.Serie = "";

            modelo.Guardar();

            Assert.Equal("Serie en blanco. No se puede guardar", LiteralManager.LiteralList.Single().LiteralMessage);
            LiteralManager.LiteralList.Clear();
        }

        [Fact]
        public void Nueva_tarifa_empieza_ahora_con_id_propio_y_sin_fecha_de_fin()
        {
            var modelo = new TarifasArticuloPersonaModel();
            var antes = DateTime.Now;

            modelo.NuevoDato();

            Assert.NotEqual(Guid.Empty, modelo.Entitat.Id);
            Assert.InRange(modelo.Entitat.Fecha_desde.Value, antes, DateTime.Now);
            // Only the date is compared, so whatever time part 31/12/9999 carries does not matter.
            Assert.Equal(new DateTime(9999, 12, 31), modelo.Entitat.Fecha_hasta.Value.Date);
        }
    }
}
