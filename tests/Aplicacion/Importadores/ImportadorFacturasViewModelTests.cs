using Aplicacion.ViewModel;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Importadores
{
    /// <summary>
    /// La configuración del importador de facturas de Evnoria que se guarda entre sesiones.
    /// </summary>
    public class ImportadorFacturasViewModelTests
    {
        [Fact]
        public void La_contrasena_del_ftp_se_guarda_cifrada_y_se_vuelve_a_leer()
        {
            using (new SesionPrueba())
            {
                new ImportadorFacturasViewModel().Password = "clave ftp";

                Assert.NotEqual("clave ftp", Funciones.GetSetting("Solrelor", "ImportadorFacturas", "Password"));
                Assert.Equal("clave ftp", new ImportadorFacturasViewModel().Password);
            }
        }
    }
}
