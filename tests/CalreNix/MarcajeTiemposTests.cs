using System.Runtime.Serialization;
using CalreNix;
using Globales;
using Xunit;

namespace Tests.CalreNix
{
    // Minutos de un marcaje según el tipo de tiempo de la operación (MarcajeRepository).
    public class MarcajeTiemposTests
    {
        private static MarcajeRepository Repositorio()
        {
            // El cálculo no usa el contexto: el repositorio se crea sin conexión.
            return (MarcajeRepository)FormatterServices.GetUninitializedObject(typeof(MarcajeRepository));
        }

        [Fact]
        public void Tiempo_unitario_se_multiplica_por_la_cantidad_y_trunca()
        {
            Assert.Equal(25, Repositorio().MinutosPorTipoTiempoYCantidad(TipoTiempoEnum.Unitario, 2.59m, 10));
        }

        [Fact]
        public void Tiempo_indistinto_de_unidades_no_depende_de_la_cantidad_y_otro_tipo_da_cero()
        {
            Assert.Equal(10, Repositorio().MinutosPorTipoTiempoYCantidad(TipoTiempoEnum.IndistintoUnidades, 500m, 10));
            Assert.Equal(0, Repositorio().MinutosPorTipoTiempoYCantidad((TipoTiempoEnum)7, 2m, 10));
        }
    }
}
