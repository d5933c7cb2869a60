using System.Linq;
using Aplicacion.Model;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// El balance de sumas y saldos (BalanceModel.ComponeBalance): los grupos por nivel suman sus
    /// cuentas y van delante de ellas; las cuentas de saldo cero sólo salen si se piden.
    /// </summary>
    public class BalanceTests
    {
        [Fact]
        public void Los_grupos_suman_sus_cuentas_y_las_de_saldo_cero_sólo_salen_si_se_piden()
        {
            var lineas = new[]
            {
                new LineaBalance { CodigoCuenta = "5720001", ImporteDebeDetalle = 30m, SaldoActual = 30m },
                new LineaBalance { CodigoCuenta = "4300001", ImporteDebeDetalle = 10m, SaldoActual = 10m },
                new LineaBalance { CodigoCuenta = "4300002", ImporteHaberDetalle = 4m, SaldoActual = 0m },
            };

            var sinCero = BalanceModel.ComponeBalance(lineas, new[] { 2 }, false, c => "G" + c);
            var conCero = BalanceModel.ComponeBalance(lineas, new[] { 2 }, true, c => "G" + c);

            Assert.Equal(new[] { "43", "4300001", "57", "5720001" }, sinCero.Select(x => x.CodigoCuenta));
            var grupo = conCero.Single(x => x.CodigoCuenta == "43");
            Assert.Equal(("G43", 10m, 4m), (grupo.DescCuenta, grupo.ImporteDebeDetalle, grupo.ImporteHaberDetalle));
        }
    }
}
