using System;
using System.Reflection;
using Xunit;

namespace Tests.SetPermissions
{
    public class ProgramTests
    {
        static readonly Type Programa = Type.GetType("SetPermissions.Program, SetPermissions");

        // Where the folder's access rules can't be read (as under Mono), the program takes the
        // folder as lacking the permission, tries to grant it and, failing, ends with exit code 1,
        // which frmInicio reports.
        [Fact]
        public void Sin_reglas_legibles_la_carpeta_no_tiene_permisos_y_Main_acaba_con_codigo_1()
        {
            var tienePermisos = Programa.GetMethod("PathAplicacionTienePermisos", BindingFlags.NonPublic | BindingFlags.Static);
            var main = Programa.GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

            Assert.False((bool)tienePermisos.Invoke(null, null));
            Assert.Equal(1, main.Invoke(null, new object[] { new string[0] }));
        }
    }
}
