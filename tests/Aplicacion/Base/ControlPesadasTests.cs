/*
 * Exercises ControlPesadasDirecto and ControlPesadasStudent by feeding weighing lines straight
 * into them and checking the net weight, the fitness flags, the element number and the tare mean
 * they derive. Each test reads the static OAS.ParametrosGenerales, which the constructor sets to
 * three tare weighings and Dispose clears, so that setting does not carry into other tests.
 * Control and Pesar build the shared scenario: 500 nominal, a tolerance of 5, and one bottle that
 * is tared and then weighed.
 */
using System;
using Aplicacion;
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// Control de pesos en directo: cada botella se tara y luego se pesa; el neto se valida contra
    /// el peso nominal y la tolerancia de la orden.
    /// </summary>
    public class ControlPesadasTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with Pesadas_tara = 3.
        /// The tare-mean tests add exactly three tare lines before their sample to match this.
        /// </summary>
        public ControlPesadasTests()
        {
            OAS.ParametrosGenerales = new ParametrosDto { Pesadas_tara = 3 };
        }

        /// <summary>
        /// Clears the static parameters after each test, so a later test cannot read this class's
        /// setting by accident.
        /// </summary>
        public void Dispose() => OAS.ParametrosGenerales = null;

        private static ControlPesadasDirecto Control() => new ControlPesadasDirecto
        {
            PesoNominal = 500m,
            ToleranciaActual = new Tolerancias_control_pesos { Tolerancia = 5m }
        };

        /// <summary>
        /// The same line object goes through AddOrUpdate twice, first with only its tare and then
        /// with its gross weight. The second call must update the line rather than add it, as
        /// Assert.Single in the first test checks.
        /// </summary>
        private static OP_control_pesos_linea Pesar(ControlPesadasDirecto control, decimal tara, decimal bruto)
        {
            var pesada = new OP_control_pesos_linea { Id = Guid.NewGuid(), Tara = tara, Activa = true };
            control.AddOrUpdate(pesada);
            pesada.Peso_bruto = bruto;
            control.AddOrUpdate(pesada);
            return pesada;
        }

        [Fact]
        public void El_neto_dentro_de_la_tolerancia_es_apto()
        {
            var control = Control();
            OP_control_pesos_linea validada = null;
            control.PesadaValidada += p => validada = p;

            // Net is 515 − 20 = 495, which is 5 under the nominal 500. That is exactly one
            // tolerance, and it is still fit.
            var pesada = Pesar(control, 20m, 515m);

            Assert.Equal(495m, pesada.Peso_neto);
            Assert.True(pesada.Apto);
            Assert.Same(pesada, validada);
            Assert.Single(control);
            Assert.Equal((short)1, pesada.Numero_elemento);
        }

        [Fact]
        public void Falta_de_hasta_dos_tolerancias_no_es_apta_y_mas_es_rechazo_total()
        {
            var control = Control();

            // 512 − 20 = 492, which is 8 short. That is more than one tolerance (5) but within two
            // (10), so the line is unfit but Rechazo_total stays null.
            var noApta = Pesar(control, 20m, 512m);
            // 509 − 20 = 489, which is 11 short. That is beyond two tolerances, so Rechazo_total
            // is true. As the second line in this control it is numbered 2.
            var rechazo = Pesar(control, 20m, 509m);

            Assert.False(noApta.Apto);
            Assert.Null(noApta.Rechazo_total);
            Assert.False(rechazo.Apto);
            Assert.True(rechazo.Rechazo_total);
            Assert.Equal((short)2, rechazo.Numero_elemento);
        }

        [Fact]
        public void La_tara_media_cuenta_tambien_la_ultima_pesada_de_tara()
        {
            var control = Control();
            control.TaraActual = 1m;
            control.NumPesadasValidar = 4;
            control.S = 2m;

            foreach (var neto in new[] { 10m, 20m, 30m })
                control.Add(new OP_control_pesos_linea { Id = Guid.NewGuid(), Activa = true, Peso_bruto = neto, Peso_neto = neto });
            var muestra = new OP_control_pesos_linea { Id = Guid.NewGuid(), Activa = true, Peso_bruto = 520m };
            control.Add(muestra);

            // The three tare lines average (10 + 20 + 30) / 3 = 20, and the sample's net is 520 −
            // 20 = 500. If the last tare line were left out, the mean would be 15 and the net 505.
            Assert.Equal(20d, control.TaraMedia, 6);
            Assert.True(muestra.Es_muestra);
            Assert.Equal(500m, muestra.Peso_neto);
        }

        [Fact]
        public void Con_t_de_Student_la_tara_media_cuenta_tambien_la_ultima_pesada_de_tara()
        {
            var control = new ControlPesadasStudent { TaraActual = 1m, NumPesadasValidar = 4, S = 2m, PesoNominal = 500m };

            foreach (var neto in new[] { 10m, 20m, 30m })
                control.Add(new OP_control_pesos_linea { Id = Guid.NewGuid(), Activa = true, Peso_neto = neto });
            var muestra = new OP_control_pesos_linea { Id = Guid.NewGuid(), Activa = true, Peso_bruto = 520m };
            control.Add(muestra);

            Assert.Equal(20d, control.TaraMedia, 6);
            Assert.True(muestra.Es_muestra);
            Assert.Equal(500m, muestra.Peso_neto);
        }

        [Fact]
        public void Con_t_de_Student_un_control_nuevo_cuenta_la_primera_pesada_de_tara()
        {
            // Starts from an empty list of lines, unlike the previous test, which uses the
            // parameterless constructor.
            var control = new ControlPesadasStudent(new OP_control_pesos_linea[0]) { NumPesadasValidar = 4, S = 2m, PesoNominal = 500m };

            var primera = new OP_control_pesos_linea { Id = Guid.NewGuid(), Activa = true, Peso_neto = 10m };
            control.Add(primera);
            foreach (var neto in new[] { 20m, 30m })
                control.Add(new OP_control_pesos_linea { Id = Guid.NewGuid(), Activa = true, Peso_neto = neto });
            var muestra = new OP_control_pesos_linea { Id = Guid.NewGuid(), Activa = true, Peso_bruto = 520m, Peso_neto = 0m };
            control.Add(muestra);

            // The first line added to an empty control ends with Tara 1, and the fourth line is
            // still taken as a sample.
            Assert.Equal(1m, primera.Tara);
            Assert.True(muestra.Es_muestra);
        }

        [Fact]
        public void Sin_pesadas_de_tara_configuradas_no_se_puede_controlar()
        {
            OAS.ParametrosGenerales = new ParametrosDto { Pesadas_tara = 0 };

            // Assert.Throws matches the exact type. The constructor must throw System.Exception
            // itself, not a subclass, when no tare weighings are configured.
            Assert.Throws<Exception>(() => new ControlPesadasDirecto());
        }
    }
}
