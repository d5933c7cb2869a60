/*
 * Tests the day-close integration view models. IntegracionContableA3ViewModel builds the search
 * filter and counts marked documents, and ProgresoIntegracionOdooViewModel builds the progress
 * summary text.
 */
using Aplicacion.ViewModel.CierreDia;
using BelteFen;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// Cierre del día: la integración contable con A3 (el filtro de la búsqueda y la cuenta de los
    /// documentos marcados) y el resumen del progreso de un envío a Odoo.
    /// </summary>
    public class IntegracionContableTests
    {
        [Fact]
        public void A3_en_contados_tpv_pide_facturas_de_venta_resumen_tpv_con_vencimientos()
        {
            // Choosing TPV cash sales fixes the filter to invoice series FV, TPV summary invoices,
            // lines with due dates and distributions included.
            var vm = new IntegracionContableA3ViewModel { TipoDoc = IntegracionContableA3ViewModel.TIPO_CONTADOS_TPV };

            var dto = vm.GetDto();

            Assert.Equal("FV", dto.SerietipoDoc);
            Assert.True(dto.FacturasResumenTpv);
            Assert.Equal(DetalleLineasIntegracion.ConVencimientos, dto.DetalleLineas);
            Assert.True(dto.IncluirRepartos);
        }

        [Fact]
        public void Los_marcados_se_cuentan_tambien_tras_cambiar_de_empresa()
        {
            var vm = new IntegracionContableA3ViewModel { Fk_empresa = 1 };
            // The company changes before documents are added. Marks on documents added afterwards
            // must still update TotalMarcados.
            vm.Fk_empresa = 2;
            vm.ListDocumentosIntegrar.Add(new DTO_INT_CAB());
            vm.ListDocumentosIntegrar.Add(new DTO_INT_CAB());

            vm.ListDocumentosIntegrar[1].IsChecked = true;

            // Only the second of two documents is checked, so the count is 1.
            Assert.Equal(1, vm.TotalMarcados);
        }

        [Fact]
        public void El_resumen_de_odoo_solo_cuenta_borradores_si_los_hay()
        {
            var progreso = new ProgresoIntegracionOdooViewModel { Total = 3, TotalProcesadas = 3, TotalOk = 2, TotalError = 1 };
            // With no warnings the summary has no draft line.
            Assert.DoesNotContain("borrador", progreso.Resumen);

            // Setting TotalAvisos alone must rebuild Resumen.
            progreso.TotalAvisos = 2;

            Assert.Contains("Procesadas: 3/3", progreso.Resumen);
            Assert.Contains("En borrador sin registrar: 2", progreso.Resumen);
        }
    }
}
