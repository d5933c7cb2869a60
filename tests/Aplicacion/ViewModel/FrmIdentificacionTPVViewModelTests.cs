/*
 * Checks FrmIdentificacionTPVViewModel.Aceptar against the test session's fake server, which
 * answers only the Login route.
 */
using Aplicacion.ViewModel;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// La identificación en el TPV valida usuario y contraseña contra el servicio (Login) de la
    /// sesión abierta.
    /// </summary>
    public class FrmIdentificacionTPVViewModelTests
    {
        [Fact]
        public void La_identificacion_es_correcta_solo_si_el_servicio_acepta_la_contrasena()
        {
            using (var sesion = new SesionPrueba())
            {
                // Login succeeds with a token only when the request body contains "1234"; any
                // other route gets 404.
                sesion.Servidor.Responder = p => p.Ruta == "Login"
                    ? (200, p.Cuerpo.Contains("1234") ? "{\"Error\":\"\",\"Token\":\"t\"}" : "{\"Error\":\"Contraseña incorrecta\"}")
                    : (404, "");
                var vm = new FrmIdentificacionTPVViewModel { Usuario = "cajero", Password = "1234" };

                vm.Aceptar();
                Assert.True(vm.IdentificacionCorrecta);

                // The same view model is reused, so a failed Aceptar must reset the flag to false.
                vm.Password = "0000";
                vm.Aceptar();
                Assert.False(vm.IdentificacionCorrecta);
            }
        }
    }
}
