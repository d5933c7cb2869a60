using System;
using System.Linq;
using System.Runtime.Serialization;
using Aplicacion;
using Aplicacion.ViewModel.TPV;
using BelteFen;
using CalreNix;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.TPV
{
    /// <summary>
    /// Las reglas de la factura simplificada del TPV que pasan antes de imprimirla: la validación
    /// del cobro y los datos fiscales de la persona del tiquet (ctlFacturaSimplificada.ShowPopupFactura),
    /// y la fecha de cierre, que bloquea los tiquets de esa fecha o anteriores, también en el TPV nuevo.
    /// </summary>
    public class FacturaSimplificadaTests
    {
        /// <summary>El modelo de la pantalla sin su arranque, que lee el servidor y la caja del PC.</summary>
        private static FacturaSimplificadaViewModel Modelo(Facturas_simpl_cabecera factura)
        {
            var vm = (FacturaSimplificadaViewModel)FormatterServices.GetUninitializedObject(typeof(FacturaSimplificadaViewModel));
            vm.Entitat = factura;
            return vm;
        }

        [Fact]
        public void La_persona_del_tiquet_pasa_a_los_datos_fiscales_y_la_direccion_larga_se_parte()
        {
            var vm = Modelo(new Facturas_simpl_cabecera { Fiscal_codigo_postal = "08001" });
            var persona = new Personas_TPV { Id = "12345678Z", Nombre = "ANA", Tipo_identificacion = "NIF", Direccion = new string('a', 100) + new string('b', 50), Telefono = new string('9', 40) };

            vm.AddPersonaTPV(persona);

            Assert.Equal("12345678Z", vm.Entitat.Fk_persona_tpv);
            Assert.Equal("12345678Z", vm.Entitat.Fiscal_identificacion);
            Assert.Equal("ANA", vm.Entitat.Fiscal_razon_social);
            Assert.Equal(new string('a', 100), vm.Entitat.Fiscal_direccion);
            Assert.Equal(new string('b', 50), vm.Entitat.Fiscal_direccion2);
            Assert.Equal(30, vm.Entitat.Fiscal_telefono.Length);
            // Lo que la persona no trae no se queda del cliente anterior.
            Assert.Null(vm.Entitat.Fiscal_codigo_postal);
        }

        [Fact]
        public void No_se_imprime_si_el_cobro_no_cuadra_con_el_total_ni_la_empresa_con_la_de_la_serie()
        {
            using (var sesion = new SesionPrueba())
            {
                sesion.Tablas["V_PersonasNombre/view"] = "[{\"Codigo\":\"C1\",\"NombreCompleto\":\"UNO\"},{\"Codigo\":\"GEN\",\"NombreCompleto\":\"CONTADO\",\"Cliente_generico_tpv\":true}]";
                OAS.colPersonasNombre.Refresh();
                OAS.ParametrosGenerales = new ParametrosDto { Tpv_imp_max_FS_anonima = 400 };
                var factura = new Facturas_simpl_cabecera { Fk_cliente = "C1", Total_factura = 500, Fk_empresa = 1 };
                factura.Facturas_simpl_formas_pago.Add(new Facturas_simpl_formas_pago { Fk_forma_pago = 1, Importe = 450 });
                var vm = Modelo(factura);
                vm.SerieDto = new Series_facturas_venta_simplDto { Serie = "T", Descripcion = "TPV", Fk_empresa_habitual = 2 };

                var errores = vm.ValidateFacturaSimplificada().Where(x => x.Type == TypeLiteralEnum.Error).Select(x => x.LiteralMessage).ToList();

                Assert.Equal(2, errores.Count);
                Assert.Contains(errores, m => m.Contains("suma de los importes de formas de pago"));
                Assert.Contains(errores, m => m.Contains("empresa habitual '2'"));

                // Cuadrado el cobro y sin empresa en la serie, solo el cliente genérico tiene tope.
                factura.Facturas_simpl_formas_pago.Single().Importe = 500;
                vm.SerieDto.Fk_empresa_habitual = null;
                Assert.False(vm.ValidateFacturaSimplificada().HasErrors());
                factura.Fk_cliente = "GEN";
                Assert.Contains(vm.ValidateFacturaSimplificada(), x => x.LiteralMessage.Contains("anónima"));
            }
        }

        [Fact]
        public void La_fecha_de_cierre_bloquea_los_tiquets_de_esa_fecha_o_anteriores_y_no_los_nuevos()
        {
            var parametros = OAS.ParametrosGenerales;
            try
            {
                OAS.ParametrosGenerales = new ParametrosDto { Fecha_bloqueo_fact_simpl = new DateTime(2024, 3, 31) };
                Assert.True(Modelo(new Facturas_simpl_cabecera { Fecha_hora = new DateTime(2024, 3, 15, 10, 0, 0) }).DentroFechaBloqueo);
                Assert.False(Modelo(new Facturas_simpl_cabecera { Fecha_hora = new DateTime(2024, 4, 2, 10, 0, 0) }).DentroFechaBloqueo);

                // El TPV nuevo sigue la misma regla con su documento.
                var tpv = CobroTiquetTests.TpvConTiquet(0m);
                tpv.Entitat.Fecha_hora = new DateTime(2024, 3, 15, 10, 0, 0);
                Assert.True(tpv.DentroFechaBloqueo);
                tpv.Entitat.Fecha_hora = new DateTime(2024, 4, 2, 10, 0, 0);
                Assert.False(tpv.DentroFechaBloqueo);

                // Sin fecha de cierre no se bloquea ninguno.
                OAS.ParametrosGenerales = new ParametrosDto();
                tpv.Entitat.Fecha_hora = new DateTime(2024, 3, 15, 10, 0, 0);
                Assert.False(tpv.DentroFechaBloqueo);
            }
            finally
            {
                OAS.ParametrosGenerales = parametros;
            }
        }
    }
}
