using System.Collections.Generic;
using Aplicacion.Model;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La fila de la propuesta de tarifas: un precio nuevo solo cuenta como cambio si está puesto y
    /// difiere del actual.
    /// </summary>
    public class PropuestaTarifasFilaTests
    {
        [Fact]
        public void Solo_cuentan_los_precios_nuevos_distintos_del_actual()
        {
            var fila = new PropuestaTarifasFila { Tarifa1 = 1.50m, Tarifa2 = 2m };
            var avisos = new List<string>();
            fila.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);

            fila.Nueva1 = 1.50m;
            fila.PonerNuevo(2, null);
            fila.PonerNuevo(20, 4m);

            Assert.False(fila.Cambia1);
            Assert.False(fila.Cambia2);
            Assert.True(fila.Cambia20);
            Assert.Equal(1, fila.NumCambios);
            Assert.Contains("NumCambios", avisos);
        }
    }
}
