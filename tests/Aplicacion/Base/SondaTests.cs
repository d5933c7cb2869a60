using System.Linq;
using Aplicacion;
using Xunit;

namespace Tests.Aplicacion.Base
{
    public class SondaTests
    {
        [Fact]
        public void Oas_carga()
        {
            Assert.Null(ControlEmpresaSeries.NombreEmpresa(null) == "x" ? "a" : null);
            Assert.Equal(1, new ColsDto<global::BelteFen.EmpresasDto>(() => new[] { new global::BelteFen.EmpresasDto() }).Count);
            Assert.Null(ControlEmpresaVencimientos.EmpresaUnicaActiva());
        }
    }
}
