using System.Runtime.Serialization;
using Aplicacion.ViewModel.TPV;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.TPV
{
    /// <summary>
    /// El cobro de un tiquet en el TPV nuevo (NewTpvViewModel): el cambio que se devuelve y lo que
    /// se propone cobrar con la siguiente forma de pago.
    /// </summary>
    public class CobroTiquetTests
    {
        internal static NewTpvViewModel TpvConTiquet(decimal total)
        {
            // Sin pantalla ni sesión: sólo el tiquet en su modelo de documento.
            var vm = (NewTpvViewModel)FormatterServices.GetUninitializedObject(typeof(NewTpvViewModel));
            typeof(NewTpvViewModel).GetField("docModel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .SetValue(vm, new DocModel { doc = new DocDto { Tipo = TipoDoc.Factura_simplificada, Total_factura = total } });
            return vm;
        }

        [Fact]
        public void El_cambio_es_lo_entregado_menos_el_total_y_en_negativo_lo_que_falta()
        {
            var vm = TpvConTiquet(42.30m);

            vm.Importe_total_entregado = 50m;
            Assert.Equal(7.70m, vm.Cambio_entregar);
            vm.Importe_total_entregado = 40m;
            Assert.Equal(-2.30m, vm.Cambio_entregar);
        }

        [Fact]
        public void Al_elegir_otra_forma_de_pago_se_propone_cobrar_lo_que_queda()
        {
            var vm = TpvConTiquet(50m);
            vm.Importe_total_entregado = 20m;

            vm.ActiveFormaPago = new Formas_de_pagoDto { Codigo = 2 };

            Assert.Equal(30m, vm.Importe_entregado);
        }
    }
}
