/*
 * Tests DigitalPersonaManager with DPFP samples built from ASCII strings, where equal strings
 * stand for the same finger. Enrolment takes four readings; the resulting serialized template is
 * then stored as a Huellas_dactilares entry and matched against later readings. A reading with no
 * data raises nothing.
 */
using System.Collections.Generic;
using System.Text;
using Aplicacion.Extensions;
using CalreNix;
using DPFP;
using Xunit;

namespace Tests.Aplicacion.Base
{
    /// <summary>
    /// El lector de huellas de las visitas: registra la huella de un visitante con varias lecturas
    /// y después reconoce al visitante entre las plantillas guardadas.
    /// </summary>
    public class DigitalPersonaManagerTests
    {
        private static Sample Lectura(string dedo) => new Sample(Encoding.ASCII.GetBytes(dedo));

        [Fact]
        public void Una_huella_registrada_se_reconoce_al_verificar()
        {
            var plantillas = new List<Huellas_dactilares>();
            var lector = new DigitalPersonaManager(plantillas, false) { Estat = Estat.registre };
            int pendientes = 0;
            bool lista = false;
            lector.Insufficient += s => pendientes++;
            lector.Ready += s => lista = true;

            // In the registre state four readings are fed in: the first three raise Insufficient
            // and the fourth raises Ready.
            for (int i = 0; i < 4; i++)
                lector.OnComplete(null, "R1", Lectura("pulgar-ana"));

            Assert.True(lista);
            Assert.Equal(3, pendientes);
            var ana = new Huellas_dactilares { Identificador = 1, Plantilla = lector.SerializedEnrollerTemplate };
            // An entry with an empty template sits before the enrolled one, and the enrolled one
            // must still be found.
            plantillas.Add(new Huellas_dactilares { Identificador = 2, Plantilla = "" });
            plantillas.Add(ana);

            // After Reset, readings are matched against plantillas: the enrolled finger yields its
            // entry and an unknown finger yields null, both through OnCompleteEvent.
            lector.Reset();
            var reconocidas = new List<Huellas_dactilares>();
            lector.OnCompleteEvent += h => reconocidas.Add(h);
            lector.OnComplete(null, "R1", Lectura("pulgar-ana"));
            lector.OnComplete(null, "R1", Lectura("pulgar-luis"));

            Assert.Equal(new[] { ana, null }, reconocidas);
        }

        [Fact]
        public void Una_lectura_sin_huella_no_avisa_ni_registra()
        {
            var lector = new DigitalPersonaManager(new List<Huellas_dactilares>(), false);
            bool avisado = false;
            lector.OnCompleteEvent += h => avisado = true;

            // An empty Sample raises no OnCompleteEvent and leaves FeaturesNeeded at 4.
            lector.OnComplete(null, "R1", new Sample());

            Assert.False(avisado);
            Assert.Equal(4u, lector.FeaturesNeeded);
        }
    }
}
