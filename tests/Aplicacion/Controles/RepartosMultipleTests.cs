using BelteFen;
using DraveFen;
using Xunit;

namespace Tests.Aplicacion.Controles
{
    /// <summary>
    /// ctlRepartosMultiple reparte el importe de la línea por porcentajes truncando cada parte a
    /// céntimos, para que la suma no pase nunca del total; en un abono (importe negativo) también.
    /// </summary>
    public class RepartosMultipleTests
    {
        [Fact]
        public void Cada_parte_se_trunca_a_centimos_hacia_el_cero()
        {
            // 33,333 % de 100,01 son 33,336...; de -100,01, -33,336...
            Assert.Equal(33.33m, CoopFunciones.Redondear(RedondeoEnum.Truncar, 33.333m * 100.01m / 100, 2));
            Assert.Equal(-33.33m, CoopFunciones.Redondear(RedondeoEnum.Truncar, 33.333m * -100.01m / 100, 2));
        }
    }
}
