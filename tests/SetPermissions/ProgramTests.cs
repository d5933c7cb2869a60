using System;
using System.Reflection;
using Xunit;

namespace Tests.SetPermissions
{
    public class ProgramTests
    {
        static readonly Type Programa = Type.GetType("SetPermissions.Program, SetPermissions");

        // Where the folder's access rules can't be read (as under Mono), the program takes the
        // folder as lacking the permission, tries to grant it and ends without an error.
        [Fact]
        public void Sin_reglas_legibles_la_carpeta_no_tiene_permisos_y_Main_acaba_sin_error()
        {
            var tienePermisos = Programa.GetMethod("PathAplicacionTienePermisos", BindingFlags.NonPublic | BindingFlags.Static);
            var main = Programa.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            Assert.False((bool)tienePermisos.Invoke(null, null));
            main.Invoke(null, new object[] { new string[0] });
        }
    }
}
