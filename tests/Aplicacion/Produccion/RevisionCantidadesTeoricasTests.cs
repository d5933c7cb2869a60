using System;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.Produccion
{
    /// <summary>
    /// El reparto de la cantidad teórica de un componente entre los lotes reales del cierre de una
    /// OP (OpsRestModel.RevisionCantidadesTeoricas): cantidad unitaria por cantidad cerrada,
    /// redondeada según el artículo; la diferencia con lo consumido va al lote sin nombre, o si no
    /// lo hay, al de mayor cantidad.
    /// </summary>
    public class RevisionCantidadesTeoricasTests
    {
        private static (OpsRestModel modelo, Op_componentes_lotes_realDto l1, Op_componentes_lotes_realDto l2) Cierre(string lote2)
        {
            var modelo = new OpsRestModel();
            // 2,04 por unidad y 10 cerradas dan 20,4, que el redondeo hacia arriba deja en 21.
            modelo.Entitat.Op_Componentes.Add(new Op_ComponentesDto
            {
                Fk_articulo_componente = "BOT",
                Cantidad_unitaria = 2.04m,
                Orden = 1,
                Articulo = new ArticulosDto { Codigo = "BOT", Redondeo = (byte)RedondeoEnum.RedondeoArriba }
            });
            var l1 = new Op_componentes_lotes_realDto { Id = Guid.NewGuid(), Fk_articulo_componente = "BOT", Lote = "L1", Cantidad = 12m };
            var l2 = new Op_componentes_lotes_realDto { Id = Guid.NewGuid(), Fk_articulo_componente = "BOT", Lote = lote2, Cantidad = 5m };
            modelo.CierreActivo = new Op_cierresDto { Cantidad = 10m };
            modelo.CierreActivo.LotesReales.Add(l1);
            modelo.CierreActivo.LotesReales.Add(l2);
            return (modelo, l1, l2);
        }

        [Fact]
        public void La_diferencia_va_al_lote_de_mayor_cantidad()
        {
            var (modelo, l1, l2) = Cierre("L2");

            modelo.RevisionCantidadesTeoricas();

            Assert.Equal(16m, l1.Cantidad_teorica);
            Assert.Equal(5m, l2.Cantidad_teorica);
        }

        [Fact]
        public void La_diferencia_va_al_lote_sin_nombre_aunque_sea_menor()
        {
            var (modelo, l1, l2) = Cierre("");

            modelo.RevisionCantidadesTeoricas();

            Assert.Equal(12m, l1.Cantidad_teorica);
            Assert.Equal(9m, l2.Cantidad_teorica);
            Assert.Equal(21m, modelo.CierreActivo.LotesReales.Sum(x => x.Cantidad_teorica));
        }
    }
}
