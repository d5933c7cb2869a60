using System;
using Aplicacion.Model;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La hora de entrada al estoc de un albarán al cambiar su fecha: la primera fecha de cada
    /// albarán se queda, hoy toma la hora actual y otro día las 00:00 con aviso.
    /// </summary>
    public class HoraEntradaAlbaranTests
    {
        private static readonly Guid Albaran = Guid.NewGuid();

        [Fact]
        public void Ajustar_pasa_a_otro_dia_a_las_cero_horas_con_aviso()
        {
            var hora = new HoraEntradaAlbaran();
            hora.Ajustar(Albaran, new DateTime(2026, 3, 1, 10, 30, 0), out _);

            var ajustada = hora.Ajustar(Albaran, new DateTime(2026, 3, 5, 17, 45, 0), out bool avisar);

            Assert.Equal(new DateTime(2026, 3, 5), ajustada);
            Assert.True(avisar);
        }

        [Fact]
        public void Ajustar_no_toca_la_primera_fecha_de_un_albaran_ni_el_mismo_dia()
        {
            var hora = new HoraEntradaAlbaran();

            Assert.Null(hora.Ajustar(Albaran, new DateTime(2026, 3, 1, 10, 30, 0), out bool primera));
            Assert.Null(hora.Ajustar(Albaran, new DateTime(2026, 3, 1, 18, 0, 0), out bool mismoDia));
            Assert.Null(hora.Ajustar(Guid.NewGuid(), new DateTime(2026, 3, 9), out bool otroAlbaran));
            Assert.False(primera || mismoDia || otroAlbaran);
        }

        [Fact]
        public void Ajustar_a_hoy_toma_la_hora_actual_sin_aviso()
        {
            var hora = new HoraEntradaAlbaran();
            hora.Ajustar(Albaran, DateTime.Today.AddDays(-2), out _);
            var antes = DateTime.Now.AddSeconds(-1);

            var ajustada = hora.Ajustar(Albaran, DateTime.Today, out bool avisar);

            Assert.False(avisar);
            Assert.InRange(ajustada.Value, antes, DateTime.Now);
        }
    }
}
