using System;
using Microsoft.Win32;
using Xunit;
using G = global::Globales;

namespace Tests.Globales
{
    // The per-computer settings kept in the user's registry, per database.
    public class ParametrosPorPCGeneratorTests
    {
        [Fact]
        public void GuardaPorBaseDeDatosYLeeLaGeneralSiNoHayDeLaBase()
        {
            var app = "PruebasGlobales" + Guid.NewGuid().ToString("N");
            try
            {
                var guardados = new G.ParametrosPorPC { Centro = "3", TPV_terminal = "7" };
                G.ParametrosPorPCGenerator.GuardarParametrosPorPc(guardados, app, "BD1");

                var bd1 = G.ParametrosPorPCGenerator.GetParametrosFromRegistry(app, "BD1");
                Assert.Equal("3", bd1.Centro);
                Assert.Equal("7", bd1.TPV_terminal);

                // Nothing saved for BD2: the keys fall back to the section without a database prefix.
                G.Funciones.SaveSetting(app, "Parametros", "Centro", "9");
                var bd2 = G.ParametrosPorPCGenerator.GetParametrosFromRegistry(app, "BD2");
                Assert.Equal("9", bd2.Centro);
                Assert.Equal("", bd2.TPV_terminal);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\VB and VBA Program Settings\" + app, false);
            }
        }
    }
}
