using System;
using Aplicacion.Model;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// El alta de una declaración de vino y mosto: el registro nuevo con su Id y su fecha, que
    /// viaja al servicio como alta con las cifras que se le han dado en pantalla.
    /// </summary>
    public class ObneroVinoMostoModelTests
    {
        [Fact]
        public void La_declaracion_nueva_viaja_al_servicio_como_alta_con_sus_cifras()
        {
            var modelo = new ObneroVinoMostoModel();
            var antes = DateTime.Now;

            modelo.NuevoDato();
            modelo.Entitat.Reovi = "R-0042";
            modelo.Entitat.Mes = 3;
            modelo.Entitat.V_A_Tinto_Granel = 100;
            modelo.Entitat.M_A_Msin_Blanco = 25;

            var recibida = new global::Globales.ObjGlobal(modelo.Entitat).DeSerializa<Obnero_vino_mosto>();

            Assert.NotEqual(Guid.Empty, modelo.Entitat.Id);
            Assert.InRange(modelo.Entitat.Fecha.Value, antes, DateTime.Now);
            Assert.Equal(ObjectState.Added, recibida.ChangeTracker.State);
            Assert.Equal((modelo.Entitat.Id, "R-0042", (int?)3, (int?)100, (int?)25),
                (recibida.Id, recibida.Reovi, recibida.Mes, recibida.V_A_Tinto_Granel, recibida.M_A_Msin_Blanco));
        }
    }
}
