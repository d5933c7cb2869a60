using Aplicacion.Model;
using Xunit;

namespace Tests.Aplicacion.Pesos
{
    /// <summary>
    /// Los palets que la pantalla propone para una línea de compra (EtiquetasPaletsCompra):
    /// bultos redondeados y palets por exceso; sin unidades por bulto o bultos por palet no hay cálculo.
    /// </summary>
    public class EtiquetasPaletsCompraTests
    {
        [Fact]
        public void Los_palets_cuentan_los_bultos_redondeados_y_el_palet_a_medio_llenar()
        {
            Assert.Equal(1, EtiquetasPaletsCompra.PaletsCalculados(25m, 12, 4));   // 2 bultos
            Assert.Equal(3, EtiquetasPaletsCompra.PaletsCalculados(120m, 12, 4));  // 10 bultos
            Assert.Equal(1, EtiquetasPaletsCompra.PaletsCalculados(0.4m, 12, 4));  // al menos un bulto
            Assert.Equal(0, EtiquetasPaletsCompra.PaletsCalculados(0m, 12, 4));
            Assert.Null(EtiquetasPaletsCompra.PaletsCalculados(25m, null, 4));
            Assert.Null(EtiquetasPaletsCompra.PaletsCalculados(25m, 12, 0));
        }
    }
}
