/*
 * Builds one fixed analysis parameter through Enumeraciones.NewParametroAnalisis and checks what
 * it sets: the lock flag, the value type stored as its byte, and one section per section code
 * passed in, each tied back to the parameter's code.
 */
using System.Linq;
using BelteFen;
using CalreNix;
using Xunit;

namespace Tests.CalreNix
{
    // Parámetros de análisis fijos de la aplicación.
    public class ParametrosFijosTests
    {
        [Fact]
        public void Parametro_fijo_queda_bloqueado_con_una_seccion_visible_en_cosechas_por_tipo()
        {
            Parametros_analisis p = Enumeraciones.NewParametroAnalisis(1006, "Grado", TipoValorEnum.Porcentaje, new[] { "AL", "FS" });

            Assert.True(p.Bloqueado);
            Assert.Equal((byte)TipoValorEnum.Porcentaje, p.Tipo_valor);
            // The array comparison is order-sensitive, so the sections must come back in the same
            // order as the codes passed in, here AL then FS.
            Assert.Equal(new[] { "AL", "FS" }, p.Param_analisis_seccion.Select(x => x.Tipo_seccion).ToArray());
            Assert.All(p.Param_analisis_seccion, s =>
            {
                Assert.Equal(1006, s.Codigo_parametro);
                Assert.True(s.Ver_en_cosechas);
                Assert.False(s.Ver_en_bascula);
            });
        }
    }
}
